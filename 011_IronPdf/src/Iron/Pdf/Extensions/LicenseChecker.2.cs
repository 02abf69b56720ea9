/*
 * Decides whether a product may run licensed by finding a key and passing it through an ordered
 * chain of checks. GetLicenseKey looks first at the explicitly set LicenseKey, then at a
 * per-product cache, then at configuration settings. IsValidLicense runs the missing, product,
 * blocklist, key-check, verification and offline checks in turn and stops at the first failure
 * with a message. A full pass sets a shared flag so later IsLicensed calls return true without
 * rechecking, and assigning LicenseKey clears that flag. ForceUnlicensed overrides all of this and
 * reports unlicensed.
 */
using IronSoftware.Exceptions;
using System;
using IronSoftware;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseChecker
    {
        /// <summary>
        /// Maps ProductName to the key found in configuration. An empty string is stored before the
        /// lookup, so a product whose lookup found nothing keeps "" here.
        /// </summary>
        private static readonly Dictionary<string, string> _licenseKeysByProduct;
        /// <summary>
        /// Set only after every check in IsValidLicense passes. IsLicensed returns true straight
        /// from it, and the LicenseKey setter clears it.
        /// </summary>
        private static bool _licenseChecked;
        private static readonly object _checkLock;
        private static string _licenseKey;
        /// <summary>
        /// When true, IsLicensed, IsValidLicense and ValidateOrThrow all report unlicensed, and
        /// DevelopmentEnvironmentDetected returns false.
        /// </summary>
        private static bool _forceUnlicensed;

        static LicenseChecker()
        {
            _licenseKeysByProduct = new Dictionary<string, string>();
            _forceUnlicensed = false;
            _checkLock = new object();
            _licenseKey = null;
            _licenseChecked = false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool ForceUnlicensed
        {
            get => _forceUnlicensed;
            set => _forceUnlicensed = value;
        }

        public static string LicenseKey
        {
            get => _licenseKey;
            set
            {
                // Clearing the flag makes the next IsLicensed call rerun full validation against
                // the new key. GetLicenseKey also assigns this property when it finds a key in
                // configuration, which clears the flag the same way.
                _licenseChecked = false;
                _licenseKey = value;
            }
        }

        /// <summary>
        /// Checks ForceUnlicensed first, then the cached success flag under the lock. Only if
        /// neither decides does it resolve a key and run the full validation, discarding the
        /// failure message.
        /// </summary>
        public static bool IsLicensed(ProductInfo product)
        {
            if (ForceUnlicensed == true)
                return false;
            lock (_checkLock)
            {
                if (_licenseChecked)
                    return true;
            }
            string message;
            return IsValidLicense(product, GetLicenseKey(product), out message);
        }

        /// <summary>
        /// The checks run from the cheap local ones to the external validators. Each helper returns
        /// true on failure and sets message. The success flag is set only when all six pass; a
        /// failure leaves it unchanged.
        /// </summary>
        public static bool IsValidLicense(ProductInfo product, string licenseKey, out string message)
        {
            if (ForceUnlicensed)
            {
                message = StringTable.Get(118617);
                return false;
            }
            if (IsKeyMissing(licenseKey, out message))
                return false;
            if (IsProductRejected(product, out message))
                return false;
            if (IsKeyBlocked(licenseKey, product, out message))
                return false;
            if (HasKeyCheckError(licenseKey, product, out message))
                return false;
            if (HasVerificationError(licenseKey, product, out message))
                return false;
            if (HasOfflineValidationError(licenseKey, product, out message))
                return false;
            _licenseChecked = true;
            return true;
        }

        /// <summary>
        /// Tries three spellings of the setting name in order: as given, lower-cased, and with dots
        /// replaced by underscores. For "A.B" these are "A.B", "a.b" and "A_B". The third lookup is
        /// returned as is, even if blank, and any exception is logged and yields null.
        /// </summary>
        public static string GetConfigurationValue(string settingName, Assembly assembly)
        {
            try
            {
                var configurationReader = new ConfigurationReader();
                string value = configurationReader.GetValue(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;
                value = configurationReader.GetValue(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;
                value = configurationReader.GetValue(settingName.Replace('.', '_'), assembly);
                return value;
            }
            catch (Exception ex)
            {
                Logger.Log(StringTable.Get(118540), ex, ConsoleColor.DarkRed);
            }

            return null;
        }

        [Obsolete(
            "The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            return DevelopmentEnvironmentDetected();
        }

        public static bool DevelopmentEnvironmentDetected()
        {
            if (!ForceUnlicensed)
                return EnvironmentDetector.IsDevelopment();
            return false;
        }

        public static void ValidateOrThrow(ProductInfo product, string licenseKey = null)
        {
            // ForceUnlicensed throws without a message, before any key is resolved.
            if (ForceUnlicensed)
                throw new LicensingException(product);
            // A null, empty or whitespace argument falls back to the configured key.
            var keyToCheck = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(product) : licenseKey;
            string message;
            if (!IsValidLicense(product, keyToCheck, out message))
                throw new LicensingException(product, message ?? "");
        }

        /// <summary>
        /// Returns null for a blank key and also when reading the expiry throws.
        /// </summary>
        public static DateTime? GetExpiryDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            try
            {
                return LicenseKeyInfo.ReadExpiryDate(licenseKey);
            }
            catch
            {
                DateTime? nullable = null;
                return nullable;
            }
        }

        /// <summary>
        /// Sources are tried in order: the trimmed LicenseKey, the per-product cache, a
        /// product-specific setting, then a general setting.
        /// </summary>
        public static string GetLicenseKey(ProductInfo product)
        {
            var licenseKey = LicenseKey;
            if (licenseKey == null)
            {
                licenseKey = "";
            }
            // Trimming means a whitespace-only LicenseKey counts as absent and falls through to
            // the cache and configuration.
            var key = licenseKey.Trim();
            if (key != null && key != "")
            {
                Logger.Log(StringTable.Get(118757), ConsoleColor.DarkYellow);
                return key;
            }
            if (_licenseKeysByProduct.ContainsKey(product.ProductName))
                return _licenseKeysByProduct[product.ProductName];
            // The placeholder is added before configuration is read. Later calls for the same
            // product then return "" from the cache without reading configuration again, and
            // IsKeyMissing treats that "" as missing.
            _licenseKeysByProduct.Add(product.ProductName, "");
            var settingName = product.ProductName + StringTable.Get(118714);
            key = GetConfigurationValue(settingName, product.Assembly);
            if (key != null && key != "")
            {
                _licenseKeysByProduct[product.ProductName] = key;
                // Storing the found key in LicenseKey makes later calls take the first branch for
                // every product, and it clears the success flag.
                LicenseKey = key;
                Logger.Log(StringTable.Get(118702), ConsoleColor.DarkYellow);
                return key;
            }
            settingName = StringTable.Get(143424);
            key = GetConfigurationValue(settingName, product.Assembly);
            if (key != null && key != "")
            {
                _licenseKeysByProduct[product.ProductName] = key;
                LicenseKey = key;
                Logger.Log(StringTable.Get(143465), ConsoleColor.DarkYellow);
                return key;
            }

            // Null is returned only on a product's first unsuccessful lookup. Later calls for that
            // product return "" from the cache.
            return null;
        }

        /// <summary>
        /// Checks format, expiry, edition and platform in that order, and the first failure
        /// supplies the message.
        /// </summary>
        internal static bool IsValidKeyForProduct(string licenseKey, ProductInfo product, out string message)
        {
            if (!PassesFormatCheck(licenseKey, product, out message))
                return false;
            if (!PassesExpiryCheck(licenseKey, product, out message))
                return false;
            if (!SupportsEdition(licenseKey, product))
            {
                message = StringTable.Get(143398);
                return false;
            }

            if (!SupportsPlatform(licenseKey, product))
            {
                message = StringTable.Get(143496);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Checks the signature and revocation first, then the edition and platform. Message is
        /// null only on success.
        /// </summary>
        internal static bool IsValidKey(string licenseKey, ProductInfo product, out string message)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, product);
            var keyValidator = new LicenseKeyValidator(keyInfo);
            if (!keyValidator.CheckSignature(out message))
                return false;
            if (!keyValidator.CheckRevocation(out message))
                return false;
            if (!keyValidator.IsEditionValid())
            {
                message = StringTable.Get(143522);
                return false;
            }

            if (!keyValidator.IsPlatformValid())
            {
                message = StringTable.Get(143720);
                return false;
            }

            message = null;
            return true;
        }

        internal static bool IsValidKey(string licenseKey)
        {
            if (licenseKey == null || licenseKey == "")
                return false;
            // The product name is the text before the first dot, so "ABC.DEF" gives "ABC". A key
            // with no dot uses the whole key as the name.
            string productName = licenseKey.Split(new[] { '.' })[0];
            ProductInfo product = new NamedProduct(productName);
            string message;
            return IsValidKey(licenseKey, product, out message);
        }

        /// <summary>
        /// On success a second LicenseKeyInfo is built to read the expiry date. On failure
        /// ExpiryDate is left unset and the message is passed through.
        /// </summary>
        internal static LicenseValidationResult GetValidationResult(string licenseKey, ProductInfo product, out string message)
        {
            if (!IsValidKey(licenseKey, product, out message))
                return new LicenseValidationResult()
                {
                    IsValid = new bool?(false),
                    ErrorMessage = message
                };
            var keyInfo = new LicenseKeyInfo(licenseKey, product);
            return new LicenseValidationResult()
            {
                IsValid = new bool?(true),
                ExpiryDate = keyInfo.GetExpiryDate()
            };
        }

        /// <summary>
        /// Each of these helpers builds its own LicenseKeyInfo and validator, so no state carries
        /// over between checks.
        /// </summary>
        internal static bool PassesFormatCheck(string licenseKey, ProductInfo product, out string message)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, product);
            var keyValidator = new LicenseKeyValidator(keyInfo);
            if (!keyValidator.CheckFormat(out message))
                return false;
            message = null;
            return true;
        }

        internal static bool PassesExpiryCheck(string licenseKey, ProductInfo product, out string message)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, product);
            var keyValidator = new LicenseKeyValidator(keyInfo);
            if (!keyValidator.CheckExpiry(out message))
                return false;
            message = null;
            return true;
        }

        internal static bool SupportsEdition(string licenseKey, ProductInfo product)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, product);
            var keyValidator = new LicenseKeyValidator(keyInfo);
            return keyValidator.SupportsEdition(product.Edition);
        }

        internal static bool SupportsPlatform(string licenseKey, ProductInfo product)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, product);
            var keyValidator = new LicenseKeyValidator(keyInfo);
            return keyValidator.SupportsPlatform(product.Edition);
        }

        internal static void RegisterKey(string licenseKey, ProductInfo product)
        {
            LicenseRegistry.Register(licenseKey, product);
        }

        /// <summary>
        /// Registers exactly as RegisterKey does, through LicenseRegistry with the same arguments.
        /// </summary>
        internal static void RegisterKeyForAssembly(string licenseKey, ProductInfo product)
        {
            LicenseRegistry.Register(licenseKey, product);
        }

        private static bool IsKeyMissing(string licenseKey, out string message)
        {
            // Only null and "" count as missing here; a whitespace-only key passes on to the later
            // checks.
            if (licenseKey == null || licenseKey == "")
            {
                message = StringTable.Get(143666);
                return true;
            }

            message = null;
            return false;
        }

        private static bool IsProductRejected(ProductInfo product, out string message)
        {
            return !ProductGuard.IsProductAllowed(product.ProductName, out message);
        }

        /// <summary>
        /// A false result from Verify and a LicensingException both count as failure. A message set
        /// by Verify is kept; otherwise one is built, with the exception text as the reason when
        /// there is one.
        /// </summary>
        private static bool HasVerificationError(string licenseKey, ProductInfo product, out string message)
        {
            message = null;
            try
            {
                if (!ProductGuard.Verify(licenseKey, product, out message))
                {
                    if (message == null)
                        message = BuildFailureMessage(product, licenseKey, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null)
                    message = BuildFailureMessage(product, licenseKey, ex.Message);
                return true;
            }

            return false;
        }

        private static bool IsKeyBlocked(string licenseKey, ProductInfo product, out string message)
        {
            if (KeyBlocklist.IsBlocked(licenseKey, out message))
            {
                // The blocklist message is used as a format template: {0} becomes the product name
                // and {1} the website URL.
                message = string.Format(message, product.ProductName, product.WebsiteUrl);
                return true;
            }

            return false;
        }

        private static bool HasOfflineValidationError(string licenseKey, ProductInfo product, out string message)
        {
            message = null;
            try
            {
                // Because || short-circuits, the subscription check runs only when the offline
                // validation passes. Either one failing produces the same built message unless the
                // offline validator supplied its own.
                if (!OfflineValidator.Validate(licenseKey, product, out message) || !SubscriptionValidator.Validate(licenseKey, product))
                {
                    if (message == null)
                        message = BuildFailureMessage(product, licenseKey, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null)
                    message = BuildFailureMessage(product, licenseKey, ex.Message);
                return true;
            }

            return false;
        }

        /// <summary>
        /// KeyChecker reports failure only by throwing a LicensingException, whose message is
        /// handed back.
        /// </summary>
        private static bool HasKeyCheckError(string licenseKey, ProductInfo product, out string message)
        {
            try
            {
                KeyChecker.Check(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }

            message = null;
            return false;
        }

        private static string BuildFailureMessage(ProductInfo product, string licenseKey, string reason = "")
        {
            string reasonText;
            // The reason is wrapped in its surrounding text only when it is non-blank; otherwise
            // that section of the message is empty.
            if (string.IsNullOrWhiteSpace(reason))
                reasonText = "";
            else
                reasonText = StringTable.Get(143816) + reason + StringTable.Get(143854);
            return
                StringTable.Get(143849) +
                licenseKey +
                StringTable.Get(143767) +
                product.ProductName +
                StringTable.Get(143758) +
                reasonText +
                StringTable.Get(143753) +
                product.LicensingUrl +
                StringTable.Get(143877);
        }
    }
}

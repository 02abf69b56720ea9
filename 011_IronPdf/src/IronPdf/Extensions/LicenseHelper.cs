/*
 * Decides whether a license key is accepted for a product, and finds the key to check. The key
 * comes from the LicenseKey property if it is set. Otherwise it comes from a per-product cache,
 * which is filled by reading a "<ProductName>.LicenseKey" setting and then a shared "LicenseKey"
 * setting. ValidateLicense runs a fixed chain of checks that stops at the first rejection and
 * returns its message. A pass is recorded in a static flag, which IsValidLicense reads so later
 * calls skip the chain until the key changes. The remaining helpers wrap key parsing and
 * validators for expiry, type, terms, trial records and registration, and several turn parser
 * errors into null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using IronSoftware.Exceptions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides helper functions for IronPdf Licensing
    /// </summary>
    internal static class LicenseHelper
    {
 #region Fields

        /// <summary>
        /// Caches the key found for each product name. An empty string marks a product whose
        /// settings were already searched without result, so later calls for it return "" instead
        /// of reading settings again, and IsLicenseKeyMissing still treats "" as missing.
        /// </summary>
        private static readonly Dictionary<string, string> _LicenseKeysByProduct = new Dictionary<string, string>();
        /// <summary>
        /// Set only at the end of a ValidateLicense run that passes every check, and cleared by the
        /// LicenseKey setter whenever the key changes.
        /// </summary>
        private static bool _IsLicenseValidated;
        /// <summary>
        /// Lock object taken by IsValidLicense while it reads _IsLicenseValidated.
        /// </summary>
        private static readonly object _Locker = new object();
        /// <summary>
        /// Backing field for LicenseKey; GetLicenseKey also fills it, through the property, when it
        /// finds a key in settings.
        /// </summary>
        private static string? _LicenseKey;
        private static bool _UseProfessionalEdition;
        #endregion

 #region Properties

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IAmLicensed
        {
            get => _UseProfessionalEdition;
            set => _UseProfessionalEdition = value;
        }

        /// <summary>
        /// Fixed texts used as log lines and rejection messages by the methods below.
        /// </summary>
        private const string LicensingDisabled = "License validation is not available.";
        private const string LicenseKeySettingReadFailed = "The license key setting could not be read.";
        private const string LicenseKeyFromCode = "Using the license key set in code.";
        private const string LicenseKeySettingSuffix = ".LicenseKey";
        private const string LicenseKeyFromProductSetting = "Using the license key from the product setting.";
        private const string SharedLicenseKeySetting = "LicenseKey";
        private const string LicenseKeyFromSharedSetting = "Using the license key from the shared setting.";
        private const string VersionNotCovered = "The license does not cover this product version.";
        private const string PlatformNotCovered = "The license does not cover this platform.";
        private const string SignatureInvalid = "The license key could not be verified.";
        private const string LicenseInactive = "The license key is no longer active.";
        /// <summary>
        /// DetailPrefix and DetailSuffix wrap extra detail in parentheses inside
        /// BuildInvalidLicenseMessage.
        /// </summary>
        private const string DetailPrefix = " (";
        private const string DetailSuffix = ")";

        public static string? LicenseKey {
            get => _LicenseKey;
            set
            {
                // Assigning a different value, null included, clears the validated flag so the
                // next IsValidLicense call reruns the full chain; assigning the same value keeps
                // an earlier success.
                if (_LicenseKey != value)
                {
                    _IsLicenseValidated = false;
                    _LicenseKey = value;
                }
            }
        }

 #endregion

 #region Methods

        /// <returns>true if license valid</returns>
        public static bool IsValidLicense(ProductContext product)
        {
            if (IAmLicensed)
                return false;

            lock (_Locker)
            {
                // A recorded success returns at once; otherwise the key is found with
                // GetLicenseKey and the whole ValidateLicense chain runs, with its message
                // discarded.
                if (_IsLicenseValidated)
                    return true;
            }

            return ValidateLicense(product, GetLicenseKey(product), out _);
        }

        public static bool ValidateLicense(ProductContext product, string? licenseKey, out string? message)
        {
            if (IAmLicensed)
            {
                message = LicensingDisabled;
                return false;
            }

            // Checks run in this order and stop at the first rejection: missing key, product
            // usage, blocklist, development key outside development, signature, key usage, then
            // activation and subscription. Each one fills message when it rejects.
            if (IsLicenseKeyMissing(licenseKey, product, out message))
                return false;

            if (IsUsageRejected(product, out message))
                return false;

            if (IsLicenseBlocked(licenseKey, product, out message))
                return false;

            if (IsDevelopmentKeyInProduction(licenseKey, out message))
                return false;

            if (IsSignatureInvalid(licenseKey, product, out message))
                return false;

            if (IsKeyUsageRejected(licenseKey, product, out message))
                return false;

            if (IsActivationRejected(licenseKey, product, out message))
                return false;

            // Reached only after every check passed; the flag lets IsValidLicense skip the chain
            // until LicenseKey changes.
            _IsLicenseValidated = true;
            return true;
        }

        public static string? ReadLicenseKeySetting(string settingName, Assembly assembly)
        {
            try
            {
                var reader = new ConfigurationReader();

                // Tries the name as given, then lower-cased, then with dots turned into
                // underscores. For "IronPdf.LicenseKey" that is "IronPdf.LicenseKey",
                // "ironpdf.licensekey" and "IronPdf_LicenseKey". The third lookup is returned as
                // is, even when blank.
                var value = reader.GetValue(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = reader.GetValue(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                return reader.GetValue(settingName.Replace('.', '_'), assembly);
            }
            catch (Exception ex)
            {
                // Any exception while reading is logged and becomes null, which GetLicenseKey
                // treats as no key in that setting.
                IronSoftware.Logger.Log(LicenseKeySettingReadFailed, ex, ConsoleColor.Red);
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        public static bool DevelopmentEnvironmentDetected()
        {
            // Environment detection only runs while IAmLicensed is false; otherwise the result is
            // false.
            if (!IAmLicensed)
                return DevelopmentEnvironment.IsDetected();

            return false;
        }

        public static void ThrowIfInvalidLicense(ProductContext product, string? licenseKey = null)
        {
            if (IAmLicensed)
                throw new LicensingException(product);

            // A blank explicit key is replaced by the key GetLicenseKey finds. On rejection, the
            // chain's message becomes the exception text, or an empty string if no message was
            // set.
            var keyToValidate = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(product) : licenseKey;
            if (!ValidateLicense(product, keyToValidate, out var message))
                throw new LicensingException(message ?? "");
        }

        public static DateTime? GetLicenseExpiryDate(string? licenseKey)
        {
            // A blank key and a key the parser cannot read both give null.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                return LicenseKeyParser.GetExpiryDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        public static string? GetLicenseKey(ProductContext product)
        {
            string settingName;
            // A key set in code wins over any setting and is returned trimmed, without touching
            // the per-product cache.
            string? licenseKey = (LicenseKey ?? "").Trim();
            if (licenseKey != "")
            {
                IronSoftware.Logger.Log(LicenseKeyFromCode, ConsoleColor.Gray);
                return licenseKey;
            }

            // Settings are read at most once per product name; a repeat call returns the cached
            // value, which may be "".
            if (_LicenseKeysByProduct.ContainsKey(product.ProductName))
                return _LicenseKeysByProduct[product.ProductName];

            // The placeholder is added before reading, so a search that finds nothing is
            // remembered too.
            _LicenseKeysByProduct.Add(product.ProductName, "");

            settingName = product.ProductName + LicenseKeySettingSuffix;
            licenseKey = ReadLicenseKeySetting(settingName, product.ProductAssembly);
            if (licenseKey != null && licenseKey != "")
            {
                _LicenseKeysByProduct[product.ProductName] = licenseKey;
                // Copying the found key into LicenseKey makes later GetLicenseKey calls, for any
                // product, take the code-key path first.
                LicenseKey = licenseKey;
                IronSoftware.Logger.Log(LicenseKeyFromProductSetting, ConsoleColor.Gray);
                return licenseKey;
            }

            // Falls back to the shared setting name when the product-specific setting is blank or
            // unreadable.
            settingName = SharedLicenseKeySetting;
            licenseKey = ReadLicenseKeySetting(settingName, product.ProductAssembly);
            if (licenseKey != null && licenseKey != "")
            {
                _LicenseKeysByProduct[product.ProductName] = licenseKey;
                LicenseKey = licenseKey;
                IronSoftware.Logger.Log(LicenseKeyFromSharedSetting, ConsoleColor.Gray);
                return licenseKey;
            }

            return null;
        }

        public static bool IsTrialExpired(ProductContext product, int trialDays)
        {
            var productName = product.ProductName ?? "";
            // Trial records are loaded per product name and machine identifier.
            var record = IronPdfApiRequestResponseBase<TrialRecord>.Load(productName, MachineIdentifier.Get());

            // The first check on a machine creates a record ending trialDays from now and reports
            // the trial as not expired.
            if (record == null)
            {
                record = new TrialRecord();
                record.MachineId = MachineIdentifier.Get();
                record.RequestPayload = product.ProductName;
                record.TrialEndsUtc = DateTime.UtcNow.AddDays(trialDays);
                record.Save();
                return false;
            }

            // A stored record without an end date gets one now, starting its trial from this call.
            if (!record.TrialEndsUtc.HasValue)
            {
                record.TrialEndsUtc = DateTime.UtcNow.AddDays(trialDays);
                record.Save();
                return false;
            }

            // Compares UTC calendar dates only, so the trial counts as expired from the start of
            // its end day. An end at 10:00 and a check at 00:01 the same day give 0 days, which
            // returns true.
            var remaining = record.TrialEndsUtc.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= 0;
        }

        public static string? GetLicenseType(string? licenseKey)
        {
            // As with the expiry date, a blank or unreadable key gives null.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                return LicenseKeyParser.GetLicenseType(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        internal static bool PassesLicenseTerms(string? licenseKey, ProductContext product, out string? message)
        {
            // Checks product, then license period, then version, then platform, each with its own
            // fresh parser, and returns the first failure. Version and platform failures get fixed
            // messages because their helpers return none.
            if (!IsLicensedForProduct(licenseKey, product, out message))
                return false;

            if (!IsWithinLicensePeriod(licenseKey, product, out message))
                return false;

            if (!CoversProductVersion(licenseKey, product))
            {
                message = VersionNotCovered;
                return false;
            }

            if (!CoversPlatform(licenseKey, product))
            {
                message = PlatformNotCovered;
                return false;
            }

            message = null;
            return true;
        }

        internal static bool IsValidLicenseKey(string? licenseKey, ProductContext product, out string? message)
        {
            var parser = new LicenseKeyParser(licenseKey, product);
            var validator = new LicenseKeyValidator(parser);

            // Structure and edition failures bring their own messages; signature and activity
            // failures are wrapped by LicensingMessages.InvalidLicense with a fixed reason.
            if (!validator.ValidateStructure(product, out message))
                return false;

            if (!validator.ValidateEdition(product, out message))
                return false;

            if (!validator.HasValidSignature())
            {
                message = LicensingMessages.InvalidLicense(product, SignatureInvalid);
                return false;
            }

            if (!validator.IsActive())
            {
                message = LicensingMessages.InvalidLicense(product, LicenseInactive);
                return false;
            }

            message = null;
            return true;
        }

        internal static bool IsValidLicenseKey(string? licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
                return false;

            // The product name is the text before the first dot, so "Name.rest" is checked as
            // product "Name"; a key without a dot is used whole as the name.
            var productName = licenseKey.Split(new[] { '.' })[0];
            ProductContext product = new NamedProductContext(productName);
            return IsValidLicenseKey(licenseKey, product, out _);
        }

        internal static LicenseValidatorResult GetLicenseValidatorResult(string? licenseKey, ProductContext product, out string? message)
        {
            // The key is parsed again only after it passes, so LicenseInfo is filled only for
            // valid keys and Message only for invalid ones.
            if (!IsValidLicenseKey(licenseKey, product, out message))
                return new LicenseValidatorResult { IsValid = false, Message = message };

            var parser = new LicenseKeyParser(licenseKey, product);
            return new LicenseValidatorResult { IsValid = true, LicenseInfo = parser.GetLicenseInfo() };
        }

        internal static bool IsLicensedForProduct(string? licenseKey, ProductContext product, out string? message)
        {
            var parser = new LicenseKeyParser(licenseKey, product);
            var validator = new LicenseKeyValidator(parser);

            if (!validator.ValidateProduct(product, out message))
                return false;

            message = null;
            return true;
        }

        internal static bool IsWithinLicensePeriod(string? licenseKey, ProductContext product, out string? message)
        {
            var parser = new LicenseKeyParser(licenseKey, product);
            var validator = new LicenseKeyValidator(parser);

            if (!validator.ValidateExpiry(product, out message))
                return false;

            message = null;
            return true;
        }

        internal static bool CoversProductVersion(string? licenseKey, ProductContext product)
        {
            var parser = new LicenseKeyParser(licenseKey, product);
            var validator = new LicenseKeyValidator(parser);
            return validator.CoversVersion(product.ProductVersion, product);
        }

        internal static bool CoversPlatform(string? licenseKey, ProductContext product)
        {
            var parser = new LicenseKeyParser(licenseKey, product);
            var validator = new LicenseKeyValidator(parser);
            return validator.CoversPlatform(product.ProductVersion, product);
        }

        /// <summary>
        /// RegisterLicenseKey and UpdateLicenseKey both forward the same arguments to
        /// LicenseRegistration.Register.
        /// </summary>
        internal static void RegisterLicenseKey(string? licenseKey, ProductContext product) => LicenseRegistration.Register(licenseKey, product);

        internal static void UpdateLicenseKey(string? licenseKey, ProductContext product) => LicenseRegistration.Register(licenseKey, product);

        private static bool IsLicenseKeyMissing(string? licenseKey, ProductContext product, out string? message)
        {
            // Null and "" count as missing; a key of only spaces passes this step.
            if (string.IsNullOrEmpty(licenseKey))
            {
                message = LicensingMessages.NoLicenseKey(product);
                return true;
            }

            message = null;
            return false;
        }

        private static bool IsUsageRejected(ProductContext product, out string? message) => !UsageValidator.ValidateProduct(product, out message);

        private static bool IsKeyUsageRejected(string? licenseKey, ProductContext product, out string? message)
        {
            message = null;
            try
            {
                // A false result or a LicensingException both count as a rejection. The
                // validator's own message is kept; otherwise a generic one is built, using the
                // exception text as detail when there is one.
                if (!UsageValidator.ValidateKey(licenseKey, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                        message = BuildInvalidLicenseMessage(product, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                    message = BuildInvalidLicenseMessage(product, ex.Message);
                return true;
            }

            return false;
        }

        private static bool IsDevelopmentKeyInProduction(string? licenseKey, out string? message)
        {
            var isDevelopment = DevelopmentEnvironmentDetected();
            // Rejects only a development key used where no development environment is detected;
            // every other key passes this step.
            if (LicenseKeyParser.IsDevelopmentKey(licenseKey) && !isDevelopment)
            {
                message = LicensingMessages.DevelopmentKeyInProduction(isDevelopment);
                return true;
            }

            message = null;
            return false;
        }

        private static bool IsLicenseBlocked(string? licenseKey, ProductContext product, out string? message)
        {
            // The blocklist fills message itself when it reports a block.
            if (LicenseBlocklist.IsBlocked(licenseKey, product, out message))
                return true;

            return false;
        }

        private static bool IsActivationRejected(string? licenseKey, ProductContext product, out string? message)
        {
            message = null;
            try
            {
                // Fails when activation fails or the subscription is inactive. The subscription
                // check is skipped if activation already failed, and since it gives no message, a
                // generic one is built when activation left message empty.
                if (!ActivationValidator.Validate(licenseKey, product, out message) || !SubscriptionValidator.IsActive(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(message))
                        message = BuildInvalidLicenseMessage(product, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                    message = BuildInvalidLicenseMessage(product, ex.Message);
                return true;
            }

            return false;
        }

        private static bool IsSignatureInvalid(string? licenseKey, ProductContext product, out string? message)
        {
            try
            {
                // Verify reports failure by throwing LicensingException, whose text becomes the
                // message; other exception types are not caught here.
                LicenseSignature.Verify(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }

            message = null;
            return false;
        }

        private static string BuildInvalidLicenseMessage(ProductContext product, string detail = "")
        {
            // A detail "expired" becomes " (expired)"; a blank detail adds nothing.
            var formattedDetail = string.IsNullOrWhiteSpace(detail) ? "" : DetailPrefix + detail + DetailSuffix;
            return LicensingMessages.InvalidLicense(product, formattedDetail);
        }

        #endregion
    }
}

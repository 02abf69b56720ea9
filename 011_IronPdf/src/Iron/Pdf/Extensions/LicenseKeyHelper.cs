/*
 * Finds and validates the product's license key, and caches both the key and a successful result
 * in static state shared by every caller. ReadLicenseKey finds a key: first the LicenseKey
 * property, then a per-product cache, then two assembly attribute names. IsLicenseValid runs
 * header, key and license checks in order under one lock, and retries once through a rekeyed
 * context when the first pass fails. A success sets a flag that lets later calls return true at
 * once, until LicenseKey is assigned again. The smaller Is…Valid and Is…Covered helpers each wrap
 * one LicenseKeyChecker test.
 */
using IronPdf.Debugging;
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyHelper
    {
        /// <summary>
        /// a cache to store licensekeys per license owner
        /// form is { license owner name => license key }
        /// </summary>
        private readonly static Dictionary<string, string> _rekeyedLicense = new Dictionary<string, string>();

        /// <summary>
        /// flag to do re-validation of the license string prefix for rekeying
        /// to improve performance, because re-verify every time is time consuming.
        /// </summary>
        private static bool _doHeaderValidationForRekeying;

        /// <summary>
        /// lock to make sure the key re-gen only run once
        /// </summary>
        private readonly static object _lock = new object();

        /// <summary>
        /// When true, every check reports failure rather than success: LicenseChecker and
        /// IsLicenseValid return false, LicenseValidation throws and DevelopmentEnvironmentDetected
        /// returns false.
        /// </summary>
        private static bool _skipLicenseChecking;

        /// <summary>
        /// This property is only available for DEBUGGING purpose. Not for anyone else use
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SkipLicenseChecking
        {
            get => _skipLicenseChecking;
            set => _skipLicenseChecking = value;
        }

        private static string _rawLicenseKey;

        /// <remarks>setting this value resets the re-keying flag</remarks>
        public static string LicenseKey
        {
            get => _rawLicenseKey;
            set
            {
                // Clearing the flag makes the next check validate the new key, instead of reusing
                // a success earned by the previous one.
                _doHeaderValidationForRekeying = false;
                _rawLicenseKey = value;
            }
        }

        public static bool LicenseChecker(LicenseContext context)
        {
            if (_skipLicenseChecking)
                return false;

            lock (_lock)
            {
                // Fast path: a key that has already been validated needs no lookup and no
                // validation.
                if (_doHeaderValidationForRekeying)
                    return true;
            }

            var licenseKey = ReadLicenseKey(context);
            // Only the boolean is needed here, so the error message is discarded.
            bool licenseCheckResult = IsLicenseValid(context, licenseKey, out _);
            return licenseCheckResult;
        }

        public static bool IsLicenseValid(LicenseContext context, string licenseKey, out string errorMessage)
        {
            errorMessage = null;

            if (_skipLicenseChecking)
            {
                errorMessage = "Test license";
                return false;
            }

            // The whole validation runs under _lock. The nested rekeyed call below takes the same
            // lock again on the same thread, which C# Monitor locks allow.
            lock (_lock)
            {
                if (_doHeaderValidationForRekeying)
                    return true;

                if (string.IsNullOrWhiteSpace(licenseKey))
                {
                    errorMessage = Messaging.LicenseKeyNotProvided;
                    return false;
                }

                // The header validator returns a format template, so its placeholders are filled
                // with the product and package names.
                if (LicenseHeaderValidator.HasInvalidHeader(licenseKey, out errorMessage))
                {
                    errorMessage = string.Format(errorMessage, context.ThisProduct, context.PackageName);
                    return false;
                }

                try
                {
                    // Signals failure by throwing LicensingException; its message becomes the
                    // error text.
                    LicenseKeyValidator.ValidateKey(licenseKey, context);
                }
                catch (IronSoftware.Exceptions.LicensingException ex)
                {
                    errorMessage = ex.Message;
                    return false;
                }

                bool licenseIsValid;

                try
                {
                    // A failure without a message gets a generic text built from the key, product
                    // and version.
                    licenseIsValid = LicenseValidator.ValidateLicense(licenseKey, context, out errorMessage);
                    if (!licenseIsValid && string.IsNullOrEmpty(errorMessage))
                        errorMessage = $"{Messaging.CouldNotValidateLicenseKey} {licenseKey}. {context.ThisProduct} {Messaging.ForVersion} {context.Version}. {Messaging.OnlineKeyErrorHelpLinkMessage}";

                    if (licenseIsValid)
                        licenseIsValid = BabelCI.IsCI(licenseKey, context);

                    // trigger the rekeying routines
                    if (!licenseIsValid && !context.ThisProduct.ToUpperInvariant().StartsWith("IPPROD"))
                    {
                        var rekeyedContext = new RekeyedLicenseContext(context);
                        // The retry's result and message replace those of the first pass.
                        licenseIsValid = IsLicenseValid(rekeyedContext, licenseKey, out errorMessage);
                    }
                    // Stores the final outcome, so a success short-circuits every later call until
                    // LicenseKey is set again.
                    _doHeaderValidationForRekeying = licenseIsValid;
                }
                catch (Exception ex)
                {
                    // Any other exception counts as invalid. A message already set by an earlier
                    // step is kept; otherwise one is built from the exception text.
                    licenseIsValid = false;
                    if (string.IsNullOrWhiteSpace(errorMessage))
                        errorMessage = $"{Messaging.CouldNotValidateLicenseKey} {licenseKey}. {context.ThisProduct} {Messaging.FoundException} {ex.Message} {Messaging.OnKeyCheck} {context.Version}. {Messaging.OnlineKeyErrorHelpLinkMessage}";
                }

                return licenseIsValid;
            }
        }

        /// <summary>
        /// Looks the attribute up three ways: the exact name, then the lower-cased name, then the
        /// name with each '-' replaced by '¿'. The loop body runs once, and the third result is
        /// returned even when blank. Any exception is logged, and null is returned.
        /// </summary>
        public static string FindStringAttributeFromAssembly(string Find, Assembly productAssembly)
        {
            string key = null;
            try
            {
                ExploringAttributes ATTBEXP = new ExploringAttributes();
                while (true)
                {
                    key = ATTBEXP.FindAttributeFromContributor(Find, productAssembly);
                    if (!(string.IsNullOrWhiteSpace(key)))
                    {
                        return key;
                    }
                    key = ATTBEXP.FindAttributeFromContributor(Find.ToLowerInvariant(),
                        productAssembly);
                    if (!(string.IsNullOrWhiteSpace(key)))
                    {
                        return key;
                    }
                    key = ATTBEXP.FindAttributeFromContributor(Find.Replace('-', '¿'), productAssembly);
                    break;
                }
                return key;
            }
            catch (Exception ex)
            {
                Logger.Log("No license key Attribute applied", ex, ConsoleColor.DarkRed);
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool DevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        public static bool DevelopmentEnvironmentDetected()
        {
            // With skipping enabled this always reports false, without calling KeyMaker.
            if (!_skipLicenseChecking)
                return KeyMaker.Development();
            return false;
        }

        /// <summary>
        /// Throws instead of returning false. An explicit non-blank key is used as given; otherwise
        /// the key is looked up with ReadLicenseKey.
        /// </summary>
        public static void LicenseValidation(LicenseContext context, string licenseKey = null)
        {
            if (_skipLicenseChecking)
                throw new LicensingException(context);

            var licensekey = string.IsNullOrWhiteSpace(licenseKey) ? ReadLicenseKey(context) : licenseKey;

            if (!IsLicenseValid(context, licensekey, out string message))
                throw new IronSoftware.Exceptions.LicensingException(context, message ?? "");
        }

        /// <summary>
        /// Returns the date from LicenseKeyInfo.GetExpireDate. A blank key, or any exception from
        /// that call, yields null.
        /// </summary>
        public static DateTime? GetBuildDate(string licenseKey)
        {
            if (String.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                return LicenseKeyInfo.GetExpireDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lookup order: the trimmed LicenseKey value, the per-product cache, the
        /// "&lt;product&gt;.LicenseKey" attribute, then the plain "LicenseKey" attribute. For a
        /// product named "Foo", the first attribute name tried is "Foo.LicenseKey". Returns null
        /// when none of these yields a key.
        /// </summary>
        public static string ReadLicenseKey(LicenseContext context)
        {
            #region Babel Header check.  v2022.11+
            {
                // Whitespace-only values trim to "", so they count as not set.
                string cachedLicense = _rawLicenseKey?.Trim(); 
                if (null != cachedLicense && "" != cachedLicense)
                {
                    // Log this means LIcenseKey was set. v2022.11+
                    Logger.Log("Using user's LICENSE KEY from [License.LicenseKey] value", ConsoleColor.DarkYellow);
                    return cachedLicense;
                }
            }
            #endregion

            // in-mem cache for license key checked once already
            if (_rekeyedLicense.ContainsKey(context.ThisProduct))
                return _rekeyedLicense[context.ThisProduct];
            else
                _rekeyedLicense.Add(context.ThisProduct, "");

            string licenseKey = null;
            string propertyName = context.ThisProduct + ".LicenseKey";
            licenseKey = FindStringAttributeFromAssembly(propertyName, context.Assembly);

            if (licenseKey != null && licenseKey != "")
            {
                // cache this kv pair
                _rekeyedLicense[context.ThisProduct] = licenseKey;

                // Going through the setter also clears the validated flag. Later reads then return
                // this key from the first branch.
                LicenseKey = licenseKey;
                Logger.Log("Found license key stored in assembly metadata. [v2022.11+]", ConsoleColor.DarkYellow);

                return licenseKey;
            }

            propertyName = "LicenseKey";
            licenseKey = FindStringAttributeFromAssembly(propertyName, context.Assembly);

            if (licenseKey != null && licenseKey != "")
            {
                // cache this kv pair
                _rekeyedLicense[context.ThisProduct] = licenseKey;
                LicenseKey = licenseKey;
                Logger.Log("Found license key in static 'License.LicenseKey' property.  Blue", ConsoleColor.DarkYellow);

                return licenseKey;
            }

            return null;
        }

        /// <summary>
        /// Runs four checks in order: key, product, version, platform. The first failure stops the
        /// chain and sets its message; the message is null only on success. Each helper builds its
        /// own LicenseKeyInfo from the same key.
        /// </summary>
        internal static bool IsLicenseKeyValid(string licenseKey, LicenseContext context, out string message)
        {
            if (!IsKeyValid(licenseKey, context, out message))
                return false;
            if (!IsProductValid(licenseKey, context, out message))
                return false;
            if (!IsVersionCovered(licenseKey, context))
            {
                message = Messaging.LicenseVersionNotCovered;
                return false;
            }
            if (!IsPlatformCovered(licenseKey, context))
            {
                message = Messaging.LicensePlatformNotCovered;
                return false;
            }
            message = null;
            return true;
        }

        internal static bool IsRekeyedLicenseKeyValid(string licenseKey, LicenseContext context, out string message)
        {
            // The rekeyed variant runs the same four stages, but on one shared checker using its
            // Rekey methods.
            var keyInfo = new LicenseKeyInfo(licenseKey, context);
            var checker = new LicenseKeyChecker(keyInfo);
            if (!checker.IsRekeyKeyValid(out message))
                return false;
            if (!checker.IsRekeyProductValid(out message))
                return false;
            if (!checker.IsRekeyVersionCovered())
            {
                message = Messaging.RekeyedLicenseVersionNotCovered;
                return false;
            }
            if (!checker.IsRekeyPlatformCovered())
            {
                message = Messaging.RekeyedLicensePlatformNotCovered;
                return false;
            }
            message = null;
            return true;
        }

        internal static bool IsRekeyLicense(string licenseKey)
        {
            if (null == licenseKey || "" == licenseKey)
                return false;

            // The product name is the text before the first hyphen; for "ABC-123-XYZ" it is "ABC".
            // A key with no hyphen is used whole.
            string babelLicense = licenseKey.Split('-')[0];
            LicenseContext context = new ProductLicenseContext(babelLicense);
            return IsRekeyedLicenseKeyValid(licenseKey, context, out var _);
        }

        internal static bool TryGetRekeyedLicenseSummary(string licenseKey, LicenseContext context, out string summary)
        {
            // On failure, summary holds the error message. On success, it is overwritten with the
            // key's summary.
            if (!IsRekeyedLicenseKeyValid(licenseKey, context, out summary))
                return false;
            var keyInfo = new LicenseKeyInfo(licenseKey, context);
            summary = keyInfo.GetSummary();
            return true;
        }

        internal static bool IsKeyValid(string licenseKey, LicenseContext context, out string message)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, context);
            var checker = new LicenseKeyChecker(keyInfo);
            if (!checker.IsKeyValid(out message))
                return false;
            message = null;
            return true;
        }

        internal static bool IsProductValid(string licenseKey, LicenseContext context, out string message)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, context);
            var checker = new LicenseKeyChecker(keyInfo);
            if (!checker.IsProductValid(out message))
                return false;
            message = null;
            return true;
        }

        internal static bool IsVersionCovered(string licenseKey, LicenseContext context)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, context);
            var checker = new LicenseKeyChecker(keyInfo);
            return checker.IsVersionCovered(context.ProductInfo);
        }

        internal static bool IsPlatformCovered(string licenseKey, LicenseContext context)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, context);
            var checker = new LicenseKeyChecker(keyInfo);
            return checker.IsPlatformCovered(context.ProductInfo);
        }

        internal static void OnLicenseKeySet(string licenseKey, LicenseContext context)
        {
            // Unknown keys are ignored; only keys that LicenseKeyInfo recognises are registered
            // with LicenseKeyEvents.
            if (!LicenseKeyInfo.IsKnownKey(licenseKey))
                return;
            LicenseKeyEvents.Register(licenseKey, context);
        }

        internal static void OnLicenseKeyRead(string licenseKey, LicenseContext context)
        {
            // Same filter and registration as OnLicenseKeySet.
            if (!LicenseKeyInfo.IsKnownKey(licenseKey))
                return;
            LicenseKeyEvents.Register(licenseKey, context);
        }
    }
}

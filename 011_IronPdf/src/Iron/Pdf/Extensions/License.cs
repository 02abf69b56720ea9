/*
 * Finds a license key and decides whether it is valid for a given LicenseManager. GetLicenseKey
 * takes the key from the LicenseKey property first, then from a per-product cache, then from
 * configuration. IsValidLicense runs that key through a fixed sequence of checks and caches each
 * verdict per key and manager pair. ValidateLicense and IsLicensedAndScopeVerified are thin entry
 * points over it. A separate group of internal helpers checks format, signature, product, scope,
 * expiry and version, each on a freshly built LicenseDecoder. Setting LicenseKey to a new value
 * resets the shared success flag and the verdict cache, so changing the key forces a fresh
 * validation.
 */
using System;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// All state is static and shared across managers. The key cache is indexed by product name,
    /// the verdict cache by the (key, manager) tuple, and _licenseChecked is a single flag for the
    /// whole process.
    /// </summary>
    internal static class License {
        // Cache for storing license keys by license manager
        private static readonly ConcurrentDictionary<string, string> LicenseKeysCache = new ConcurrentDictionary<string, string>();
        // Cache for storing license validation results
        private static readonly ConcurrentDictionary<(string licenseKey, LicenseManager licenseManager), bool> LicenseValidationCache = new ConcurrentDictionary<(string, LicenseManager), bool>();

        // Set once a license key has passed validation
        private static bool _licenseChecked = false;
        /// <summary>
        /// Taken only around the read of _licenseChecked in IsLicensedAndScopeVerified.
        /// </summary>
        private static readonly object licenseCheckLock = new object();
        private static string _licenseKey;

        /// <summary>
        /// When true, every validation entry point fails regardless of the key.
        /// IsLicensedAndScopeVerified and IsValidLicense return false, ValidateLicense throws, and
        /// DevelopmentEnvironmentDetected reports false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool EnableDevelopmentResourceLock { get; set; } = false;

        public static string LicenseKey {
            get => _licenseKey;
            set {
                // Assigning the value already held changes nothing, so cached verdicts survive.
                // Any different value, including null, clears both the success flag and every
                // cached verdict.
                if (_licenseKey != value)
                {
                    _licenseChecked = false;
                    _licenseKey = value;
                    // Clear the validation cache when the license key changes
                    LicenseValidationCache.Clear();
                }
            }
        }

        /// <summary>
        /// Once any key has passed IsValidLicense for any manager, this returns true without
        /// looking at licenseManager. Until then it resolves the key through GetLicenseKey and
        /// validates it, discarding the message.
        /// </summary>
        public static bool IsLicensedAndScopeVerified(LicenseManager licenseManager)
        {
            if (EnableDevelopmentResourceLock)
            {
                return false;
            }

            lock (licenseCheckLock)
            {
                if (_licenseChecked)
                {
                    return true;
                }
            }

            return IsValidLicense(licenseManager, GetLicenseKey(licenseManager), out _);
        }

        /// <summary>
        /// A missing key is rejected before the cache is consulted, so empty keys are never cached.
        /// The later checks run in a fixed order and the first failure wins. Its message is
        /// returned and false is cached for the pair. On a cache hit ErMessage stays null, even for
        /// a cached failure, because IsLicenseKeyMissing already set it to null.
        /// </summary>
        public static bool IsValidLicense(LicenseManager licenseManager, string licenseKey, out string ErMessage)
        {
            if (EnableDevelopmentResourceLock)
            {
                ErMessage = "License validation is locked.";
                return false;
            }

            if (IsLicenseKeyMissing(licenseKey, licenseManager, out ErMessage))
            {
                return false;
            }

            // The tuple key pairs the exact key string with the manager instance, so the same key
            // checked for two managers is validated and cached separately.
            var cacheKey = (licenseKey, licenseManager);
            // Fast path: check if we've already validated this exact (licenseKey, licenseManager) pair
            if (LicenseValidationCache.TryGetValue(cacheKey, out bool isValid))
            {
                return isValid;
            }

            if (IsEnvironmentNotSupported(licenseManager, out ErMessage))
            {
                // The update delegate also writes false, so a racing thread that stored a verdict
                // first is overwritten with the failure.
                LicenseValidationCache.AddOrUpdate(cacheKey, false, (k, v) => false);
                return false;
            }
            if (IsLicenseKeyBlocked(licenseKey, licenseManager, out ErMessage))
            {
                LicenseValidationCache.AddOrUpdate(cacheKey, false, (k, v) => false);
                return false;
            }
            if (IsDevelopmentKeyOutsideDevelopment(licenseKey, out ErMessage))
            {
                LicenseValidationCache.AddOrUpdate(cacheKey, false, (k, v) => false);
                return false;
            }
            if (IsLicenseScopeDenied(licenseKey, licenseManager, out ErMessage))
            {
                LicenseValidationCache.AddOrUpdate(cacheKey, false, (k, v) => false);
                return false;
            }
            if (IsLicenseKeyRejected(licenseKey, licenseManager, out ErMessage))
            {
                LicenseValidationCache.AddOrUpdate(cacheKey, false, (k, v) => false);
                return false;
            }
            if (IsLicenseUsageInvalid(licenseKey, licenseManager, out ErMessage))
            {
                LicenseValidationCache.AddOrUpdate(cacheKey, false, (k, v) => false);
                return false;
            }

            // Set only here, after every check has passed. From then on IsLicensedAndScopeVerified
            // short-circuits to true until LicenseKey is assigned a different value.
            _licenseChecked = true;
            LicenseValidationCache.AddOrUpdate(cacheKey, true, (k, v) => true);
            return true;
        }

        /// <summary>
        /// Tries three spellings of the key and returns the first non-blank value. For
        /// "Acme.LicenseKey" it tries "Acme.LicenseKey", then "acme.licensekey", then
        /// "Acme_LicenseKey". The third result is returned even if it is null or blank. Any
        /// exception is logged and turned into null.
        /// </summary>
        public static string GetConfigurationValue(string key, Assembly assembly)
        {
            try
            {
                var reader = new ConfigurationReader();
                var value = reader.GetValue(key, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }

                value = reader.GetValue(key.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }

                // The underscore variant keeps the original casing, not the lower-cased form.
                value = reader.GetValue(key.Replace('.', '_'), assembly);
                return value;
            }
            catch (Exception ex)
            {
                Logger.Log("Error reading the license key from configuration.", ex, ConsoleColor.DarkRed);
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool DevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        /// <summary>
        /// With the resource lock on, this reports false without asking EnvironmentDetector.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (!EnableDevelopmentResourceLock)
            {
                return EnvironmentDetector.IsDevelopment();
            }
            return false;
        }

        /// <summary>
        /// Validates the license and throws when it is not valid
        /// </summary>
        public static void ValidateLicense(LicenseManager licenseManager, string licenseKey = null)
        {
            if (EnableDevelopmentResourceLock)
            {
                throw new LicensingException(licenseManager);
            }

            // A null, empty or whitespace-only argument falls back to the key resolved by
            // GetLicenseKey.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(licenseManager) : licenseKey;

            // A failure that came from the verdict cache has no message, so the exception is built
            // from an empty string.
            if (!IsValidLicense(licenseManager, key, out string Code))
            {
                throw new LicensingException(Code ?? "");
            }
        }

        // **Retrieve the expiration date from the machine key**
        public static DateTime? GetLicenseKeyExpirationDate(string licenseKey)
        {
            // Blank input and any exception from the decoder both yield null, so null means either
            // no key or an undecodable one.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                var result = LicenseDecoder.GetExpirationDateFromLicenseKey(licenseKey);
                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lookup order is the LicenseKey property, then the per-product cache, then the
        /// "&lt;ProductName&gt;_LICENSEKEY" setting, then the plain "LicenseKey" setting. Each
        /// setting name also goes through the spelling variants of GetConfigurationValue.
        /// </summary>
        public static string GetLicenseKey(LicenseManager licenseManager)
        {
            // Surrounding whitespace is trimmed here only. Values read from configuration are
            // returned as read.
            var licenseKey = (LicenseKey ?? "").Trim();
            if (licenseKey != null && licenseKey != "")
            {
                Logger.Log("License key was set using helper method.", ConsoleColor.Yellow);
                return licenseKey;
            }

            // Check if the license key is already cached for the given license manager
            if (LicenseKeysCache.TryGetValue(licenseManager.ProductName, out string cachedKey))
            {
                return cachedKey;
            }

            var configKey = licenseManager.ProductName + "_LICENSEKEY";
            licenseKey = GetConfigurationValue(configKey, licenseManager.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                LicenseKeysCache.AddOrUpdate(licenseManager.ProductName, licenseKey, (k, v) => licenseKey); // Cache the key
                // Writing the property also clears the verdict cache if the value differs. Later
                // calls then return through the first branch instead of reading configuration
                // again.
                LicenseKey = licenseKey;
                Logger.Log("License key was set using the product configuration key.", ConsoleColor.Yellow);
                return licenseKey;
            }

            configKey = "LicenseKey";
            licenseKey = GetConfigurationValue(configKey, licenseManager.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                LicenseKeysCache.AddOrUpdate(licenseManager.ProductName, licenseKey, (k, v) => licenseKey); // Cache the key
                LicenseKey = licenseKey;
                Logger.Log("License key was set using the LicenseKey configuration key.", ConsoleColor.Yellow);
                return licenseKey;
            }

            // Cache the missing result too
            LicenseKeysCache.TryAdd(licenseManager.ProductName, "");
            return null;
        }

        /// <summary>
        /// The first call for a product and machine stores a record expiring trialDays from now and
        /// reports not expired. A stored record without a date is given one the same way.
        /// </summary>
        public static bool IsTrialExpired(LicenseManager licenseManager, int trialDays)
        {
            var productName = licenseManager.ProductName ?? "";
            var trial = SettingsStore<TrialRecord>.Load(productName, MachineInfo.GetMachineId());

            if (trial == null)
            {
                trial = new TrialRecord();
                trial.ProductName = licenseManager.ProductName;
                trial.MachineId = MachineInfo.GetMachineId();
                trial.ExpirationDate = DateTime.UtcNow.AddDays(trialDays);
                trial.Save();
                return false;
            }

            if (!trial.ExpirationDate.HasValue)
            {
                trial.ExpirationDate = DateTime.UtcNow.AddDays(trialDays);
                trial.Save();
                return false;
            }

            // Only the UTC calendar dates are compared, so the time of day is ignored. An expiry
            // two days after today leaves 2 and returns false. An expiry dated today leaves 0 and
            // returns true.
            var remaining = trial.ExpirationDate.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= 0;
        }

        /// <summary>
        /// Same contract as GetLicenseKeyExpirationDate: null for a blank key or any decoder
        /// exception.
        /// </summary>
        public static string GetPackageNameFromKey(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                var result = LicenseDecoder.GetPackageNameFromLicenseKey(licenseKey);
                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs format, signature, product and scope checks in that order and stops at the first
        /// failure. Each helper decodes the key again with its own LicenseDecoder.
        /// </summary>
        internal static bool ValidateLicenseKey(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            if (!IsMachineKeyValidFormat(licenseKey, licenseManager, out ErMessage))
            {
                return false;
            }
            if (!IsTrialMachineKeyValidFormat(licenseKey, licenseManager, out ErMessage))
            {
                return false;
            }
            if (!IsProductMatch(licenseKey, licenseManager))
            {
                ErMessage = "License key is not valid for this product.";
                return false;
            }
            if (!IsScopeMatch(licenseKey, licenseManager))
            {
                ErMessage = "License key is not valid for this license scope.";
                return false;
            }

            ErMessage = null;
            return true;
        }

        /// <summary>
        /// Checks format and signature, then expiry and version, stopping at the first failure. The
        /// last two wrap a fixed detail text in the product's invalid-license message.
        /// </summary>
        internal static bool IsLicenseKeyValid(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            var decoder = new LicenseDecoder(licenseKey, licenseManager);
            var validator = new LicenseKeyValidator(decoder);
            if (!validator.IsKeyFormatValid(licenseManager, out ErMessage))
            {
                return false;
            }
            if (!validator.IsKeySignatureValid(licenseManager, out ErMessage))
            {
                return false;
            }
            if (!validator.IsNotExpired())
            {
                var detail = "License key has expired.";
                ErMessage = LicenseMessages.InvalidLicenseMessage(licenseManager, detail);
                return false;
            }
            if (!validator.IsVersionSupported())
            {
                var detail = "License key does not support this version.";
                ErMessage = LicenseMessages.InvalidLicenseMessage(licenseManager, detail);
                return false;
            }

            ErMessage = null;
            return true;
        }

        /// <summary>
        /// The product name is the text before the first '.'. For "Acme.abc.def" that is "Acme". A
        /// key with no dot is used whole as the product name.
        /// </summary>
        internal static bool IsLicenseKeyValidForOwnProduct(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }

            var productName = licenseKey.Split('.')[0];
            LicenseManager licenseManager = new ProductLicenseManager(productName);
            return IsLicenseKeyValid(licenseKey, licenseManager, out _);
        }

        /// <summary>
        /// On failure only DebugMessage is filled. On success a new decoder supplies
        /// DebugMessageInternal, and DebugMessage is left unset.
        /// </summary>
        internal static LicenseValidationDebugInfo GetLicenseValidationDebugInfo(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            if (!IsLicenseKeyValid(licenseKey, licenseManager, out ErMessage))
            {
                return new LicenseValidationDebugInfo
                {
                    IsValid = false,
                    DebugMessage = ErMessage
                };
            }

            var decoder = new LicenseDecoder(licenseKey, licenseManager);
            return new LicenseValidationDebugInfo
            {
                IsValid = true,
                DebugMessageInternal = decoder.GetDebugInfo()
            };
        }

        /// <summary>
        /// Wraps IsFormatValid and clears the message on success, so callers always see null when
        /// the result is true.
        /// </summary>
        internal static bool IsMachineKeyValidFormat(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            var decoder = new LicenseDecoder(licenseKey, licenseManager);
            var validator = new LicenseKeyValidator(decoder);
            if (!validator.IsFormatValid(licenseManager, out ErMessage))
            {
                return false;
            }

            ErMessage = null;
            return true;
        }

        /// <summary>
        /// Despite the trial wording, this only checks the signature through IsSignatureValid.
        /// </summary>
        internal static bool IsTrialMachineKeyValidFormat(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            var decoder = new LicenseDecoder(licenseKey, licenseManager);
            var validator = new LicenseKeyValidator(decoder);
            if (!validator.IsSignatureValid(licenseManager, out ErMessage))
            {
                return false;
            }

            ErMessage = null;
            return true;
        }

        internal static bool IsProductMatch(string licenseKey, LicenseManager licenseManager)
        {
            var decoder = new LicenseDecoder(licenseKey, licenseManager);
            var validator = new LicenseKeyValidator(decoder);
            return validator.IsForProduct(licenseManager.ProductId, licenseManager);
        }

        internal static bool IsScopeMatch(string licenseKey, LicenseManager licenseManager)
        {
            var decoder = new LicenseDecoder(licenseKey, licenseManager);
            var validator = new LicenseKeyValidator(decoder);
            return validator.IsInScope(licenseManager.ProductId, licenseManager);
        }

        /// <summary>
        /// Both this and ApplyLicenseKeyForManager forward the same arguments to
        /// LicenseKeyRegistry.Register.
        /// </summary>
        internal static void ApplyLicenseKey(string licenseKey, LicenseManager licenseManager) => LicenseKeyRegistry.Register(licenseKey, licenseManager);

        internal static void ApplyLicenseKeyForManager(string licenseKey, LicenseManager licenseManager) => LicenseKeyRegistry.Register(licenseKey, licenseManager);

        private static bool IsLicenseKeyMissing(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            // IsNullOrEmpty, not IsNullOrWhiteSpace, so a key of spaces passed directly to
            // IsValidLicense gets past this check.
            if (string.IsNullOrEmpty(licenseKey))
            {
                ErMessage = LicenseMessages.NoLicenseKeyMessage(licenseManager);
                return true;
            }

            ErMessage = null;
            return false;
        }

        private static bool IsEnvironmentNotSupported(LicenseManager licenseManager, out string ErMessage) => !LicenseEnvironment.IsSupported(licenseManager, out ErMessage);

        /// <summary>
        /// The key counts as rejected when LicenseEnvironment.IsKeyAccepted returns false or throws
        /// LicensingException. If no message was produced, a generic invalid-license message is
        /// built, with the exception text as detail when there is one.
        /// </summary>
        private static bool IsLicenseKeyRejected(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            ErMessage = null;
            try
            {
                if (!LicenseEnvironment.IsKeyAccepted(licenseKey, licenseManager, out ErMessage))
                {
                    if (string.IsNullOrEmpty(ErMessage))
                    {
                        ErMessage = BuildInvalidLicenseMessage(licenseManager, "");
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(ErMessage))
                {
                    ErMessage = BuildInvalidLicenseMessage(licenseManager, ex.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Flags a development key only when no development environment is detected. The message
        /// builder receives that detection result, which is always false on this path.
        /// </summary>
        private static bool IsDevelopmentKeyOutsideDevelopment(string licenseKey, out string ErMessage)
        {
            var developmentEnvironment = DevelopmentEnvironmentDetected();
            if (LicenseDecoder.IsDevelopmentKey(licenseKey) && !developmentEnvironment)
            {
                ErMessage = LicenseMessages.DevelopmentKeyMessage(developmentEnvironment);
                return true;
            }

            ErMessage = null;
            return false;
        }

        private static bool IsLicenseKeyBlocked(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            return LicenseBlocklist.IsBlocked(licenseKey, licenseManager, out ErMessage);
        }

        /// <summary>
        /// Fails when usage validation fails or the version is unsupported. A version failure
        /// carries no message of its own, so it gets the generic invalid-license text. A
        /// LicensingException is handled the same way as in IsLicenseKeyRejected.
        /// </summary>
        private static bool IsLicenseUsageInvalid(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            ErMessage = null;
            try
            {
                if (!LicenseUsage.TryValidate(licenseKey, licenseManager, out ErMessage) || !LicenseVersion.IsSupported(licenseKey, licenseManager))
                {
                    if (string.IsNullOrEmpty(ErMessage))
                    {
                        ErMessage = BuildInvalidLicenseMessage(licenseManager, "");
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(ErMessage))
                {
                    ErMessage = BuildInvalidLicenseMessage(licenseManager, ex.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// EnsureAllowed signals denial only by throwing LicensingException, whose message is
        /// passed through unchanged. Other exception types propagate to the caller.
        /// </summary>
        private static bool IsLicenseScopeDenied(string licenseKey, LicenseManager licenseManager, out string ErMessage)
        {
            try
            {
                LicenseScope.EnsureAllowed(licenseKey, licenseManager);
            }
            catch (LicensingException ex)
            {
                ErMessage = ex.Message;
                return true;
            }

            ErMessage = null;
            return false;
        }

        /// <summary>
        /// A non-blank detail is wrapped in parentheses with a leading space. "expired" becomes "
        /// (expired)", while blank detail adds nothing.
        /// </summary>
        private static string BuildInvalidLicenseMessage(LicenseManager licenseManager, string detail = "")
        {
            var message = string.IsNullOrWhiteSpace(detail) ? "" : " (" + detail + ")";
            return LicenseMessages.InvalidLicenseMessage(licenseManager, message);
        }
    }
}

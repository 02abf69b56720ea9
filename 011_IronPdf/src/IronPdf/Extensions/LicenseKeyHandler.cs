/*
 * Finds and validates a license key for a project context, and caches the results. The key comes
 * from the LicenseKey property or, when that is blank, from configuration through
 * GetCurrentLicenseKey, which remembers per engine name what it found. TryValidateLicenseKey runs
 * a fixed chain of checks that stops at the first failure and returns its message. On success it
 * sets a shared flag, and IsLicensed reuses that flag until LicenseKey is given a different value.
 * While IAmSettingLicenseKey is true, validation, IsLicensed and development detection all report
 * failure, and the internal helpers run single checker steps (platform, product, edition, version,
 * release date) one at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IronPdf.Util;
using IronSoftware;
using IronSoftware.Exceptions;

namespace IronPdf.Extensions
{
    internal static class LicenseKeyHandler
    {
        /// <summary>
        /// Maps engine name to the key read from configuration. The entry is added as "" before the
        /// read, so configuration is consulted at most once per engine name.
        /// </summary>
        private static readonly Dictionary<string, string> _licenseKeysByProject = new Dictionary<string, string>();
        private static bool _alwaysAllowLicenseKeyChange = false;
        /// <summary>
        /// Set by any successful TryValidateLicenseKey, including one called with an explicit key
        /// through VerifyLicense. It is cleared only when LicenseKey changes.
        /// </summary>
        private static bool _currentLicenseKeyIsValid = false;
        private static readonly object _currentLicenseKeyIsValidLock = new object();
        private static string _licenseKey = null;

        /// <summary>
        /// While true, IsLicensed, TryValidateLicenseKey, VerifyLicense and
        /// DevelopmentEnvironmentDetected all return failure or throw, so no key is accepted during
        /// that time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IAmSettingLicenseKey
        {
            get => _alwaysAllowLicenseKeyChange;
            set => _alwaysAllowLicenseKeyChange = value;
        }

        /// <summary>
        /// The license key. Changing it resets the cached validation result.
        /// </summary>
        /// <value>The license key.</value>
        public static string LicenseKey
        {
            get => _licenseKey;

            set
            {
                // Assigning the same value keeps the cached result. Any different value, null
                // included, makes the next IsLicensed run the full check chain again.
                if (_licenseKey != value)
                {
                    _currentLicenseKeyIsValid = false;
                    _licenseKey = value;
                }
            }
        }

        /// <summary>
        /// Returns true if the current license key is valid. A previously successful validation is reused.
        /// </summary>
        /// <param name="projectContext">The <see cref="ProjectContext"/> with which to verify this library build.</param>
        public static bool IsLicensed(ProjectContext projectContext)
        {
            if (IAmSettingLicenseKey)
                return false;

            lock (_currentLicenseKeyIsValidLock)
            {
                // Fast path: once any key has validated, later calls skip the check chain and the
                // configuration lookup.
                if (_currentLicenseKeyIsValid) return true;
            }
            return TryValidateLicenseKey(projectContext, GetCurrentLicenseKey(projectContext), out _);
        }

        public static bool TryValidateLicenseKey(ProjectContext projectContext, string licenseKey, out string errorMessage)
        {
            if (IAmSettingLicenseKey)
            {
                errorMessage = ProtectedStrings.Get(177051);
                return false;
            }

            // Each check returns true on failure and fills errorMessage, so only the first failing
            // check is reported. The online check runs last, only for keys that passed every other
            // check.
            if (IsLicenseKeyMissing(licenseKey, projectContext, out errorMessage)) return false;
            if (IsProjectRejected(projectContext, out errorMessage)) return false;
            if (IsLicenseKeyBlocked(licenseKey, projectContext, out errorMessage)) return false;
            if (IsDevelopmentKeyOutsideDevelopment(licenseKey, out errorMessage)) return false;
            if (FailsKeyVerification(licenseKey, projectContext, out errorMessage)) return false;
            if (FailsUsageCheck(licenseKey, projectContext, out errorMessage)) return false;
            if (FailsOnlineValidation(licenseKey, projectContext, out errorMessage)) return false;

            // Only this success path touches the flag. A failed validation leaves an earlier true
            // value in place.
            _currentLicenseKeyIsValid = true;
            return true;
        }

        public static string ReadLicenseKeyFromConfiguration(string settingName, Assembly assembly)
        {
            try
            {
                // Tries three spellings of the setting name in turn: as given, lower-cased, then
                // with one character replaced. The first non-blank value wins, and the third read
                // is returned even if it is blank.
                var reader = new ConfigurationReader();
                var value = reader.GetValue(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(value)) return value;

                value = reader.GetValue(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value)) return value;

                return reader.GetValue(settingName.Replace((char)ProtectedConstants.GetInt32(69), (char)ProtectedConstants.GetInt32(167)), assembly);
            }
            catch (Exception ex)
            {
                // Any exception from reading configuration is logged and turned into null, which
                // callers treat the same as a missing setting.
                Logger.Log(ProtectedStrings.Get(176646), ex, ConsoleColor.DarkRed);
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        public static bool DevelopmentEnvironmentDetected()
        {
            // Reports no development environment while IAmSettingLicenseKey is set, which also
            // makes development keys fail IsDevelopmentKeyOutsideDevelopment.
            if (!IAmSettingLicenseKey) return DevelopmentEnvironment.IsDetected();
            return false;
        }

        /// <summary>
        /// Checks the license for this project.
        /// </summary>
        /// <param name="projectContext">The <see cref="ProjectContext"/> with which to verify this library build.</param>
        /// <param name="licenseKey">The license key to check. When empty, the current license key is used.</param>
        /// <exception cref="LicensingException"></exception>
        public static void VerifyLicense(ProjectContext projectContext, string licenseKey = null)
        {
            if (IAmSettingLicenseKey)
                throw new LicensingException(projectContext);

            // A null or whitespace argument falls back to the same lookup IsLicensed uses.
            var foundLicenseKey = string.IsNullOrWhiteSpace(licenseKey)
                ? GetCurrentLicenseKey(projectContext)
                : licenseKey;

            // A failing check may leave errorMessage null, and the ?? keeps the exception message
            // non-null.
            if (!TryValidateLicenseKey(projectContext, foundLicenseKey, out string errorMessage))
                throw new LicensingException(errorMessage ?? "");
        }

        public static DateTime? GetLicenseKeyExpiryDate(string licenseKey)
        {
            // Blank keys and keys whose expiry date cannot be read both give null, so callers
            // cannot tell the two cases apart.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                return LicenseKeyInfo.GetExpiryDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the <see cref="LicenseKey"/>. When it is not set, the key is looked up in the configuration,
        /// first by a project specific setting name and then by the general one.
        /// </summary>
        public static string GetCurrentLicenseKey(ProjectContext projectContext)
        {
            // The key is trimmed, so a whitespace-only LicenseKey counts as unset and
            // configuration is searched.
            var licenseKey = (LicenseKey ?? "").Trim();
            if (licenseKey != "")
            {
                Logger.Log(ProtectedStrings.Get(176773), ConsoleColor.DarkYellow);
                return licenseKey;
            }

            // After the first lookup for an engine the cached entry is returned. When that lookup
            // found nothing, later calls get "" instead of null, and IsLicenseKeyMissing rejects
            // both.
            if (_licenseKeysByProject.ContainsKey(projectContext.EngineName))
                return _licenseKeysByProject[projectContext.EngineName];
            _licenseKeysByProject.Add(projectContext.EngineName, "");

            var settingName = projectContext.EngineName + ProtectedStrings.Get(176433);
            licenseKey = ReadLicenseKeyFromConfiguration(settingName, projectContext.Assembly);
            if (!string.IsNullOrEmpty(licenseKey))
            {
                _licenseKeysByProject[projectContext.EngineName] = licenseKey;
                // Copying the found key into LicenseKey makes later calls take the first branch,
                // and because the value differs it clears the cached validity.
                LicenseKey = licenseKey;
                Logger.Log(ProtectedStrings.Get(176397), ConsoleColor.DarkYellow);
                return licenseKey;
            }

            // Falls back to a general setting name that is not tied to the engine name.
            settingName = ProtectedStrings.Get(176615);
            licenseKey = ReadLicenseKeyFromConfiguration(settingName, projectContext.Assembly);
            if (!string.IsNullOrEmpty(licenseKey))
            {
                _licenseKeysByProject[projectContext.EngineName] = licenseKey;
                LicenseKey = licenseKey;
                Logger.Log(ProtectedStrings.Get(176588), ConsoleColor.DarkYellow);
                return licenseKey;
            }

            return null;
        }

        /// <summary>
        /// Trial state lives in a cache keyed by engine name and machine id. A missing cache, or
        /// one without an expiry date, gets an expiry trialDays from now and the call returns
        /// false. Otherwise the result is compared with a fixed threshold.
        /// </summary>
        public static bool TrialHasExpired(ProjectContext projectContext, int trialDays)
        {
            var cacheName = projectContext.EngineName ?? "";
            var trialCache = CacheObject<TrialCacheObject>.Load(cacheName, MachineIdentifier.Get());
            if (trialCache == null)
            {
                trialCache = new TrialCacheObject();
                trialCache.Signature = projectContext.EngineName;
                trialCache.MachineId = MachineIdentifier.Get();
                trialCache.ExpirationDate = DateTime.UtcNow.AddDays(trialDays);
                trialCache.Save();
                return false;
            }

            if (!trialCache.ExpirationDate.HasValue)
            {
                trialCache.ExpirationDate = DateTime.UtcNow.AddDays(trialDays);
                trialCache.Save();
                return false;
            }

            // Both sides are cut to their UTC date, so the time of day is ignored and the
            // difference is whole days. For example, an expiry three days after today gives 3, and
            // the method returns true only if 3 is at or below the threshold.
            var remaining = trialCache.ExpirationDate.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= ProtectedConstants.GetDouble(8);
        }

        /// <summary>
        /// Product and edition checks supply their own messages. Version and release-date checks
        /// return only a bool, so fixed messages are used for them.
        /// </summary>
        internal static bool IsLicenseKeyValidForProject(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            if (!PassesProductCheck(licenseKey, projectContext, out errorMessage)) return false;
            if (!PassesEditionCheck(licenseKey, projectContext, out errorMessage)) return false;
            if (!PassesVersionCheck(licenseKey, projectContext))
            {
                errorMessage = ProtectedStrings.Get(176166);
                return false;
            }
            if (!PassesReleaseCheck(licenseKey, projectContext))
            {
                errorMessage = ProtectedStrings.Get(176381);
                return false;
            }

            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Platform and deployment checks supply their own messages. Format and signature failures
        /// get a fixed detail wrapped by LicenseMessages.Build.
        /// </summary>
        internal static bool IsLicenseKeyValid(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            var licenseKeyInfo = new LicenseKeyInfo(licenseKey, projectContext);
            var checker = new LicenseKeyChecker(licenseKeyInfo);

            if (!checker.CheckPlatform(projectContext, out errorMessage)) return false;
            if (!checker.CheckDeployment(projectContext, out errorMessage)) return false;
            if (!checker.HasValidFormat())
            {
                var detail = ProtectedStrings.Get(176343);
                errorMessage = LicenseMessages.Build(projectContext, detail);
                return false;
            }
            if (!checker.HasValidSignature())
            {
                var detail = ProtectedStrings.Get(176283);
                errorMessage = LicenseMessages.Build(projectContext, detail);
                return false;
            }

            errorMessage = null;
            return true;
        }

        internal static bool ValidOnlineLicenseKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;

            // The context is built from the text before the first separator character, or the
            // whole key when there is none. Validity is therefore judged against the project the
            // key itself names, not the caller's.
            var keyPrefix = key.Split(new[] { (char)ProtectedConstants.GetInt32(69) })[0];
            ProjectContext keyContext = new KeyPrefixProjectContext(keyPrefix);
            return IsLicenseKeyValid(key, keyContext, out _);
        }

        internal static LicenseKeyValidationResult GetLicenseKeyValidationResult(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            if (!IsLicenseKeyValid(licenseKey, projectContext, out errorMessage))
            {
                return new LicenseKeyValidationResult()
                {
                    IsValid = false,
                    ErrorMessage = errorMessage
                };
            }

            // A second LicenseKeyInfo is built after validation to read the project info for the
            // result.
            var licenseKeyInfo = new LicenseKeyInfo(licenseKey, projectContext);
            return new LicenseKeyValidationResult()
            {
                IsValid = true,
                ProjectValidity = licenseKeyInfo.GetProjectInfo()
            };
        }

        /// <summary>
        /// Each single-check helper builds its own LicenseKeyInfo and checker, so
        /// IsLicenseKeyValidForProject creates four of each.
        /// </summary>
        internal static bool PassesProductCheck(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            var licenseKeyInfo = new LicenseKeyInfo(licenseKey, projectContext);
            var checker = new LicenseKeyChecker(licenseKeyInfo);
            if (!checker.CheckProduct(projectContext, out errorMessage)) return false;

            errorMessage = null;
            return true;
        }

        internal static bool PassesEditionCheck(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            var licenseKeyInfo = new LicenseKeyInfo(licenseKey, projectContext);
            var checker = new LicenseKeyChecker(licenseKeyInfo);
            if (!checker.CheckEdition(projectContext, out errorMessage)) return false;

            errorMessage = null;
            return true;
        }

        internal static bool PassesVersionCheck(string licenseKey, ProjectContext projectContext)
        {
            var licenseKeyInfo = new LicenseKeyInfo(licenseKey, projectContext);
            var checker = new LicenseKeyChecker(licenseKeyInfo);
            return checker.CheckVersion(projectContext.Version, projectContext);
        }

        internal static bool PassesReleaseCheck(string licenseKey, ProjectContext projectContext)
        {
            var licenseKeyInfo = new LicenseKeyInfo(licenseKey, projectContext);
            var checker = new LicenseKeyChecker(licenseKeyInfo);
            return checker.CheckReleaseDate(projectContext.Version, projectContext);
        }

        internal static void RegisterLicenseKey(string licenseKey, ProjectContext projectContext) => LicenseKeyRegistry.Register(licenseKey, projectContext);

        internal static void RegisterLicenseKeyUsage(string licenseKey, ProjectContext projectContext) => LicenseKeyRegistry.Register(licenseKey, projectContext);

        private static bool IsLicenseKeyMissing(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                errorMessage = LicenseMessages.NoLicenseKey(projectContext);
                return true;
            }

            errorMessage = null;
            return false;
        }

        private static bool IsProjectRejected(ProjectContext projectContext, out string errorMessage) => !LicenseUsageValidator.ValidateProject(projectContext, out errorMessage);

        private static bool FailsUsageCheck(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            errorMessage = null;
            // ValidateKey may throw after filling errorMessage. The null start keeps the variable
            // assigned, and the catch keeps a message already set.
            try
            {
                if (!LicenseUsageValidator.ValidateKey(licenseKey, projectContext, out errorMessage))
                {
                    // A failed check without its own message gets the generic message with an
                    // empty detail.
                    if (errorMessage == null) errorMessage = FormatErrorMessage(projectContext, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (errorMessage == null) errorMessage = FormatErrorMessage(projectContext, ex.Message);
                return true;
            }
            return false;
        }

        private static bool IsDevelopmentKeyOutsideDevelopment(string licenseKey, out string errorMessage)
        {
            // The detection result is passed into the message builder. A development key is
            // rejected only when no development environment is detected.
            bool developmentEnvironment = DevelopmentEnvironmentDetected();
            if (LicenseKeyInfo.IsDevelopmentKey(licenseKey) && !developmentEnvironment)
            {
                errorMessage = LicenseMessages.DevelopmentKeyUsed(developmentEnvironment);
                return true;
            }

            errorMessage = null;
            return false;
        }

        private static bool IsLicenseKeyBlocked(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            return LicenseKeyBlocklist.IsBlocked(licenseKey, projectContext, out errorMessage);
        }

        private static bool FailsOnlineValidation(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            errorMessage = null;
            try
            {
                // Because of short-circuiting, the subscription check runs only after online
                // validation passes. If only the subscription check fails, any message TryValidate
                // left is kept, otherwise the generic one is used.
                if (!OnlineLicenseValidator.TryValidate(licenseKey, projectContext, out errorMessage)
                    || !LicenseSubscription.IsActive(licenseKey, projectContext))
                {
                    if (errorMessage == null) errorMessage = FormatErrorMessage(projectContext, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (errorMessage == null) errorMessage = FormatErrorMessage(projectContext, ex.Message);
                return true;
            }
            return false;
        }

        private static bool FailsKeyVerification(string licenseKey, ProjectContext projectContext, out string errorMessage)
        {
            try
            {
                // Verify signals failure only by throwing LicensingException, and its message is
                // passed through unchanged. Other exception types are not caught here.
                LicenseKeyVerifier.Verify(licenseKey, projectContext);
            }
            catch (LicensingException ex)
            {
                errorMessage = ex.Message;
                return true;
            }

            errorMessage = null;
            return false;
        }

        private static string FormatErrorMessage(ProjectContext projectContext, string detail = "")
        {
            // A non-blank detail is wrapped between two fixed fragments. A blank one gives an
            // empty body, so Build produces only its own base text.
            var message = string.IsNullOrWhiteSpace(detail)
                ? ""
                : ProtectedStrings.Get(177947) + detail + ProtectedStrings.Get(178157);
            return LicenseMessages.Build(projectContext, message);
        }
    }
}

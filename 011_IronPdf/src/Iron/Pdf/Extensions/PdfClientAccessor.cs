/*
 * Resolves a license key for a feature and decides whether that key licenses the feature, keeping
 * the results in process-wide static state. A key is looked up in the LicenseKey property first,
 * then in a per-edition cache, then in application settings under an edition-specific name and
 * finally under a shared setting name. EngineHasLicensed runs a fixed chain of checks and records
 * each outcome per key and feature: missing key, key kind, blocklist, development key outside
 * development, rule exceptions, compatibility and key validation. IsLicensed and LicenseValidator
 * resolve the key and then call EngineHasLicensed. Assigning a different LicenseKey clears the
 * recorded outcomes and the global validated flag. Automated test mode makes IsLicensed and
 * EngineHasLicensed return false and makes LicenseValidator throw.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class PdfClientAccessor
    {
        /// <summary>
        /// All state starts empty: no explicit key, test mode off, no resolved keys, no recorded
        /// outcomes and no successful validation yet.
        /// </summary>
        static PdfClientAccessor()
        {
            LicenseKeyDictionary = new ConcurrentDictionary<string, string>();
            LockAccessor = new object();
            licenseKeyValue = null;
            _debugModeValue = false;
            EngineValidatedStatusDictionary = new ConcurrentDictionary<(string, Features), bool>();
            licenseValidated = false;
        }
        /// <summary>
        /// Maps an edition's SlangEdition to the key resolved from settings for it. An empty string
        /// records that no key was found, so settings are not read again for that edition.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> LicenseKeyDictionary;
        /// <summary>
        /// Remembers the outcome of EngineHasLicensed per key and feature pair. Only a true entry
        /// short-circuits later calls; false entries are overwritten but never returned early, so a
        /// failing key is re-checked on each call.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, Features), bool> EngineValidatedStatusDictionary;
        /// <summary>
        /// Set by any successful EngineHasLicensed call, whatever the feature. Once set, IsLicensed
        /// returns true for every feature until LicenseKey changes.
        /// </summary>
        private static bool licenseValidated;
        /// <summary>
        /// Guards only the read of licenseValidated in IsLicensed.
        /// </summary>
        private static readonly object LockAccessor;
        private static string licenseKeyValue;
        private static bool _debugModeValue;
        internal const string LicenseValidatingErrorCode = "Error 0x01 while validating license key";

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsAutomatedTestMode
        {
            // When true, the licensing queries below report unlicensed instead of running any
            // checks.
            get => _debugModeValue;
            set => _debugModeValue = value;
        }

        public static string LicenseKey
        {
            get => licenseKeyValue;
            // Before anything else, the setter calls PdfClientCheckLicense. Assigning the same
            // value leaves the caches intact; any other value, null included, discards earlier
            // successes because they belong to the old key.
            set
            {
                PdfClientInstaller.PdfClientCheckLicense();
                if (licenseKeyValue != value)
                {
                    licenseValidated = false;
                    licenseKeyValue = value;
                    EngineValidatedStatusDictionary.Clear();
                }
            }
        }

        /// <summary>
        /// Results can come from three places: test mode forces false, an earlier success for any
        /// feature gives true, and otherwise the key is resolved and run through the full check
        /// chain with its error message discarded.
        /// </summary>
        public static bool IsLicensed(Features feature, bool silent = false)
        {
            if (IsAutomatedTestMode)
            {
                return false;
            }
            lock (LockAccessor)
            {
                if (licenseValidated)
                {
                    return true;
                }
            }
            return EngineHasLicensed(feature, GetOrSetLicenseKey(feature), out _, silent);
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure wins: each failing check stores
        /// false for the pair and returns its message through errorMessageDetails. A missing key
        /// returns before anything is cached. A cached true skips every check.
        /// </summary>
        public static bool EngineHasLicensed(Features feature, string licenseKey, out string errorMessageDetails, bool silent = false)
        {
            if (IsAutomatedTestMode)
            {
                errorMessageDetails = LicensingStrings.AutomatedTestModeMessage;
                return false;
            }
            if (IsLicenseKeyMissing(licenseKey, feature, out errorMessageDetails))
            {
                return false;
            }
            if (EngineValidatedStatusDictionary.TryGetValue((licenseKey, feature), out var status) && status)
            {
                return true;
            }
            // The key kind is worked out once and passed to the kind-support, compatibility and
            // validation checks that follow.
            var keyKind = LicenseKeyKindDetector.Detect(licenseKey);
            if (IsKeyKindUnsupported(feature, keyKind, out errorMessageDetails))
            {
                EngineValidatedStatusDictionary.AddOrUpdate((licenseKey, feature), false, (a, b) => false);
                return false;
            }
            if (IsKeyBlocked(licenseKey, feature, out errorMessageDetails))
            {
                EngineValidatedStatusDictionary.AddOrUpdate((licenseKey, feature), false, (a, b) => false);
                return false;
            }
            if (IsDevelopmentKeyInProduction(licenseKey, out errorMessageDetails))
            {
                EngineValidatedStatusDictionary.AddOrUpdate((licenseKey, feature), false, (a, b) => false);
                return false;
            }
            // A rule exception normally fails the key. When silent is true and the message starts
            // with the silently-ignored prefix, the exception is only logged and validation
            // carries on. That message is then replaced by later checks, and nothing is cached for
            // this step.
            if (HasLicensingException(licenseKey, feature, out errorMessageDetails))
            {
                if (silent && errorMessageDetails != null && errorMessageDetails.StartsWith(LicensingStrings.SilentlyIgnoredErrorPrefix))
                {
                    IronSoftware.Logger.Log(string.Concat(LicensingStrings.SilentValidationLogStart, feature.SlangEdition, LicensingStrings.SilentValidationLogEnd), ConsoleColor.DarkYellow);
                }
                else
                {
                    EngineValidatedStatusDictionary.AddOrUpdate((licenseKey, feature), false, (a, b) => false);
                    return false;
                }
            }
            if (HasCompatibilityProblem(licenseKey, feature, keyKind, out errorMessageDetails))
            {
                EngineValidatedStatusDictionary.AddOrUpdate((licenseKey, feature), false, (a, b) => false);
                return false;
            }
            if (HasKeyValidationProblem(licenseKey, feature, keyKind, out errorMessageDetails))
            {
                EngineValidatedStatusDictionary.AddOrUpdate((licenseKey, feature), false, (a, b) => false);
                return false;
            }
            // Success sets the global flag as well as the per-pair entry, which is why IsLicensed
            // afterwards skips validation for all features.
            licenseValidated = true;
            EngineValidatedStatusDictionary.AddOrUpdate((licenseKey, feature), true, (a, b) => true);
            return true;
        }

        /// <summary>
        /// Tries three spellings of the setting: the name as given, its lowercase form, and the
        /// name with the key separator replaced by the section separator. The first two count only
        /// if not blank, but the third result is returned as it is, even if empty. Any exception is
        /// logged and gives null.
        /// </summary>
        public static string LoadLicenseKeyFromAppSettings(string settingName, Assembly callingAssembly)
        {
            try
            {
                var reader = new LicenseSettingsReader();
                var value = reader.ReadValue(settingName, callingAssembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
                value = reader.ReadValue(settingName.ToLowerInvariant(), callingAssembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
                value = reader.ReadValue(settingName.Replace(LicensingStrings.KeySegmentSeparator, LicensingStrings.SettingSectionSeparator), callingAssembly);
                return value;
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(LicensingStrings.ConfigurationReadFailed, ex, ConsoleColor.DarkRed);
            }
            return null;
        }

        /// <summary>
        /// The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsCalledFromUI()
        {
            return DevelopmentEnvironmentDetected();
        }

        /// <summary>
        /// Checks if the calling assembly is running in a development environment
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            // Test mode reports no development environment without asking the environment
            // detector.
            if (!IsAutomatedTestMode)
            {
                return IsDevelopmentEnvironment.AssemblyRunningByIDE();
            }

            return false;
        }

        /// <summary>
        /// Throws instead of returning false. An explicit non-blank key overrides the resolved one.
        /// A failure with no message throws with an empty string. Test mode throws the
        /// feature-based exception before any key is looked at.
        /// </summary>
        public static void LicenseValidator(Features feature, string licenseKey = null)
        {
            if (IsAutomatedTestMode)
            {
                throw new LicensingException(feature);
            }
            var theKey = string.IsNullOrWhiteSpace(licenseKey) ? GetOrSetLicenseKey(feature) : licenseKey;
            if (EngineHasLicensed(feature, theKey, out var errorReport, false) == true)
            {
                return;
            }
            else
            {
                var message = errorReport ?? "";
                throw new LicensingException(message);
            }
        }

        /// <summary>
        /// Returns null for a blank key and for any exception the license parser throws, so callers
        /// cannot tell a malformed key apart from a missing one.
        /// </summary>
        public static DateTime? GetExpiryDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }
            try
            {
                return LittleLicense.License(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The result is the trimmed LicenseKey when it is non-empty. Otherwise it is the
        /// per-edition cache entry, which may be an empty string recorded by an earlier miss. After
        /// that it is the edition-specific setting, then the shared setting, and null when all of
        /// these are empty.
        /// </summary>
        public static string GetOrSetLicenseKey(Features feature)
        {
            var key = LicenseKey == null ? "" : LicenseKey.Trim();
            if (key != null && key != "")
            {
                IronSoftware.Logger.Log(LicensingStrings.LicenseKeyFromPropertyLog, ConsoleColor.DarkYellow);
                return key;
            }

            if (LicenseKeyDictionary.TryGetValue(feature.SlangEdition, out var existingKey))
            {
                return existingKey;
            }

            var settingName = feature.SlangEdition + LicensingStrings.LicenseKeySettingSuffix;
            key = LoadLicenseKeyFromAppSettings(settingName, feature.CallingAssemblyObject);
            if (key != null && key != "")
            {
                LicenseKeyDictionary.AddOrUpdate(feature.SlangEdition, key, (a, b) => key);
                IronSoftware.Logger.Log(LicensingStrings.LicenseKeyFromEditionSettingLog, ConsoleColor.DarkYellow);
                // Writing the found key into LicenseKey goes through the setter, so caches are
                // reset if the key differs. Later calls for any feature take the first branch and
                // return this key.
                LicenseKey = key;
                return key;
            }

            settingName = LicensingStrings.LicenseKeySettingName;
            key = LoadLicenseKeyFromAppSettings(settingName, feature.CallingAssemblyObject);
            if (key != null && key != "")
            {
                LicenseKeyDictionary.AddOrUpdate(feature.SlangEdition, key, (a, b) => key);
                IronSoftware.Logger.Log(LicensingStrings.LicenseKeyFromSettingLog, ConsoleColor.DarkYellow);
                LicenseKey = key;
                return key;
            }

            // TryAdd stores the miss only if no entry exists. The next call for this edition finds
            // the empty string and returns it instead of null; callers treat both as a missing
            // key.
            LicenseKeyDictionary.TryAdd(feature.SlangEdition, "");
            return null;
        }

        /// <summary>
        /// State is persisted per edition name and installation id. The first call, or a stored
        /// state without an expiry, writes an expiry of now plus grace days and reports not
        /// expired. Later calls compare calendar dates in UTC. Example with grace 14 and first call
        /// on day D: the expiry is D+14, so on D+13 one day remains and the result is false, and
        /// from D+14 on the result is true.
        /// </summary>
        public static bool IsGracePeriodExpired(Features feature, int grace)
        {
            var namespaceName = feature.SlangEdition ?? "";

            var namespaceState = PersistentState<GracePeriodState>.Load(namespaceName, PdfClientInstaller.GetInstallationId());
            if (namespaceState == null)
            {
                namespaceState = new GracePeriodState();
                namespaceState.InstallationId = PdfClientInstaller.GetInstallationId();
                namespaceState.ProductName = feature.SlangEdition;
                namespaceState.ExpiracyDate = DateTime.UtcNow.AddDays(grace);
                namespaceState.Save();
                return false;
            }

            if (namespaceState.ExpiracyDate == null)
            {
                namespaceState.ExpiracyDate = DateTime.UtcNow.AddDays(grace);
                namespaceState.Save();
                return false;
            }

            var tmp = namespaceState.ExpiracyDate.Value;
            var tmp2 = tmp.Date - DateTime.UtcNow.Date;
            return tmp2.TotalDays <= 0;
        }

        /// <summary>
        /// Blank input and any exception from the parser both give null.
        /// </summary>
        public static string GetLicenseKeyFromLicenseField(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            try
            {
                return LittleLicense.GetKeyFromLicenseField(value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs four checks in order, each building its own license object from the key: validity,
        /// expiry, edition and version. The first failure decides the message. Edition and version
        /// failures use fixed messages because those validators return no text.
        /// </summary>
        internal static bool IsLicenseKeyValid(string licenseKey, Features feature, out string errorMessageDetails)
        {
            if (!IsKeyValid(licenseKey, feature, out errorMessageDetails))
            {
                return false;
            }
            if (!IsKeyNotExpired(licenseKey, feature, out errorMessageDetails))
            {
                return false;
            }
            if (!IsEditionValid(licenseKey, feature))
            {
                errorMessageDetails = LicensingStrings.EditionNotLicensed;
                return false;
            }
            if (!IsVersionValid(licenseKey, feature))
            {
                errorMessageDetails = LicensingStrings.VersionNotLicensed;
                return false;
            }
            errorMessageDetails = null;
            return true;
        }

        internal static bool IsLicenseKeyValidForFeature(string licenseKey, Features feature, out string errorMessageDetails)
        {
            return IsLicenseKeyValidForFeature(licenseKey, feature, out errorMessageDetails, out _);
        }

        /// <summary>
        /// Modern keys are checked only for format, and a failure reports both a code and a
        /// message. Legacy keys go through signature, subscription, edition and version checks, and
        /// errorCode stays null whatever the result.
        /// </summary>
        internal static bool IsLicenseKeyValidForFeature(string licenseKey, Features feature, out string errorMessageDetails, out string errorCode)
        {
            errorCode = null;
            var license = new LittleLicense(licenseKey, feature);
            if (license.KeyKind == LicenseKeyKind.Modern)
            {
                return ValidateKeyFormat(license, feature, out errorMessageDetails, out errorCode);
            }
            var validator = new LicenseKeyValidator(license);
            if (!validator.IsSignatureValid(feature, out errorMessageDetails))
            {
                return false;
            }
            if (!validator.IsSubscriptionActive(feature, out errorMessageDetails))
            {
                return false;
            }
            if (!validator.IsEditionLicensed())
            {
                var reason = LicensingStrings.EditionMismatchReason;
                errorMessageDetails = LicensingMessages.InvalidLicenseKey(feature, reason);
                return false;
            }
            if (!validator.IsVersionLicensed())
            {
                var reason = LicensingStrings.VersionMismatchReason;
                errorMessageDetails = LicensingMessages.InvalidLicenseKey(feature, reason);
                return false;
            }
            errorMessageDetails = null;
            return true;
        }

        private static bool ValidateKeyFormat(LittleLicense license, Features feature, out string errorMessageDetails, out string errorCode)
        {
            // The problem is turned into a code and message pair, and the message is also logged
            // before the failure is returned.
            if (!license.TryValidateFormat(out var problem, null))
            {
                var codeAndMessage = GetProblemCodeAndMessage(problem);
                errorCode = codeAndMessage.Item1;
                errorMessageDetails = codeAndMessage.Item2;
                IronSoftware.Logger.Log(errorMessageDetails, ConsoleColor.DarkYellow);
                return false;
            }
            errorMessageDetails = null;
            errorCode = null;
            return true;
        }

        /// <summary>
        /// Blank keys and modern keys are rejected outright. For a legacy key, the text before the
        /// first segment separator is taken as the edition name, and the key is validated against a
        /// feature built from that name.
        /// </summary>
        internal static bool IsLegacyLicenseKeyValid(string licenseKey)
        {
            if (licenseKey == null || licenseKey == "")
            {
                return false;
            }
            if (LicenseKeyKindDetector.Detect(licenseKey) == LicenseKeyKind.Modern)
            {
                return false;
            }
            // Only the first segment matters. A key without any separator uses its whole text as
            // the edition.
            var edition = licenseKey.Split(new[] { LicensingStrings.KeySegmentSeparator })[0];
            Features feature = new EditionFeatures(edition);
            return IsLicenseKeyValidForFeature(licenseKey, feature, out _);
        }

        /// <summary>
        /// On success the key is parsed again to get its details. On failure the result carries the
        /// message and code instead.
        /// </summary>
        internal static LicenseValidationResult GetLicenseValidationResult(string licenseKey, Features feature, out string errorMessageDetails)
        {
            if (!IsLicenseKeyValidForFeature(licenseKey, feature, out errorMessageDetails, out var errorCode))
            {
                return new LicenseValidationResult { IsValid = false, ErrorMessage = errorMessageDetails, ErrorCode = errorCode };
            }
            var license = new LittleLicense(licenseKey, feature);
            return new LicenseValidationResult { IsValid = true, Details = license.GetDetails() };
        }

        internal static bool IsKeyValid(string licenseKey, Features feature, out string errorMessageDetails)
        {
            var license = new LittleLicense(licenseKey, feature);
            var validator = new LicenseKeyValidator(license);
            if (!validator.IsValid(feature, out errorMessageDetails))
            {
                return false;
            }
            errorMessageDetails = null;
            return true;
        }

        internal static bool IsKeyNotExpired(string licenseKey, Features feature, out string errorMessageDetails)
        {
            var license = new LittleLicense(licenseKey, feature);
            var validator = new LicenseKeyValidator(license);
            if (!validator.IsNotExpired(feature, out errorMessageDetails))
            {
                return false;
            }
            errorMessageDetails = null;
            return true;
        }

        internal static bool IsEditionValid(string licenseKey, Features feature)
        {
            var license = new LittleLicense(licenseKey, feature);
            var validator = new LicenseKeyValidator(license);
            return validator.IsEditionValid(feature.Edition, feature);
        }

        internal static bool IsVersionValid(string licenseKey, Features feature)
        {
            var license = new LittleLicense(licenseKey, feature);
            var validator = new LicenseKeyValidator(license);
            return validator.IsVersionValid(feature.Edition, feature);
        }

        /// <summary>
        /// This method and ReportLicenseUsage make the same tracker call with the same arguments.
        /// </summary>
        internal static void RegisterLicenseUsage(string licenseKey, Features feature)
        {
            LicenseUsageTracker.Track(licenseKey, feature);
        }

        internal static void ReportLicenseUsage(string licenseKey, Features feature)
        {
            LicenseUsageTracker.Track(licenseKey, feature);
        }

        /// <summary>
        /// Null and empty count as missing, but whitespace does not. Callers pass a key that
        /// GetOrSetLicenseKey has already trimmed, or one given explicitly.
        /// </summary>
        private static bool IsLicenseKeyMissing(string licenseKey, Features feature, out string errorMessageDetails)
        {
            if (licenseKey == null || licenseKey == "")
            {
                errorMessageDetails = LicensingMessages.MissingLicenseKey(feature);
                return true;
            }
            errorMessageDetails = null;
            return false;
        }

        private static bool IsKeyKindUnsupported(Features feature, LicenseKeyKind keyKind, out string errorMessageDetails)
        {
            return !LicenseCompatibility.IsKindSupported(feature, keyKind, out errorMessageDetails);
        }

        /// <summary>
        /// A false compatibility result and a thrown LicensingException both count as a problem. A
        /// message written by the compatibility check is kept; otherwise a generic failure message
        /// is built, using the exception text when there is one.
        /// </summary>
        private static bool HasCompatibilityProblem(string licenseKey, Features feature, LicenseKeyKind keyKind, out string errorMessageDetails)
        {
            errorMessageDetails = null;
            try
            {
                if (!LicenseCompatibility.IsKeyCompatible(licenseKey, feature, keyKind, out errorMessageDetails))
                {
                    if (string.IsNullOrEmpty(errorMessageDetails))
                    {
                        errorMessageDetails = BuildLicensingErrorMessage(feature, "", keyKind);
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(errorMessageDetails))
                {
                    errorMessageDetails = BuildLicensingErrorMessage(feature, ex.Message, keyKind);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only a development key is affected: it fails when the assembly is not detected as
        /// running in development. Any other key passes this check.
        /// </summary>
        private static bool IsDevelopmentKeyInProduction(string licenseKey, out string errorMessageDetails)
        {
            var isDevelopment = IsDevelopmentEnvironment.AssemblyRunningInDevelopment();
            if (LittleLicense.IsDevelopmentKey(licenseKey) && !isDevelopment)
            {
                errorMessageDetails = LicensingMessages.DevelopmentKeyInProduction(isDevelopment);
                return true;
            }
            errorMessageDetails = null;
            return false;
        }

        private static bool IsKeyBlocked(string licenseKey, Features feature, out string errorMessageDetails)
        {
            if (LicenseBlocklist.IsBlocked(licenseKey, feature, out errorMessageDetails))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Modern keys go to HasModernKeyProblem. Legacy keys fail if either the validator or the
        /// checksum rejects them; the checksum is not evaluated once the validator has already
        /// failed.
        /// </summary>
        private static bool HasKeyValidationProblem(string licenseKey, Features feature, LicenseKeyKind keyKind, out string errorMessageDetails)
        {
            errorMessageDetails = null;
            if (keyKind == LicenseKeyKind.Modern)
            {
                return HasModernKeyProblem(licenseKey, feature, out errorMessageDetails);
            }
            try
            {
                if (!LegacyLicenseValidator.Validate(licenseKey, feature, out errorMessageDetails) || !LegacyLicenseChecksum.Verify(licenseKey, feature))
                {
                    if (string.IsNullOrEmpty(errorMessageDetails))
                    {
                        errorMessageDetails = BuildLicensingErrorMessage(feature, "", LicenseKeyKind.Legacy);
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(errorMessageDetails))
                {
                    errorMessageDetails = BuildLicensingErrorMessage(feature, ex.Message, LicenseKeyKind.Legacy);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A format failure gives a message chosen by problem type. A well-formed key is then
        /// checked for an edition upgrade. A LicensingException thrown anywhere in between becomes
        /// a generic modern-key failure.
        /// </summary>
        internal static bool HasModernKeyProblem(string licenseKey, Features feature, out string errorMessageDetails)
        {
            bool hasProblem;
            errorMessageDetails = null;
            try
            {
                var license = new LittleLicense(licenseKey, feature);
                if (!license.TryValidateFormat(out var problem, null))
                {
                    hasProblem = true;
                    errorMessageDetails = GetProblemMessage(feature, problem);
                }
                else
                {
                    hasProblem = HasEditionUpgradeProblem(license, feature, out errorMessageDetails);
                }
            }
            catch (LicensingException ex)
            {
                errorMessageDetails = BuildLicensingErrorMessage(feature, ex.Message, LicenseKeyKind.Modern);
                return true;
            }
            return hasProblem;
        }

        /// <summary>
        /// Every problem except Revoked, None included, maps to the invalid-key code and message.
        /// </summary>
        internal static (string, string) GetProblemCodeAndMessage(LicenseKeyProblem problem)
        {
            if (problem != LicenseKeyProblem.Revoked)
            {
                return (LicensingStrings.InvalidKeyCode, LicensingStrings.InvalidKeyMessage);
            }
            return (LicensingStrings.RevokedKeyCode, LicensingStrings.RevokedKeyMessage);
        }

        private static string GetProblemMessageText(LicenseKeyProblem problem)
        {
            return GetProblemCodeAndMessage(problem).Item2;
        }

        /// <summary>
        /// The reverse of GetProblemCodeAndMessage: it compares the code with the revoked code
        /// first, then with the invalid code. Any other code returns false, and problem stays None.
        /// </summary>
        internal static bool TryParseProblemCode(string code, out LicenseKeyProblem problem)
        {
            problem = LicenseKeyProblem.None;
            if (code == GetProblemCodeAndMessage(LicenseKeyProblem.Revoked).Item1)
            {
                problem = LicenseKeyProblem.Revoked;
                return true;
            }
            if (code == GetProblemCodeAndMessage(LicenseKeyProblem.Invalid).Item1)
            {
                problem = LicenseKeyProblem.Invalid;
                return true;
            }
            return false;
        }

        /// <summary>
        /// None gives a generic legacy-style failure and logs nothing. Revoked logs its text and
        /// wraps it between the revoked header and footer. Every other problem logs its text and
        /// wraps it as a key problem.
        /// </summary>
        internal static string GetProblemMessage(Features feature, LicenseKeyProblem problem)
        {
            if (problem == LicenseKeyProblem.None)
            {
                return BuildLicensingErrorMessage(feature, "", LicenseKeyKind.Legacy);
            }
            if (problem == LicenseKeyProblem.Revoked)
            {
                var message = GetProblemMessageText(problem);
                var header = LicensingStrings.RevokedKeyHeader;
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                return LicensingMessages.LicensingFailure(feature, LicenseKeyKind.Modern, string.Concat(header, LicensingStrings.RevokedKeySeparator, message), LicensingStrings.RevokedKeyFooter);
            }
            var text = GetProblemMessageText(problem);
            IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
            return LicensingMessages.KeyProblem(feature, text);
        }

        /// <summary>
        /// Returns false unless the license needs an upgrade for the feature's edition. The message
        /// is built from one of two string sets. A non-trial license gets the UpgradeTrial strings
        /// and the feature's purchase link. A trial license gets the Upgrade strings and the
        /// feature's product name.
        /// </summary>
        internal static bool HasEditionUpgradeProblem(LittleLicense license, Features feature, out string errorMessageDetails)
        {
            errorMessageDetails = null;
            if (!license.RequiresUpgradeFor(feature.Edition))
            {
                return false;
            }
            string details;
            if (!license.IsTrial)
            {
                details = string.Concat(new[]
                {
                    feature.SlangEdition,
                    LicensingStrings.UpgradeTrialIntro,
                    license.ProductName,
                    LicensingStrings.UpgradeProductSeparator,
                    string.Format(LicensingStrings.UpgradeTrialVersionFormat, (object)license.LicensedVersion),
                    LicensingStrings.UpgradeTrialEditionIntro,
                    feature.SlangEdition,
                    LicensingStrings.UpgradeTrialLinkIntro,
                    feature.PurchaseUrl,
                    LicensingStrings.UpgradeTrialEnd
                });
            }
            else
            {
                details = string.Concat(new[]
                {
                    feature.SlangEdition,
                    LicensingStrings.UpgradeIntro,
                    license.ProductName,
                    LicensingStrings.UpgradeProductSeparator,
                    string.Format(LicensingStrings.UpgradeVersionFormat, (object)license.LicensedVersion),
                    LicensingStrings.UpgradeProductIntro,
                    feature.ProductName,
                    LicensingStrings.UpgradeEnd
                });
            }
            errorMessageDetails = LicensingMessages.LicensingFailure(feature, LicenseKeyKind.Modern, details, null);
            IronSoftware.Logger.Log(LicensingStrings.UpgradeRequiredLog, ConsoleColor.DarkYellow);
            return true;
        }

        /// <summary>
        /// Any LicensingException thrown by the rules becomes the error message. Other exception
        /// types are not caught here.
        /// </summary>
        private static bool HasLicensingException(string licenseKey, Features feature, out string errorMessageDetails)
        {
            try
            {
                LicenseRules.Validate(licenseKey, feature);
            }
            catch (LicensingException ex)
            {
                errorMessageDetails = ex.Message;
                return true;
            }
            errorMessageDetails = null;
            return false;
        }

        /// <summary>
        /// Non-blank details are wrapped in the prefix and suffix, and blank details add nothing.
        /// The engine-marker check compares the raw details, so only the exact marker text switches
        /// to the engine failure message.
        /// </summary>
        private static string BuildLicensingErrorMessage(Features feature, string details = "", LicenseKeyKind keyKind = LicenseKeyKind.Legacy)
        {
            var formattedDetails = string.IsNullOrWhiteSpace(details) ? "" : LicensingStrings.DetailsPrefix + details + LicensingStrings.DetailsSuffix;
            if (details == LicensingStrings.EngineDetailsMarker)
            {
                return LicensingMessages.EngineLicensingFailure(feature, formattedDetails);
            }
            return LicensingMessages.LicensingFailure(feature, keyKind, formattedDetails, null);
        }
    }
}

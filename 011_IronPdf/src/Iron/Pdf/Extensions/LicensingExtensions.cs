/*
 * Resolves a license key for a product and runs it through an ordered chain of checks, caching
 * each (key, platform) outcome in process-wide static state. The key comes from the LicenseKey
 * property first, then from a per-product cache, then from values embedded in the platform's
 * assembly. Validate applies missing-key, platform, blocklist, development-key, verification, key
 * and scope checks in that order; the first failure records false and returns. A success sets a
 * global flag that lets ValidateOnlyInDevelopment return true without re-checking until LicenseKey
 * changes to a different value. Trial expiry tracking, limited-tier key checks and activation, and
 * decode and expiry helpers sit alongside, and IsSkipLicensing short-circuits most entry points.
 */
using Iron.Pdf;
using IronPdf;
using IronSoftware.Exceptions;
using IronPdf.Extensions.Licensing;
using IronSoftware;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    static class LicensingExtensions
    {
        /// <summary>
        /// Maps product name to the key found embedded in its assembly; an empty string is stored
        /// when none was found, so later calls return "" without searching the assembly again.
        /// </summary>
        static readonly ConcurrentDictionary<string, string> _automaticLicenses = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Only entries holding true short-circuit Validate; entries holding false are recorded but
        /// the full chain still runs again on the next call.
        /// </summary>
        static readonly ConcurrentDictionary<(string LicenseKey, PlatformInfo PlatformInfo), bool> _validatedLicensePlatformTuple = new ConcurrentDictionary<(string, PlatformInfo), bool>() { };
        /// <summary>
        /// Set after any successful Validate, for any platform, and reset only by assigning a
        /// different LicenseKey.
        /// </summary>
        static bool _validationDisabled = false;

        /// <summary>
        /// Taken only around the read of _validationDisabled in ValidateOnlyInDevelopment.
        /// </summary>
        static readonly object _automaticLicensesLock = new object();
        /// <summary>
        /// When true, Validate and ValidateOnlyInDevelopment return false, VerifyLicense throws and
        /// DevelopmentEnvironmentDetected returns false.
        /// </summary>
        static bool _skipActivation;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IsSkipLicensing { get => _skipActivation; set => _skipActivation = value; }
        static string _licenseKey;

        public static string LicenseKey
        {
            get => _licenseKey;
            set
            {
                // Runs on every assignment, including one that repeats the current value.
                LicenseEnvironment.Initialize();
                // A different value (null to a key counts) discards earlier results so the next
                // ValidateOnlyInDevelopment runs the full chain; repeating the same value keeps
                // them.
                if (_licenseKey != value)
                {
                    _licenseKey = value;
                    _validationDisabled = false;
                    _validatedLicensePlatformTuple.Clear();
                }
            }
        }

        // Validates the License Key of the platform unless a previous validation has already succeeded.
        public static bool ValidateOnlyInDevelopment(PlatformInfo platform, bool isEditing = false)
        {
            if (IsSkipLicensing)
                return false;

            lock (_automaticLicensesLock)
            {
                // The flag is a single bool, so one success for any platform makes this return
                // true for every platform.
                if (_validationDisabled)
                    return true;
            }
            // GetFinalLicenseKey may assign LicenseKey, which clears the result cache before
            // Validate reads it.
            return Validate(platform, GetFinalLicenseKey(platform), out var _, isEditing);
        }

        /// <summary>
        /// Validate the License Key given for the given Platform.
        /// </summary>
        public static bool Validate(PlatformInfo platform, string licenseKey, out string error, bool isEditing = false)
        {
            if (IsSkipLicensing)
            {
                error = "Skipped for testing";
                return false;
            }

            // A missing key is rejected before any cache lookup and is never recorded in the
            // cache.
            if (IsMissingLicenseKey(licenseKey, platform, out error))
                return false;

            // A cached success skips every later check, including blocklist and development-key
            // checks.
            if (_validatedLicensePlatformTuple.TryGetValue((licenseKey, platform), out var _validated))
                if (_validated)
                    return true;

            if (FailsPlatformValidation(platform, out error))
            {
                _validatedLicensePlatformTuple.AddOrUpdate((licenseKey, platform), false, (t, b) => false);
                return false;
            }

            if (IsBlockedLicenseKey(licenseKey, platform, out error))
            {
                _validatedLicensePlatformTuple.AddOrUpdate((licenseKey, platform), false, (t, b) => false);
                return false;
            }

            if (IsDevelopmentKeyOutsideDevelopment(licenseKey, out error))
            {
                _validatedLicensePlatformTuple.AddOrUpdate((licenseKey, platform), false, (t, b) => false);
                return false;
            }

            if (FailsVerification(licenseKey, platform, out error))
            {
                // A verification failure is tolerated only while editing and only when the message
                // starts with "Trial"; a null message is never tolerated, and a tolerated failure
                // still continues to key and scope validation.
                if (!(isEditing && error != null && error.StartsWith("Trial")))
                {
                    _validatedLicensePlatformTuple.AddOrUpdate((licenseKey, platform), false, (t, b) => false);
                    return false;
                }
                Logger.Log("License verification of " + platform.ProductName + " was skipped while editing.", ConsoleColor.Gray);
            }

            if (FailsKeyValidation(licenseKey, platform, out error))
            {
                _validatedLicensePlatformTuple.AddOrUpdate((licenseKey, platform), false, (t, b) => false);
                return false;
            }

            if (FailsScopeValidation(licenseKey, platform, out error))
            {
                _validatedLicensePlatformTuple.AddOrUpdate((licenseKey, platform), false, (t, b) => false);
                return false;
            }

            // Set before the cache entry, so ValidateOnlyInDevelopment can return true from here
            // on.
            _validationDisabled = true;
            _validatedLicensePlatformTuple.AddOrUpdate((licenseKey, platform), true, (t, b) => true);
            return true;
        }

        /// <summary>
        /// Get embedded code providing to the given pattern.
        /// </summary>
        /// <param name="pattern">Search pattern for search string.</param>
        /// <param name="assembly">Assembly for the search operation.</param>
        /// <returns>Found value.</returns>
        public static string GetEmbeddedCode(string pattern, Assembly assembly)
        {
            // Any exception from the detector is logged and turns into a null result rather than
            // propagating.
            try
            {
                var _Detector = new PatternAssemblyDetector();
                string StrongName = null;
                // The body runs at most once: each attempt either returns or reaches the break.
                while (true)
                {
                    StrongName = _Detector.FindUsableEmbeddedCode(pattern, assembly);
                    if (!string.IsNullOrWhiteSpace(StrongName))
                        return StrongName;

                    // For the pattern "IronPdf.LicenseKey" the attempts are that text, then
                    // "ironpdf.licensekey", then "IronPdf_LicenseKey".
                    StrongName = _Detector.FindUsableEmbeddedCode(pattern.ToLowerInvariant(), assembly);
                    if (!string.IsNullOrWhiteSpace(StrongName))
                        return StrongName;

                    StrongName = _Detector.FindUsableEmbeddedCode(pattern.Replace('.', '_'), assembly);
                    break;
                }
                // The third attempt's result is returned as found, even when it is blank.
                return StrongName;
            }
            catch (Exception ex)
            {
                Logger.Log("Failed to obtain key for validation. Please try again.", ex, ConsoleColor.DarkYellow);
            }
            return null;
        }

        /// <summary>
        /// [OBSOLETE]Checks if the applications was built in a development environment (e.g. Visual Studio).
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            return DevelopmentEnvironmentDetected();
        }

        // Checks if the application was built in a development environment (e.g. Visual Studio).
        public static bool DevelopmentEnvironmentDetected()
        {
            if (!IsSkipLicensing)
                return _RuntimeIdentity.Inspect();
            return false;
        }

        /// <summary>
        /// Check the licensee 
        /// </summary>
        /// <param name="platformInfo"></param>
        /// <param name="licenseKey">Optional License Key. If not specified, then the License Key of the platform will be used.</param>
        public static void VerifyLicense(PlatformInfo platformInfo, string licenseKey = null)
        {
            // Skipping licensing makes verification fail loudly instead of passing.
            if (IsSkipLicensing)
                throw new LicensingException(platformInfo);

            // A whitespace-only argument is treated as absent and the resolved key is used
            // instead.
            var LicenseKey = string.IsNullOrWhiteSpace(licenseKey) ? LicensingExtensions.GetFinalLicenseKey(platformInfo) : licenseKey;
            if (!Validate(platformInfo, LicenseKey, out string ErrorMessage, false))
                throw new LicensingException(ErrorMessage ?? "");
        }

        /// <summary>
        /// Return ExpiryDate if the given License Key is valid.
        /// </summary>
        /// <param name="licenseKey">License Key to look for ExpiryDate.</param>
        public static DateTime? GetExpiryDate(string licenseKey)
        {
            // Blank input and any exception from LicenseKeyInfo both yield null.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            try
            {
                return LicenseKeyInfo.GetExpiryDate(licenseKey);
            }
            catch { return null; }
        }

        // Returns the License Key set in code, or else the one embedded for the platform.
        public static string GetFinalLicenseKey(PlatformInfo platformInfo)
        {
            // The code-set key is trimmed, so a whitespace-only value falls through to the
            // embedded lookups.
            var licenseKey = (LicenseKey ?? "").Trim();
            if (licenseKey != null && licenseKey != "")
            {
                Logger.Log("Using the License Key set in code.", ConsoleColor.Gray);
                return licenseKey;
            }

            // This also returns the empty-string marker from an earlier failed search, so later
            // calls yield "" where the first one yielded null; Validate rejects both as missing.
            if (_automaticLicenses.TryGetValue(platformInfo.ProductName, out var automaticLicense))
                return automaticLicense;

            var pattern = platformInfo.ProductName + ".LicenseKey";
            licenseKey = GetEmbeddedCode(pattern, platformInfo.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                _automaticLicenses.AddOrUpdate(platformInfo.ProductName, licenseKey, (k, v) => licenseKey);
                // Assigning LicenseKey runs its setter; afterwards the first branch of this method
                // wins, so the next call logs "set in code" for the same embedded key.
                LicenseKey = licenseKey;
                Logger.Log("Using the License Key embedded for the product.", ConsoleColor.Gray);
                return licenseKey;
            }

            // Falls back to a product-independent embedded entry when no product-specific one
            // exists.
            pattern = "LicenseKey";
            licenseKey = GetEmbeddedCode(pattern, platformInfo.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                _automaticLicenses.AddOrUpdate(platformInfo.ProductName, licenseKey, (k, v) => licenseKey);
                LicenseKey = licenseKey;
                Logger.Log("Using the embedded License Key.", ConsoleColor.Gray);
                return licenseKey;
            }

            // TryAdd leaves any existing entry in place and records the empty marker so the
            // assembly is not searched again for this product.
            _automaticLicenses.TryAdd(platformInfo.ProductName, "");
            return null;
        }

        // Checks if the trial period of the given platform has expired, starting it if it has not begun yet.
        public static bool HasExpired(PlatformInfo platformInfo, int trialDays)
        {
            // The stored record is looked up by product name, or "" when it is null, together with
            // the machine id.
            var trial = SettingsStore<TrialRecord>.Load(platformInfo.ProductName ?? "", LicenseEnvironment.GetMachineId());
            if (trial == null)
            {
                // The first call for a product on a machine starts the trial and reports not
                // expired.
                trial = new TrialRecord();
                trial.ProductName = platformInfo.ProductName;
                trial.MachineId = LicenseEnvironment.GetMachineId();
                trial.ExpiryDate = DateTime.UtcNow.AddDays(trialDays);
                trial.Save();
                return false;
            }

            // A record without an expiry date gets a fresh trial period starting now.
            if (!trial.ExpiryDate.HasValue)
            {
                trial.ExpiryDate = DateTime.UtcNow.AddDays(trialDays);
                trial.Save();
                return false;
            }

            var ExpiryDate = trial.ExpiryDate.Value;
            var CurrentDate = DateTime.UtcNow;
            // Only calendar dates are compared: an expiry at 23:00 on a given day and a current
            // time of 01:00 on that same day give zero days, which counts as expired. With
            // trialDays of 0, the first call returns false and a later call on the same day
            // returns true.
            var _timeSpan = ExpiryDate.Date - CurrentDate.Date;
            return _timeSpan.TotalDays <= 0;
        }

        // Decodes the given License Key.
        public static string DecodeLicenseKey(string licenseKey)
        {
            // Blank input and any exception from decoding both yield null.
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            try
            {
                return LicenseKeyInfo.Decode(licenseKey);
            }
            catch { return null; }
        }

        // Timed Keys are to offer trials and timed security for limited-time deployments.
        internal static bool ValidateLimitedTierLicenseKey(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            if (!FailsTimedKeyValidation(licenseKey, platformInfo, out ErrorMessage))
                return true;

            if (!FailsTrialKeyValidation(licenseKey, platformInfo, out ErrorMessage))
                return true;

            if (!PassesTimedKeyPeriod(licenseKey, platformInfo))
            {
                ErrorMessage = "The timed License Key is outside of its period.";
                return true;
            }

            if (!PassesTrialKeyPeriod(licenseKey, platformInfo))
            {
                ErrorMessage = "The trial License Key is outside of its period.";
                return true;
            }

            ErrorMessage = null;
            return false;
        }

        // Checks a Limited Tier License Key before its activation.
        internal static bool ValidateLimitedTierLicenseKeyActivation(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, platformInfo);
            var validator = new LicenseKeyValidator(keyInfo);
            if (!validator.ValidateTimedKeyActivation(platformInfo, out ErrorMessage))
                return true;

            if (!validator.ValidateTrialKeyActivation(platformInfo, out ErrorMessage))
                return true;

            if (!validator.ValidateTimedKeyActivationPeriod())
            {
                var details = "The timed License Key can not be activated.";
                ErrorMessage = Messages.ErrorInvalidLicense(platformInfo, details);
                return true;
            }

            if (!validator.ValidateTrialKeyActivationPeriod())
            {
                var details = "The trial License Key can not be activated.";
                ErrorMessage = Messages.ErrorInvalidLicense(platformInfo, details);
                return true;
            }

            ErrorMessage = null;
            return false;
        }

        // Checks a Limited Tier License Key before its activation, for the product named in the key.
        internal static bool ValidateLimitedTierLicenseKeyActivation(string licenseKey)
        {
            // Null or empty input returns false without building a platform.
            if (string.IsNullOrEmpty(licenseKey))
                return false;

            // The product name is the text before the first dot, so "IronPdf.ABC" gives "IronPdf";
            // a key without a dot uses the whole key.
            var productName = licenseKey.Split(new[] { '.' })[0];
            PlatformInfo platformInfo = new ProductPlatformInfo(productName);
            // The error message is discarded; only the result is returned.
            return ValidateLimitedTierLicenseKeyActivation(licenseKey, platformInfo, out var _);
        }

        // Activates the given Limited Tier License Key.
        internal static LicenseActivationResponse ActivateLimitedTierLicenseKey(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            if (!ValidateLimitedTierLicenseKeyActivation(licenseKey, platformInfo, out ErrorMessage))
                return new LicenseActivationResponse { Success = false, ResponseMessage = ErrorMessage };

            // A second LicenseKeyInfo is built here just to read the license details for the
            // response.
            var keyInfo = new LicenseKeyInfo(licenseKey, platformInfo);
            return new LicenseActivationResponse { Success = true, License = keyInfo.GetDetails() };
        }

        /// <summary>
        /// Each of these helpers builds a new LicenseKeyInfo and validator per call, so nothing is
        /// cached between them.
        /// </summary>
        internal static bool FailsTimedKeyValidation(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, platformInfo);
            var validator = new LicenseKeyValidator(keyInfo);
            // The validator's message is passed through on failure and cleared on success.
            if (!validator.ValidateTimedKey(platformInfo, out ErrorMessage))
                return true;

            ErrorMessage = null;
            return false;
        }

        internal static bool FailsTrialKeyValidation(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, platformInfo);
            var validator = new LicenseKeyValidator(keyInfo);
            if (!validator.ValidateTrialKey(platformInfo, out ErrorMessage))
                return true;

            ErrorMessage = null;
            return false;
        }

        internal static bool PassesTimedKeyPeriod(string licenseKey, PlatformInfo platformInfo)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, platformInfo);
            var validator = new LicenseKeyValidator(keyInfo);
            // The validator receives both the platform's Product and the platform itself.
            return validator.ValidateTimedKeyPeriod(platformInfo.Product, platformInfo);
        }

        internal static bool PassesTrialKeyPeriod(string licenseKey, PlatformInfo platformInfo)
        {
            var keyInfo = new LicenseKeyInfo(licenseKey, platformInfo);
            var validator = new LicenseKeyValidator(keyInfo);
            return validator.ValidateTrialKeyPeriod(platformInfo.Product, platformInfo);
        }

        internal static void RegisterLicenseKey(string licenseKey, PlatformInfo platformInfo)
        {
            LicenseRegistry.Register(licenseKey, platformInfo);
        }

        /// <summary>
        /// Performs the same LicenseRegistry.Register call as RegisterLicenseKey.
        /// </summary>
        internal static void ActivateLicenseKey(string licenseKey, PlatformInfo platformInfo)
        {
            LicenseRegistry.Register(licenseKey, platformInfo);
        }

        // Checks if no License Key was given.
        static bool IsMissingLicenseKey(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            // Only null or empty counts as missing here; a whitespace-only key passed directly
            // goes on to the later checks.
            if (string.IsNullOrEmpty(licenseKey))
            {
                ErrorMessage = Messages.ErrorMissingLicenseKey(platformInfo);
                return true;
            }

            ErrorMessage = null;
            return false;
        }

        // Checks if the platform can not be licensed.
        static bool FailsPlatformValidation(PlatformInfo platformInfo, out string ErrorMessage)
        {
            return !Validation.IsValidPlatform(platformInfo, out ErrorMessage);
        }

        // Checks the License Key against the license key validation.
        static bool FailsKeyValidation(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            ErrorMessage = null;
            try
            {
                // When validation rejects the key without giving a reason, the generic
                // invalid-license message is used.
                if (!Validation.IsValidLicenseKey(licenseKey, platformInfo, out ErrorMessage))
                {
                    if (string.IsNullOrEmpty(ErrorMessage))
                        ErrorMessage = GetErrorMessage(platformInfo, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                // Because an out argument is written through to the caller's variable, a message
                // set before the exception is kept; otherwise the exception's message goes into
                // the generic text.
                if (string.IsNullOrEmpty(ErrorMessage))
                    ErrorMessage = GetErrorMessage(platformInfo, ex.Message);
                return true;
            }
            return false;
        }

        // Checks if a development License Key is used outside of a development environment.
        static bool IsDevelopmentKeyOutsideDevelopment(string licenseKey, out string ErrorMessage)
        {
            // Evaluated for every key, although only development keys use the result.
            var isDevelopment = _RuntimeIdentity.IsDevelopment();
            if (LicenseKeyInfo.IsDevelopmentKey(licenseKey))
            {
                if (!isDevelopment)
                {
                    // isDevelopment is always false when this message is built.
                    ErrorMessage = Messages.ErrorDevelopmentLicenseKey(isDevelopment);
                    return true;
                }
            }

            ErrorMessage = null;
            return false;
        }

        // Checks if the License Key is blocked.
        static bool IsBlockedLicenseKey(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            // The blocklist's message is passed through as is, whether or not the key is blocked.
            if (Blocklist.IsBlocked(licenseKey, platformInfo, out ErrorMessage))
                return true;

            return false;
        }

        // Checks the License Key against its scope and term.
        static bool FailsScopeValidation(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            ErrorMessage = null;
            try
            {
                // The term check runs only when the scope check passes, and it gives no message of
                // its own, so a term failure gets the generic message unless the scope check wrote
                // one.
                if (!LicenseScope.IsValid(licenseKey, platformInfo, out ErrorMessage) || !LicenseTerm.IsValid(licenseKey, platformInfo))
                {
                    if (string.IsNullOrEmpty(ErrorMessage))
                        ErrorMessage = GetErrorMessage(platformInfo, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(ErrorMessage))
                    ErrorMessage = GetErrorMessage(platformInfo, ex.Message);
                return true;
            }
            return false;
        }

        // Verifies the License Key and returns the error if the verification failed.
        static bool FailsVerification(string licenseKey, PlatformInfo platformInfo, out string ErrorMessage)
        {
            try
            {
                LicenseVerifier.Verify(licenseKey, platformInfo);
            }
            catch (LicensingException ex)
            {
                // The raw exception message is what Validate examines for the "Trial" prefix while
                // editing.
                ErrorMessage = ex.Message;
                return true;
            }
            ErrorMessage = null;
            return false;
        }

        // Returns the default message if User's License Key was invalid.
        static string GetErrorMessage(PlatformInfo platformInfo, string details = "")
        {
            // Details "expired" become the suffix " Additional information: expired."; blank
            // details add nothing.
            var Suffix = string.IsNullOrWhiteSpace(details) ? "" : " Additional information: " + details + ".";
            return Messages.ErrorInvalidLicense(platformInfo, Suffix);
        }
    }
}

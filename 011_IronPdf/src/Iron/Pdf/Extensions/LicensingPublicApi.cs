/*
 * Decides whether a license key is acceptable for a ValidationContext by running an ordered chain
 * of checks, and keeps process-wide static state: a context key, a flag recording a passed
 * validation, and a per-version map of keys read from license files. IsLicensed and EnsureLicensed
 * resolve a key through GetLicenseKey when none is given, then call ValidateLicenseKey, which
 * stops at the first check that reports failure and sets the flag only when all checks pass. The
 * check helpers it calls return true when the key fails and put the message in their out
 * parameter. OnlineValidation is a cached server answer whose validity depends on a hash of its
 * fields and whose expiry window depends on whether the answer was OK or an error.
 */
using IronSoftware.Exceptions;
using IronSoftware.Logging;
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal static class LicensingPublicApi
    {
        /// <summary>
        /// When set, every license check of this process fails.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool EnableExperimentalMethods { get; set; }

        /// <summary>
        /// Backing field for LicenseContextKey. GetLicenseKey also writes it, through the property,
        /// once a key is read from a file, so later lookups return it without touching files again.
        /// </summary>
        private static string licenseContextKey;
        /// <summary>
        /// Set to true only at the end of ValidateLicenseKey after every check passes, and cleared
        /// by the LicenseContextKey setter. IsLicensed reads it under the lock to skip the full
        /// chain.
        /// </summary>
        private static bool isLicenseValidated;
        private static readonly object LicenseContextLocker = new object();

        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        public static string LicenseContextKey
        {
            get { return licenseContextKey; }
            set
            {
                // Assigning the same value keeps the validated flag, so re-setting an identical
                // key does not force revalidation; any different value, including null, clears it.
                if (licenseContextKey != value)
                {
                    isLicenseValidated = false;
                    licenseContextKey = value;
                }
            }
        }

        /// <summary>
        /// Keyed by context.Version. An empty-string value means a file lookup for that version was
        /// already tried and found nothing, so GetLicenseKey does not read the files again.
        /// </summary>
        private static readonly Dictionary<string, string> savedKeys = new Dictionary<string, string>();

        /// <summary>
        /// Checks whether the current license key is valid. A successful result is remembered until the key changes.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool IsLicensed(ValidationContext context)
        {
            if (EnableExperimentalMethods)
            {
                return false;
            }
            lock (LicenseContextLocker)
            {
                // A remembered success returns at once; otherwise the whole chain runs below.
                if (isLicenseValidated)
                    return true;
            }

            // The failure reason is discarded here, so callers that need the message use
            // EnsureLicensed or ValidateLicenseKey directly.
            return ValidateLicenseKey(context, GetLicenseKey(context), out string reason);
        }

        /// <summary>
        /// Runs every license check on the key and returns true when the key is valid.
        /// </summary>
        public static bool ValidateLicenseKey(ValidationContext context, string licenseKey, out string reason)
        {
            if (EnableExperimentalMethods)
            {
                reason = "Licensing is disabled for this process.";
                return false;
            }
            // Order matters: the missing-key check runs first so no later check receives a null or
            // empty key, and the LicenseServerValidation and SubscriptionValidation calls run only
            // after every local check has passed.
            if (IsLicenseKeyMissing(licenseKey, context, out reason))
                return false;
            if (IsEnvironmentUnsupported(context, out reason))
                return false;
            if (IsLicenseKeyRevoked(licenseKey, context, out reason))
                return false;
            // ValidateDevelopmentLicense returns true when it rejects the key, so a true result
            // here means failure despite the method name.
            if (ValidateDevelopmentLicense(licenseKey, out reason))
                return false;
            if (ValidateLicenseRules(licenseKey, context, out reason))
                return false;
            if (ValidateOnline(licenseKey, context, out reason))
                return false;
            if (ValidateSubscription(licenseKey, context, out reason))
                return false;

            // The flag is set for whichever key was passed in, which need not be the one held in
            // LicenseContextKey.
            isLicenseValidated = true;
            return true;
        }

        /// <summary>
        /// Tries three spellings in turn: as given, lowercased, then with hyphens turned into
        /// underscores. For "Pdf-V1.txt" that is "Pdf-V1.txt", "pdf-v1.txt", "Pdf_V1.txt". The
        /// first two are returned only when non-blank; the third is returned as is.
        /// </summary>
        public static string ReadContentFromFile(string fileName, Assembly assembly)
        {
            try
            {
                var reader = new LicenseFileReader();
                string content = reader.Read(fileName, assembly);
                if (!string.IsNullOrWhiteSpace(content))
                    return content;

                content = reader.Read(fileName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(content))
                    return content;

                // The third attempt uses the original casing, not the lowercased name.
                return reader.Read(fileName.Replace('-', '_'), assembly);
            }
            catch (Exception ex)
            {
                // Any read error is logged and turned into null, so callers treat it the same as a
                // file that is absent.
                IronSoftware.Logger.Log("Unable to read cached license content.", ex, ConsoleColor.DarkRed);
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool DevelopmentEnvironmentGracePeriodValid()
        {
            return DevelopmentEnvironmentDetected();
        }

        /// <summary>
        /// This method checks for development license without validating the license key, Visual Studio enviornment for debugging etc..
        /// </summary>
        /// <returns></returns>
        public static bool DevelopmentEnvironmentDetected()
        {
            // When the flag is set the environment probe is skipped and false is returned.
            if (!EnableExperimentalMethods)
                return NetworkTest.IsDevelopmentEnvironment();
            return false;
        }

        /// <summary>
        /// Ensures the current Iron Pdf instance is licensed. 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="licenseKey">The license key to check; the cached key is used when none is supplied</param>
        /// <exception cref="LicensingException"></exception>
        public static void EnsureLicensed(ValidationContext context, string licenseKey = null)
        {
            if (EnableExperimentalMethods)
            {
                throw new LicensingException(context);
            }

            // A blank or whitespace argument falls back to GetLicenseKey, which may return null or
            // ""; either then fails at IsLicenseKeyMissing with its own message.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(context) : licenseKey;

            if (!ValidateLicenseKey(context, key, out string reason))
            {
                string message = reason;
                // A null reason becomes an empty message so the exception always receives a
                // string.
                if (message == null) { message = ""; }
                throw new LicensingException(message);
            }
        }

        /// <summary>
        /// Null means either a blank key or a failure inside Validator.GetExpireTime, since any
        /// exception there is swallowed.
        /// </summary>
        public static DateTime? GetLicenseExpireDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            DateTime? expireDate;
            try
            {
                expireDate = Validator.GetExpireTime(licenseKey);
            }
            catch
            {
                expireDate = null;
            }

            return expireDate;
        }

        /// <summary>
        /// Resolution order: trimmed LicenseContextKey, then the per-version memo, then the file
        /// "&lt;Version&gt;.txt", then "CachedLicenseInfo.txt". For Version "V1" the first file
        /// tried is "V1.txt", with the spelling fallbacks of ReadContentFromFile.
        /// </summary>
        public static string GetLicenseKey(ValidationContext context)
        {
            // Null is treated as empty, and a whitespace-only key trims to "" and falls through to
            // the file lookups.
            var licenseKey = (LicenseContextKey ?? "").Trim();
            if (licenseKey != "")
            {
                IronSoftware.Logger.Log(LogMessage.CachedLicenseOwnerExists, System.ConsoleColor.DarkYellow);
                return licenseKey;
            }

            // check to see if it's cached locally
            if (savedKeys.ContainsKey(context.Version))
            {
                // May return "" when an earlier lookup for this version found nothing;
                // ValidateLicenseKey treats that as missing, the same as null.
                return savedKeys[context.Version];
            }

            // The placeholder goes in before the files are read, so a failed lookup is not
            // repeated for this version. A null Version makes the dictionary calls throw
            // ArgumentNullException.
            savedKeys.Add(context.Version, ""); // Initialize the key with empty string and also avoid memory leak
            var path = context.Version + ".txt";

            licenseKey = ReadContentFromFile(path, context.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                savedKeys[context.Version] = licenseKey;
                // Storing the key here makes the next call take the first branch, and because the
                // value changed it also clears isLicenseValidated.
                LicenseContextKey = licenseKey; // save to the LicenseContextKey to use later, because this will be null at this stage
                IronSoftware.Logger.Log(LogMessage.UsingCachedLicenseKey, System.ConsoleColor.DarkYellow);
                return licenseKey;
            }

            // The fallback file is not version-specific, but a key found there is memoized under
            // the current version only.
            licenseKey = ReadContentFromFile("CachedLicenseInfo.txt", context.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                savedKeys[context.Version] = licenseKey;
                LicenseContextKey = licenseKey;
                IronSoftware.Logger.Log(LogMessage.CachedLicenseOwnerExists, System.ConsoleColor.DarkYellow);
                return licenseKey;
            }
            // The "" placeholder stays in savedKeys, so the next call for this version returns ""
            // instead of null.
            return null;
        }

        /// <summary>
        /// The first call for a version stores an expiry of now plus the given days and returns
        /// true, and a stored record without an expiry is given one and also returns true.
        /// Otherwise only calendar dates are compared against IronPdfGlobalConfig.ClockTolerance.
        /// </summary>
        public static bool DevelopmentEnvironmentGracePeriodValid(ValidationContext context, int days)
        {
            var now = DateTime.UtcNow;
            var cacheitem = Cache<FirstExecutionDateTime>.Get(context.Version ?? "", CacheLocation.GetPath());
            if (cacheitem == null)
            {
                cacheitem = new FirstExecutionDateTime();
                cacheitem.CachPath = CacheLocation.GetPath(); // save current cache path to have ability of deleting with the cached file
                cacheitem.Identifier = context.Version;
                cacheitem.ExpireTime = now.AddDays(days);
                cacheitem.Store();
                return true;
            }
            if (cacheitem.ExpireTime == null)
            {
                cacheitem.ExpireTime = now.AddDays(days);
                cacheitem.Store();
                return true;
            }

            DateTime validThruDate = cacheitem.ExpireTime.Value;
            // check if the time difference between dates is more than a determined value, so we consider the clock has changed.
            // Only the dates are compared, the time of day is ignored.
            TimeSpan dateDiff = validThruDate.Date - now.Date;
            // Example with a tolerance of 30: an expiry date 45 days after today gives 45 and
            // false, while one 10 days ahead gives 10 and true.
            return dateDiff.TotalDays <= IronPdfGlobalConfig.ClockTolerance;
        }

        #region keystring genertor

        /// <summary>
        /// Generate an API key
        /// </summary>
        /// <param name="rdt">Internel message to identify this as an IronPdf License.
        /// Eg: [Message]-[KEY]
        /// </param>
        /// <returns>Api key string</returns>
        public static string GenerateKey(string rdt)
        {
            // Blank input and any exception from Validator.GenerateKey both yield null, so null is
            // the only failure signal.
            if (string.IsNullOrWhiteSpace(rdt))
                return null;
            try
            {
                return Validator.GenerateKey(rdt);
            }
            catch { return null; }
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Runs four checks in order and stops at the first failure. The first two take their
        /// reason from the helper; the last two use fixed messages. Each check builds a fresh
        /// Validator from the same key.
        /// </summary>
        internal static bool ValidateLicenseKeyFormat(string licenseKey, ValidationContext context, out string reason)
        {
            if (ValidateKeyStructure(licenseKey, context, out reason))
            {
                return true;
            }
            if (ValidateKeyProduct(licenseKey, context, out reason))
            {
                return true;
            }
            if (IsProductMismatch(licenseKey, context))
            {
                reason = "The license key is not valid for this product.";
                return true;
            }
            if (IsEditionMismatch(licenseKey, context))
            {
                reason = "The license key is not valid for this edition.";
                return true;
            }

            reason = null;
            return false;
        }

        /// <summary>
        /// Checks run in order: licensee name, expiration date, project, signature. The first two
        /// supply their own reason; the last two compose a fixed text with the context.
        /// </summary>
        internal static bool ValidateLicenseKeyInWholeFormat(string licenseKey, ValidationContext context, out string reason)
        {
            var inputValidator = new Validator(licenseKey, context);

            var inputValidatorInternals = new ValidatorInternals(inputValidator);

            if (inputValidatorInternals.ValidateLicenseeNameIfExist(context, out reason))
            {
                return true;
            }

            if (inputValidatorInternals.ValidateExpirationDateIfExist(context, out reason))
            {
                return true;
            }

            // A true result from ValidateProjectIfSupplied means the key is rejected for this
            // project.
            if (inputValidatorInternals.ValidateProjectIfSupplied())
            {
                string projectMessage = "The license key is not valid for this project.";
                reason = LicenseMessages.Compose(context, projectMessage);
                return true;
            }

            if (inputValidatorInternals.ValidateSignitureIfExist())
            {
                string signatureMessage = "License signature is corrupted";
                reason = LicenseMessages.Compose(context, signatureMessage);
                return true;
            }

            reason = null;
            return false;
        }

        /// <summary>
        /// The product is the text before the first hyphen, so "ABC-123" is checked against product
        /// "ABC", and a key without a hyphen uses the whole key. Null or empty input reports false,
        /// not invalid.
        /// </summary>
        internal static bool HasInvalidKeyFormat(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
                return false;

            string product = licenseKey.Split('-')[0];
            ValidationContext productContext = new ProductValidationContext(product);
            return ValidateLicenseKeyInWholeFormat(licenseKey, productContext, out string reason);
        }

        internal static LicenseCheckResult CheckLicenseKey(string licenseKey, ValidationContext context, out string reason)
        {
            // License details are read only after the format checks pass, using a second Validator
            // built from the same key.
            if (ValidateLicenseKeyInWholeFormat(licenseKey, context, out reason))
                return new LicenseCheckResult { IsValid = false, Message = reason };

            var validator = new Validator(licenseKey, context);
            return new LicenseCheckResult { IsValid = true, Details = validator.GetLicenseDetails() };
        }

        internal static bool ValidateKeyStructure(string licenseKey, ValidationContext context, out string reason)
        {
            var inputValidator = new Validator(licenseKey, context);
            var inputValidatorInternals = new ValidatorInternals(inputValidator);
            if (inputValidatorInternals.ValidateKeyStructure(context, out reason))
                return true;
            // When the check passes the out value is reset to null, whatever the internal check
            // wrote.
            reason = null;
            return false;
        }

        internal static bool ValidateKeyProduct(string licenseKey, ValidationContext context, out string reason)
        {
            var inputValidator = new Validator(licenseKey, context);
            var inputValidatorInternals = new ValidatorInternals(inputValidator);
            if (inputValidatorInternals.ValidateProductIfExist(context, out reason))
                return true;
            reason = null;
            return false;
        }

        internal static bool IsProductMismatch(string licenseKey, ValidationContext context)
        {
            var inputValidator = new Validator(licenseKey, context);
            var inputValidatorInternals = new ValidatorInternals(inputValidator);
            return inputValidatorInternals.IsProductMismatch(context.ProductName, context);
        }

        internal static bool IsEditionMismatch(string licenseKey, ValidationContext context)
        {
            var inputValidator = new Validator(licenseKey, context);
            var inputValidatorInternals = new ValidatorInternals(inputValidator);
            return inputValidatorInternals.IsEditionMismatch(context.ProductName, context);
        }

        /// <summary>
        /// This method and ReportLicenseKeyUsage make the same LicenseUsageReporter.Report call.
        /// </summary>
        internal static void ReportLicenseKey(string licenseKey, ValidationContext context) => LicenseUsageReporter.Report(licenseKey, context);

        internal static void ReportLicenseKeyUsage(string licenseKey, ValidationContext context) => LicenseUsageReporter.Report(licenseKey, context);

        private static bool IsLicenseKeyMissing(string licenseKey, ValidationContext context, out string reason)
        {
            // Only null and empty count as missing; a whitespace key passed in explicitly goes on
            // to the later checks.
            if (licenseKey == null || licenseKey == "")
            {
                reason = LicenseMessages.MissingKey(context);
                return true;
            }
            reason = null;
            return false;
        }

        /// <summary>
        /// Inverts CheckEnvironment so that true means the environment is unsupported, matching the
        /// other helpers.
        /// </summary>
        private static bool IsEnvironmentUnsupported(ValidationContext context, out string reason) =>
            !LicenseServerValidation.CheckEnvironment(context, out reason);

        private static bool ValidateOnline(string licenseKey, ValidationContext context, out string reason)
        {
            reason = null;
            try
            {
                // Both a false answer and a LicensingException reject the key. If the server gave
                // no reason, a composed generic message is used, with any exception text in
                // parentheses. Other exception types propagate to the caller.
                if (!LicenseServerValidation.CheckKey(licenseKey, context, out reason))
                {
                    if (string.IsNullOrEmpty(reason))
                        reason = BuildFailureMessage(context, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(reason))
                    reason = BuildFailureMessage(context, ex.Message);
                return true;
            }
            return false;
        }

        private static bool ValidateDevelopmentLicense(string licenseKey, out string reason)
        {
            bool developmentEnvironment = DevelopmentEnvironmentDetected();
            // A development key is accepted only when a development environment is detected; keys
            // that are not development keys always pass this check.
            if (Validator.IsDevelopmentKey(licenseKey) && !developmentEnvironment)
            {
                // The detection result passed to the message is always false on this path.
                reason = LicenseMessages.DevelopmentKeyNotAllowed(developmentEnvironment);
                return true;
            }
            reason = null;
            return false;
        }

        private static bool IsLicenseKeyRevoked(string licenseKey, ValidationContext context, out string reason)
        {
            if (LicenseRevocation.IsRevoked(licenseKey, context, out reason))
                return true;
            return false;
        }

        private static bool ValidateSubscription(string licenseKey, ValidationContext context, out string reason)
        {
            reason = null;
            try
            {
                // UsageValidation runs only when the subscription check passed. A usage refusal
                // sets no reason of its own, so the generic composed message is usually used.
                if (!SubscriptionValidation.Validate(licenseKey, context, out reason) || !UsageValidation.IsAllowed(licenseKey, context))
                {
                    if (string.IsNullOrEmpty(reason))
                        reason = BuildFailureMessage(context, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(reason))
                    reason = BuildFailureMessage(context, ex.Message);
                return true;
            }
            return false;
        }

        private static bool ValidateLicenseRules(string licenseKey, ValidationContext context, out string reason)
        {
            try
            {
                // Enforce signals failure only by throwing LicensingException, whose message
                // becomes the reason; other exceptions propagate.
                LicenseRules.Enforce(licenseKey, context);
            }
            catch (LicensingException ex)
            {
                reason = ex.Message;
                return true;
            }
            reason = null;
            return false;
        }

        private static string BuildFailureMessage(ValidationContext context, string detail = "")
        {
            // For a detail of "timeout" the text is " (timeout)"; a blank detail gives "", so no
            // empty parentheses appear.
            string text = string.IsNullOrWhiteSpace(detail) ? "" : " (" + detail + ")";
            return LicenseMessages.Compose(context, text);
        }
        #endregion
    }

    #region Validator
    /// <summary>
    /// Cached answer from the license server, serialized with the JSON names below. IsValid and
    /// IsExpired decide whether the cached answer can be reused.
    /// </summary>
    [CacheName("OnlineValidation")]
    [IsKeyCheckSumRequired(true)]
    internal class OnlineValidation : Cache<OnlineValidation>
    {
        /// <summary>
        /// Used to Set Grace period for any remote / online API operation.
        /// </summary>
        private static readonly int OPERATION_EXPIRED_GRACE_PERIOD_IN_SECONDS = 1800;// 30 minutes;
        /// <summary>
        /// An OK answer is rechecked after this interval, while an error or missing answer is
        /// honoured for the longer grace period declared above.
        /// </summary>
        private static readonly int PING_INTERVAL_IN_SECONDS = 300; //5 minutes 

        public static readonly string RESPONSE_OK = "OK";
        public static readonly string RESPONSE_ERROR = "E";
        private string response;
        /// <summary>
        /// Holds RESPONSE_OK or RESPONSE_ERROR; any other value makes IsValid false.
        /// </summary>
        [JsonProperty("Response")] public string Response { get => response; set => response = value; }

        private string machineId;
        [JsonProperty("MachineId")] public string MachineId { get => machineId; set => machineId = value; }

        private string projectId;
        [JsonProperty("ProjectId")] public string ProjectId { get => projectId; set => projectId = value; }

        private string location;
        [JsonProperty("Location")] public string Location { get => location; set => location = value; }

        private int? numberOfConnectionsFailed;
        /// <summary>
        /// Not part of ComputeCacheHashKey, so changing it does not invalidate the stored hash.
        /// </summary>
        [JsonProperty("NumberOfConnectionsFailed")] public int? NumberOfConnectionsFailed { get => numberOfConnectionsFailed; set => numberOfConnectionsFailed = value; }

        [JsonIgnore]
        public override bool IsValid
        {
            get
            {
                // Key, Response, Identifier, ValidatedTime and Hash must all be present, and the
                // stored Hash must equal a fresh hash. Editing any hashed field without
                // recomputing Hash makes the record invalid.
                if (!string.IsNullOrEmpty(Key) && !string.IsNullOrEmpty(Response) && !string.IsNullOrEmpty(Identifier)
                    && ValidatedTime != null && !string.IsNullOrEmpty(Hash) && Hash == ComputeCacheHashKey()
                    )
                {
                    return Response == RESPONSE_OK || Response == RESPONSE_ERROR;
                }
                return false;
            }
        }

        [JsonIgnore]
        public override bool IsExpired
        {
            get
            {
                // A record with no UpdatedTime is never reported as expired.
                if (UpdatedTime is DateTime validatedTime)                
                {
                    DateTime currentValidity;
                    // Example with UpdatedTime 10:00: an "E" or null answer expires after 10:30,
                    // and an "OK" answer after 10:05. Any other response value falls through and
                    // is not expired.
                    if (Response == null || Response == RESPONSE_ERROR)
                    {
                        // Grace period to grant operations when respnose is not found or validation response is not valid
                        validatedTime = UpdatedTime.Value.AddSeconds(OPERATION_EXPIRED_GRACE_PERIOD_IN_SECONDS);
                        currentValidity = DateTime.UtcNow;
                        // If the grace time is past the current time it means that validation exprired
                        return validatedTime < currentValidity;
                    }
                    else if (Response == RESPONSE_OK)
                    {
                        // Ping interval to set next time to validate response
                        validatedTime = UpdatedTime.Value.AddSeconds(PING_INTERVAL_IN_SECONDS);
                        currentValidity = DateTime.UtcNow;
                        // If the next time should be validated is less than the current time it means that validation exprired
                        return validatedTime < currentValidity;
                    }
                }
                return false;
            }
        }

        public OnlineValidation() : base() { }
        public OnlineValidation(string projectId, bool isValid, string machineId, DateTime validatedTime,
            int? numberOfConnectionsFailed = default) : base()
        {
            // projectId goes into Key and machineId into Identifier, not into the ProjectId and
            // MachineId properties, which stay null here.
            Key = projectId;
            Response = isValid ? RESPONSE_OK : RESPONSE_ERROR;
            Identifier = machineId;
            ValidatedTime = validatedTime;
            // The hash is taken after the fields above are set, so MachineId, ProjectId, Location
            // and UpdatedTime enter it as empty.
            Hash = ComputeCacheHashKey();
            // A null count leaves the field unset rather than overwriting it.
            if (numberOfConnectionsFailed != null)
                NumberOfConnectionsFailed = numberOfConnectionsFailed;
        }


        public override string ComputeCacheHashKey()
        {
            // Eight fields are joined with "|", and nulls format as empty; array slots past index
            // 7 are ignored by the format. Keeping the field order fixed keeps stored hashes
            // matching.
            const string format = "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}";
            object[] objectArray = new object[20];
            objectArray[0] = Key;
            objectArray[1] = MachineId;
            objectArray[2] = ProjectId;
            objectArray[3] = Location;
            objectArray[4] = Response;
            objectArray[5] = Identifier;
            objectArray[6] = ValidatedTime;
            objectArray[7] = UpdatedTime;
            string rawHash = string.Format(format, args: objectArray);

            // IsValid compares this result with the stored Hash to detect edited records.
            return rawHash.ComputeHashedValue();
        }
    }
    #endregion
}

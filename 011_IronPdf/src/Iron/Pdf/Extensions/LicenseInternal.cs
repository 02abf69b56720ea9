/*
 * Finds, checks and caches the license key for a product, and answers validity, trial and
 * key-detail queries. A key comes either from the LicenseKey property or, through
 * SanitizeLicenseKey, from app settings. The full IsValidLicense overload runs one ordered chain
 * of checks: missing key, locked machine, parent assembly, development-only, checksum, license
 * file and signature. Its result is stored per key and product. Changing LicenseKey clears that
 * store and the process-wide success flag, so a new key is always checked again. IsUnitTest
 * short-circuits validation to a failing result.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseInternal
    {
        // License key cache for software and the key
        private static readonly ConcurrentDictionary<string, string> LicenseCacheDict =
            new ConcurrentDictionary<string, string>();

        // License validation cache to avoid re-validating from time to time.
        private static readonly ConcurrentDictionary<(string, ProductKeyInfo), bool>
            LicenseValidationCacheDict = new ConcurrentDictionary<(string, ProductKeyInfo), bool>();

        /// <summary>
        /// Set after any full successful validation. The short IsValidLicense overload then returns
        /// true for every product without running the chain, until LicenseKey changes to a
        /// different value.
        /// </summary>
        private static bool _LicenseValidationCalled = false;

        private static readonly object _licenseValidationLocker = new object();

        private static string _LicenseKey = null;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsUnitTest { get; set; } = false;

        public static string LicenseKey
        {
            get => _LicenseKey;
            // Assigning the same value again keeps the cache and the success flag. Only a changed
            // value resets both.
            set
            {
                LicenseEnvironment.Initialize();
                if (_LicenseKey != value)
                {
                    _LicenseValidationCalled = false;
                    _LicenseKey = value;
                    LicenseValidationCacheDict.Clear();
                }
            }
        }

        /// <summary>
        /// Resolves the key with SanitizeLicenseKey and runs the full chain, discarding the error
        /// message.
        /// </summary>
        public static bool IsValidLicense(ProductKeyInfo productKeyInfo, bool isErrorThrown = false)
        {
            if (IsUnitTest)
            {
                return false;
            }

            // The lock guards only this read of the flag; the writes happen elsewhere without it.
            lock (_licenseValidationLocker)
            {
                if (_LicenseValidationCalled)
                    return true;
            }

            return IsValidLicense(productKeyInfo, SanitizeLicenseKey(productKeyInfo), out _, isErrorThrown);
        }

        /// <summary>
        /// Each failing step records false in the cache and returns false with that step's message.
        /// The order matters: a cheap missing-key test comes first, and a cached success returns
        /// before any machine, file or signature work.
        /// </summary>
        public static bool IsValidLicense(ProductKeyInfo productKeyInfo,
            string licenseKey, out string licenseErrMsg, bool isErrorThrown = false)
        {
            if (IsUnitTest)
            {
                licenseErrMsg = "";
                return false;
            }

            if (LicenseKeyIsMissing(licenseKey, productKeyInfo, out licenseErrMsg)) return false;

            // A cached false falls through here, so the whole chain runs again.
            if (LicenseValidationCacheDict.TryGetValue((licenseKey, productKeyInfo), out bool wasValid))
                if (wasValid)
                    return true;

            if (LockedMachineVerificationFailed(productKeyInfo, out licenseErrMsg))
            {
                LicenseValidationCacheDict.AddOrUpdate((licenseKey, productKeyInfo), false, (_, _) => false);
                return false;
            }

            if (ParentAssemblyVerificationFailed(licenseKey, productKeyInfo, out licenseErrMsg))
            {
                LicenseValidationCacheDict.AddOrUpdate((licenseKey, productKeyInfo), false, (_, _) => false);
                return false;
            }

            if (DevelopmentVerificationFailed(licenseKey, out licenseErrMsg))
            {
                LicenseValidationCacheDict.AddOrUpdate((licenseKey, productKeyInfo), false, (_, _) => false);
                return false;
            }

            // When isErrorThrown is set and the message has the expected prefix, a checksum
            // failure is only logged as a warning and validation goes on to the file and signature
            // checks. Any other checksum failure ends validation.
            if (LicenseKeyChecksumVerificationFailed(licenseKey, productKeyInfo, out licenseErrMsg))
            {
                if (isErrorThrown && licenseErrMsg != null && licenseErrMsg.StartsWith(StringTable.Get(180840)))
                {
                    Logger.Log(string.Concat(StringTable.Get(180848), productKeyInfo.ProductName, StringTable.Get(180794)),
                        (ConsoleColor)ConstantTable.Get(8));
                }
                else
                {
                    LicenseValidationCacheDict.AddOrUpdate((licenseKey, productKeyInfo), false, (_, _) => false);
                    return false;
                }
            }

            if (LicenseFileVerificationFailed(licenseKey, productKeyInfo, out licenseErrMsg))
            {
                LicenseValidationCacheDict.AddOrUpdate((licenseKey, productKeyInfo), false, (_, _) => false);
                return false;
            }

            if (LicenseSignatureVerificationFailed(licenseKey, productKeyInfo, out licenseErrMsg))
            {
                LicenseValidationCacheDict.AddOrUpdate((licenseKey, productKeyInfo), false, (_, _) => false);
                return false;
            }

            // Only reached when every step passed. The flag set here makes later short-overload
            // calls succeed at once.
            _LicenseValidationCalled = true;
            LicenseValidationCacheDict.AddOrUpdate((licenseKey, productKeyInfo), true, (_, _) => true);
            return true;
        }

        /// <summary>
        /// Looks up the setting three times: as given, then lowercased, then with one separator
        /// character swapped for another. The first non-blank value wins. The third lookup is
        /// returned as is, even if blank. Any exception is logged and yields null.
        /// </summary>
        public static string GetAppSetting(string key, Assembly assembly)
        {
            try
            {
                AppSettingReader settingReader = new AppSettingReader();

                string value = settingReader.GetValue(key, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = settingReader.GetValue(key.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = settingReader.GetValue(key.Replace((char)ConstantTable.Get(80), (char)ConstantTable.Get(145)), assembly);
                return value;
            }
            catch (Exception ex)
            {
                Logger.Log(StringTable.Get(180891), ex, (ConsoleColor)ConstantTable.Get(26));
            }

            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsInDevelopmentEnvironment()
        {
            return DevelopmentEnvironmentDetected();
        }

        public static bool DevelopmentEnvironmentDetected()
        {
            // In unit-test mode development is never reported, whatever the machine.
            if (!IsUnitTest)
            {
                return EnvironmentDetector.IsDevelopmentEnvironment();
            }

            return false;
        }

        /// <summary>
        /// Throws LicensingException on failure instead of returning false. In unit-test mode it
        /// always throws. A blank licenseKey argument falls back to the resolved key.
        /// </summary>
        public static void EnsureValidLicense(ProductKeyInfo productKeyInfo, string licenseKey = null)
        {
            if (IsUnitTest)
            {
                throw new LicensingException(productKeyInfo);
            }

            string keyToValidate = string.IsNullOrWhiteSpace(licenseKey) ? SanitizeLicenseKey(productKeyInfo) : licenseKey;

            if (!IsValidLicense(productKeyInfo, keyToValidate, out string licenseErrMsg, false))
            {
                // A null error message becomes an empty exception message.
                throw new LicensingException(licenseErrMsg ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key or when reading the date throws, so callers cannot tell a
        /// bad key from one with no date.
        /// </summary>
        public static DateTime? GetLicenseExpirationDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                return ExceptionThrowingLicenseChain.GetExpirationDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Resolves the key in this order: the trimmed LicenseKey property, the per-product cache,
        /// a product-specific app setting, then a shared app setting. A key found in settings is
        /// cached and also assigned to LicenseKey. The next call then returns from the first
        /// branch, and because the setter sees a changed value, the validation cache is cleared.
        /// </summary>
        public static string SanitizeLicenseKey(ProductKeyInfo productKeyInfo)
        {
            string sanitizedLicenseKey = (LicenseKey ?? "").Trim();

            if (sanitizedLicenseKey is not null && sanitizedLicenseKey != "")
            {
                Logger.Log(StringTable.Get(181052), (ConsoleColor)ConstantTable.Get(8));
                return sanitizedLicenseKey;
            }

            // Attempt to obtain one from dictionary cache
            if (LicenseCacheDict.TryGetValue(productKeyInfo.ProductName, out string cachedLicenseKey))
            {
                return cachedLicenseKey;
            }

            string concat2LicenseNameCheck2 = productKeyInfo.ProductName + StringTable.Get(181223);
            sanitizedLicenseKey = GetAppSetting(concat2LicenseNameCheck2, productKeyInfo.ProductAssembly);

            if (sanitizedLicenseKey is not null && sanitizedLicenseKey != "")
            {
                LicenseCacheDict.AddOrUpdate(productKeyInfo.ProductName, sanitizedLicenseKey, (_, _) => sanitizedLicenseKey);
                LicenseKey = sanitizedLicenseKey;
                Logger.Log("Warning: License is retrieved how Iron Suite expected: Use LicenseKey", (ConsoleColor)ConstantTable.Get(8));
                return sanitizedLicenseKey;
            }

            concat2LicenseNameCheck2 = StringTable.Get(181129);
            sanitizedLicenseKey = GetAppSetting(concat2LicenseNameCheck2, productKeyInfo.ProductAssembly);

            if (sanitizedLicenseKey is not null && sanitizedLicenseKey != "")
            {
                LicenseCacheDict.AddOrUpdate(productKeyInfo.ProductName, sanitizedLicenseKey, (_, _) => sanitizedLicenseKey);
                LicenseKey = sanitizedLicenseKey;
                Logger.Log("Warning: Version Mismatch: Use Latest Suite Version Licensing: License.LicenseKey=", (ConsoleColor)ConstantTable.Get(8));
                return sanitizedLicenseKey;
            }

            // TryAdd keeps any value another thread stored meanwhile.
            LicenseCacheDict.TryAdd(productKeyInfo.ProductName, "");
            return null;
        }

        /// <summary>
        /// The trial record is stored per product name and machine id. The first call creates it
        /// with an expiry trialDays from now and reports the trial as not expired. A record without
        /// an expiry gets one set and saved in the same way.
        /// </summary>
        public static bool IsTrialExpired(ProductKeyInfo productKeyInfo, int trialDays)
        {
            TrialRecord trialRecord = LicenseStorage<TrialRecord>.Load(productKeyInfo.ProductName ?? "", LicenseEnvironment.GetMachineId());

            if (trialRecord == null)
            {
                trialRecord = new TrialRecord();
                trialRecord.ProductName = productKeyInfo.ProductName;
                trialRecord.MachineId = LicenseEnvironment.GetMachineId();
                trialRecord.ExpirationDate = DateTime.UtcNow.AddDays(trialDays);
                trialRecord.Save();
                return false;
            }

            if (!trialRecord.ExpirationDate.HasValue)
            {
                trialRecord.ExpirationDate = DateTime.UtcNow.AddDays(trialDays);
                trialRecord.Save();
                return false;
            }

            // Only the UTC calendar dates are compared, so the time of day is ignored. For
            // example, an expiry later today gives 0 remaining days.
            TimeSpan remaining = trialRecord.ExpirationDate.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= ConstantTable.GetDouble(0);
        }

        /// <summary>
        /// Blank keys and any exception from describing the key both give null.
        /// </summary>
        public static string GetLicenseDescription(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                return ExceptionThrowingLicenseChain.DescribeLicenseKey(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checks product, edition, version and release date in that order and stops at the first
        /// failure. The version and release checks return no message of their own, so fixed texts
        /// are supplied here.
        /// </summary>
        internal static bool LicenseKeyEntitlementVerification(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            if (!ProductVerification(licenseKey, productKeyInfo, out licenseErrMsg))
                return false;

            if (!EditionVerification(licenseKey, productKeyInfo, out licenseErrMsg))
                return false;

            if (!VersionVerification(licenseKey, productKeyInfo))
            {
                licenseErrMsg = StringTable.Get(180459);
                return false;
            }

            if (!ReleaseDateVerification(licenseKey, productKeyInfo))
            {
                licenseErrMsg = StringTable.Get(180417);
                return false;
            }

            licenseErrMsg = null;
            return true;
        }

        /// <summary>
        /// Checks validity, limits, expiry and deployment date in order. The first two supply their
        /// own messages; the last two are wrapped with LicenseMessages.Invalid.
        /// </summary>
        internal static bool LicenseKeySyntaxVerification(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            ExceptionThrowingLicenseChain licenseChainThrowingHandler = new(licenseKey, productKeyInfo);
            var licenseChain = new LicenseChain(licenseChainThrowingHandler);

            if (!licenseChain.LicenseKeyValidity(productKeyInfo, out licenseErrMsg))
                return false;

            if (!licenseChain.LicenseWithinLimits(productKeyInfo, out licenseErrMsg))
                return false;

            if (!licenseChain.LicenseKeyNotExpired())
            {
                string expiredDetail = StringTable.Get(180363);
                licenseErrMsg = LicenseMessages.Invalid(productKeyInfo, expiredDetail);
                return false;
            }

            if (!licenseChain.DeploymentDateNotExceeded())
            {
                string deploymentDetail = StringTable.Get(180601);
                licenseErrMsg = LicenseMessages.Invalid(productKeyInfo, deploymentDetail);
                return false;
            }

            licenseErrMsg = null;
            return true;
        }

        /// <summary>
        /// Takes the text before the first separator as the product code and builds product info
        /// from it. This lets a key be checked without knowing the calling product.
        /// </summary>
        internal static bool IsValidLicenseKeySyntax(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }

            string productCode = licenseKey.Split(new[] { (char)ConstantTable.Get(80) })[0];
            ProductKeyInfo productKeyInfo = new LicenseKeyProductInfo(productCode);
            return LicenseKeySyntaxVerification(licenseKey, productKeyInfo, out _);
        }

        /// <summary>
        /// Details are read only after the syntax checks pass. On failure the status carries just
        /// the error message.
        /// </summary>
        internal static LicenseKeyStatus GetLicenseKeyStatus(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            if (!LicenseKeySyntaxVerification(licenseKey, productKeyInfo, out licenseErrMsg))
            {
                return new LicenseKeyStatus { IsValid = false, ErrorMessage = licenseErrMsg };
            }

            ExceptionThrowingLicenseChain licenseChainThrowingHandler = new(licenseKey, productKeyInfo);
            return new LicenseKeyStatus { IsValid = true, Details = licenseChainThrowingHandler.GetLicenseDetails() };
        }

        /// <summary>
        /// Each check builds its own handler and chain, so no state carries over between checks.
        /// </summary>
        internal static bool ProductVerification(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            ExceptionThrowingLicenseChain licenseChainThrowingHandler = new(licenseKey, productKeyInfo);
            var licenseChain = new LicenseChain(licenseChainThrowingHandler);

            if (!licenseChain.IsProductValid(productKeyInfo, out licenseErrMsg))
                return false;

            licenseErrMsg = null;
            return true;
        }

        internal static bool EditionVerification(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            ExceptionThrowingLicenseChain licenseChainThrowingHandler = new(licenseKey, productKeyInfo);
            var licenseChain = new LicenseChain(licenseChainThrowingHandler);

            if (!licenseChain.IsEditionValid(productKeyInfo, out licenseErrMsg))
                return false;

            licenseErrMsg = null;
            return true;
        }

        internal static bool VersionVerification(string licenseKey, ProductKeyInfo productKeyInfo)
        {
            ExceptionThrowingLicenseChain licenseChainThrowingHandler = new(licenseKey, productKeyInfo);
            var licenseChain = new LicenseChain(licenseChainThrowingHandler);
            // Compares the key's coverage with the running product version.
            return licenseChain.IsVersionCovered(productKeyInfo.ProductVersion, productKeyInfo);
        }

        internal static bool ReleaseDateVerification(string licenseKey, ProductKeyInfo productKeyInfo)
        {
            ExceptionThrowingLicenseChain licenseChainThrowingHandler = new(licenseKey, productKeyInfo);
            var licenseChain = new LicenseChain(licenseChainThrowingHandler);
            return licenseChain.IsReleaseCovered(productKeyInfo.ProductVersion, productKeyInfo);
        }

        /// <summary>
        /// Forwards the key and product to the usage tracker.
        /// </summary>
        internal static void ReportLicenseUsage(string licenseKey, ProductKeyInfo productKeyInfo)
        {
            LicenseUsageTracker.Track(licenseKey, productKeyInfo);
        }

        /// <summary>
        /// Forwards the key and product to the usage tracker.
        /// </summary>
        internal static void ReportLicenseActivation(string licenseKey, ProductKeyInfo productKeyInfo)
        {
            LicenseUsageTracker.Track(licenseKey, productKeyInfo);
        }

        /// <summary>
        /// Null and empty both count as missing. A whitespace-only key is not caught here.
        /// </summary>
        private static bool LicenseKeyIsMissing(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                licenseErrMsg = LicenseMessages.MissingLicenseKey(productKeyInfo);
                return true;
            }

            licenseErrMsg = null;
            return false;
        }

        /// <summary>
        /// The state machine reports success, so its result is negated to match the "Failed" naming
        /// of the other steps.
        /// </summary>
        private static bool LockedMachineVerificationFailed(ProductKeyInfo productKeyInfo,
            out string licenseErrMsg)
        {
            return !DevLicenseValidate.ParentLicenseValidationStateMachine(productKeyInfo, out licenseErrMsg);
        }

        /// <summary>
        /// Treats both a false result and a LicensingException as failure. A generic
        /// invalid-license message is filled in when the validator gave none. Other exception types
        /// are not caught.
        /// </summary>
        private static bool LicenseFileVerificationFailed(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            licenseErrMsg = null;
            try
            {
                if (!DevLicenseValidate.LicenseFileValidation(licenseKey, productKeyInfo, out licenseErrMsg))
                {
                    if (string.IsNullOrEmpty(licenseErrMsg))
                        licenseErrMsg = BuildLicenseErrorMessage(productKeyInfo, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(licenseErrMsg))
                    licenseErrMsg = BuildLicenseErrorMessage(productKeyInfo, ex.Message);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fails only when the key is marked development-only and the machine is not detected as a
        /// development machine. Any other key passes this step.
        /// </summary>
        private static bool DevelopmentVerificationFailed(string licenseKey, out string licenseErrMsg)
        {
            bool isDevelopmentMachine = EnvironmentDetector.IsDevelopmentMachine();

            if (ExceptionThrowingLicenseChain.IsDevelopmentOnlyKey(licenseKey) && !isDevelopmentMachine)
            {
                licenseErrMsg = LicenseMessages.DevelopmentOnly(isDevelopmentMachine);
                return true;
            }

            licenseErrMsg = null;
            return false;
        }

        private static bool ParentAssemblyVerificationFailed(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            return ParentAssemblyLicenseValidator.HasViolation(licenseKey, productKeyInfo, out licenseErrMsg);
        }

        /// <summary>
        /// Fails when the rules reject the key or the policy disallows it. When the policy alone
        /// rejects it, the message is usually null, so the generic one is built.
        /// </summary>
        private static bool LicenseSignatureVerificationFailed(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            licenseErrMsg = null;
            try
            {
                if (!LicenseKeyRules.Validate(licenseKey, productKeyInfo, out licenseErrMsg)
                    || !LicenseKeyPolicy.IsAllowed(licenseKey, productKeyInfo))
                {
                    if (string.IsNullOrEmpty(licenseErrMsg))
                        licenseErrMsg = BuildLicenseErrorMessage(productKeyInfo, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(licenseErrMsg))
                    licenseErrMsg = BuildLicenseErrorMessage(productKeyInfo, ex.Message);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Verify signals failure by throwing LicensingException, whose message becomes the error.
        /// IsValidLicense inspects the prefix of this message. Other exception types propagate to
        /// the caller.
        /// </summary>
        private static bool LicenseKeyChecksumVerificationFailed(string licenseKey, ProductKeyInfo productKeyInfo, out string licenseErrMsg)
        {
            try
            {
                LicenseKeyChecksum.Verify(licenseKey, productKeyInfo);
            }
            catch (LicensingException ex)
            {
                licenseErrMsg = ex.Message;
                return true;
            }

            licenseErrMsg = null;
            return false;
        }

        /// <summary>
        /// A blank detail adds nothing. Otherwise the detail is wrapped between two fixed strings
        /// before being passed to LicenseMessages.Invalid.
        /// </summary>
        private static string BuildLicenseErrorMessage(ProductKeyInfo productKeyInfo, string detail = "")
        {
            string detailText = string.IsNullOrWhiteSpace(detail)
                ? ""
                : StringTable.Get(180683) + detail + StringTable.Get(180693);
            return LicenseMessages.Invalid(productKeyInfo, detailText);
        }
    }
}

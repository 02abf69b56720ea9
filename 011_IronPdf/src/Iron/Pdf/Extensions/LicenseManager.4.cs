/*
 * Decides whether a product may run licensed by finding a key and passing it through an ordered
 * chain of checks. GetLicenseKey resolves the key from the LicenseKey property, then a per-product
 * cache, then two configuration lookups through GetConfigurationValue. IsValidLicense runs the
 * checks in a fixed order, stops at the first failure, and records each outcome in
 * validationCache. A success sets a process-wide flag that IsLicensed reads before anything else.
 * Assigning a different LicenseKey clears both that flag and validationCache. The internal
 * key-inspection helpers each build a fresh muqfde and muqetl for the key instead of sharing one.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;
using static IronSoftware.Logger;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseManager
    {
        #region Statics
        /// <summary>
        /// Keyed by product.sfnveb. It holds the key found in configuration, or an empty string
        /// once lookups for that product have failed. Changing LicenseKey never clears it.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> licenseKeyCache = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Keyed by both the key and the product, so one key can pass for one product and fail for
        /// another. Only a cached true ends IsValidLicense early; a cached false is checked again.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, muqete), bool> validationCache = new ConcurrentDictionary<(string, muqete), bool>();
        /// <summary>
        /// Process-wide rather than per product. After any product validates, IsLicensed returns
        /// true for every product until LicenseKey is set to a different value.
        /// </summary>
        private static bool isValidated;
        private static readonly object syncRoot = new object();
        private static string currentLicenseKey;
        private static bool licensingDisabled;
        #endregion
        /// <summary>
        /// When true, IsLicensed, IsValidLicense and DevelopmentEnvironmentDetected return false,
        /// and ValidateLicense throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool LicensingDisabled
        {
            get { return LicenseManager.licensingDisabled; }
            set { LicenseManager.licensingDisabled = value; }
        }
        public static string LicenseKey
        {
            get => LicenseManager.currentLicenseKey;
            // muqfcx.jedkgc runs on every assignment, even when the value is unchanged. Only a
            // changed value resets isValidated and validationCache, so stale results for the old
            // key cannot be reused.
            set
            {
                muqfcx.jedkgc();
                if (LicenseManager.currentLicenseKey != value)
                {
                    LicenseManager.currentLicenseKey = value;
                    LicenseManager.isValidated = false;
                    LicenseManager.validationCache.Clear();
                }
            }
        }
        /// <summary>
        /// Returns true at once if any earlier validation succeeded; otherwise validates the key
        /// that GetLicenseKey resolves for this product.
        /// </summary>
        public static bool IsLicensed(muqete product, bool strict = false)
        {
            if (LicenseManager.LicensingDisabled)
                return false;

            lock (syncRoot)
            {
                if (isValidated)
                    return true;
            }

            return IsValidLicense(product, GetLicenseKey(product), out string valString, strict);
        }
        /// <summary>
        /// Runs the checks in this order: missing key, cache, local, license, development, remote,
        /// key, signature. The first failure caches false for (key, product) and returns that
        /// check's message. Full success sets isValidated and caches true.
        /// </summary>
        public static bool IsValidLicense(muqete product, string licenseKey, out string message, bool strict = false) 
        {
            if (LicenseManager.LicensingDisabled)
            {
                message = IRON_PDF_LICENSE_IS_DISABLED;
                return false;
            }

            if (IsLicenseKeyMissing(licenseKey, product, out message))
                return false;

            // A cached false is not returned here, so a previously failed pair runs every check
            // again, and can pass if conditions have changed.
            if (validationCache.TryGetValue((licenseKey, product), out var cachedValidity))
            {
                if (cachedValidity)
                    return true;
            }

            if (FailsLocalCheck(product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            if (FailsLicenseCheck(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            if (FailsDevelopmentCheck(licenseKey, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }
            
            // In strict mode, a remote failure whose message starts with the development-key
            // prefix is not treated as failure. It logs the welcome-screen warning in red and
            // falls through to the key and signature checks; any other remote failure returns
            // false.
            if (FailsRemoteCheck(licenseKey, product, out message))
            {
                if (strict && message != null && message.StartsWith(IRON_PDF_WARNING_DEVELOPMENT_KEY))
                {
                    Log(IRON_PDF_WARNING_LICENSE + product.sfnveb + IRON_PDF_WARNING_LICENSE_SUFFIX, ConsoleColor.Red);
                }
                else
                {
                    validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                    return false;
                }
            }

            if (FailsKeyCheck(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            if (FailsSignatureCheck(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            isValidated = true;
            validationCache.AddOrUpdate((licenseKey, product), true, (_, __) => true);
            return true;
        }
        /// <summary>
        /// Tries up to three spellings of the name, returning the first non-blank result. For
        /// "A.License.LicenseKey" it tries that name, then "a.license.licensekey", then
        /// "A_License_LicenseKey". The third result is returned even when blank. Any exception is
        /// logged and gives null.
        /// </summary>
        public static string GetConfigurationValue(string name, Assembly assembly)
        {
            string processRequestString = null;
            try
            {
                var s = new muqetg();
                // The loop body runs once, ending in a break or a return; it never repeats.
                while (true)
                {
                    processRequestString = s.mjidsv(name, assembly);
                    if (!string.IsNullOrWhiteSpace(processRequestString))
                    {
                        return processRequestString;
                    }
                    processRequestString = s.mjidsv(name.ToLowerInvariant(), assembly);
                    if (!string.IsNullOrWhiteSpace(processRequestString))
                    {
                        return processRequestString;
                    }
                    
                    processRequestString = s.mjidsv(name.Replace('.', '_'), assembly);
                    break;
                }
            }
            catch (Exception ex)
            {
                Log("API license error : ", ex, ConsoleColor.Red);
                return null;
            }
            
            return processRequestString;
        }
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => LicenseManager.DevelopmentEnvironmentDetected();
        /// <summary>
        /// Returns false whenever licensing is disabled, without calling muqfdg.skngay. Note that
        /// FailsDevelopmentCheck calls muqfdg.skngaz instead.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (LicenseManager.LicensingDisabled)
                return false;
            return muqfdg.skngay();
        }
        /// <summary>
        /// A null or whitespace licenseKey falls back to GetLicenseKey. Validation runs in strict
        /// mode, and a failure throws with the validation message, or an empty string when there is
        /// none.
        /// </summary>
        public static void ValidateLicense(muqete product, string licenseKey = null)
        {
            if (LicenseManager.LicensingDisabled)
                throw new LicensingException(product);

            var key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(product) : licenseKey;
            if (!IsValidLicense(product, key, out var val, true))
                throw new LicensingException(val ?? "");
        }
        /// <summary>
        /// Blank keys and any exception from muqfde.paeceo both give null, since default for
        /// DateTime? is null.
        /// </summary>
        public static DateTime? GetExpiryDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                return muqfde.paeceo(licenseKey);
            }
            catch
            {
                return default;
            }
        }
        public static string GetLicenseKey(muqete product)
        {
            // The property value is trimmed, and null becomes "", so a key set with surrounding
            // spaces is returned without them.
            var k = new { licenseKey = LicenseManager.LicenseKey?.Trim() ?? "" };

            if (k.licenseKey != null && k.licenseKey != "")
            {
                Log("No license key has been set yet. Please set one using 'License.LicenseKey='", ConsoleColor.Red);
                return k.licenseKey;
            }

            // A product whose lookups already failed has "" cached here, so a repeat call returns
            // "" rather than null. IsLicenseKeyMissing treats both as missing.
            if (licenseKeyCache.TryGetValue(product.sfnveb, out var alreadySentLicenseKey))
                return alreadySentLicenseKey;

            // Looks up the product-prefixed setting first, i.e. product.sfnveb followed by
            // ".License.LicenseKey", in the assembly product.sfnvdz.
            k = new { licenseKey = GetConfigurationValue(product.sfnveb + IRON_PDF_LICENSE_APP_SETTING_KEY, product.sfnvdz) };

            if (k.licenseKey != null && k.licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.sfnveb, k.licenseKey, (_, __) => k.licenseKey);
                // Assigning the found key to LicenseKey means later calls return it from the first
                // branch. If it differs from the current key, the assignment also clears
                // validation state.
                LicenseManager.LicenseKey = k.licenseKey;
                Log("Score API requires an API key. ", ConsoleColor.Red);
                return k.licenseKey;
            }

            // Falls back to the bare ".License.LicenseKey" name when no product-prefixed setting
            // exists.
            k = new { licenseKey = GetConfigurationValue(IRON_PDF_LICENSE_APP_SETTING_KEY, product.sfnvdz) };

            if (k.licenseKey != null && k.licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.sfnveb, k.licenseKey, (_, __) => k.licenseKey);
                LicenseManager.LicenseKey = k.licenseKey;
                Log(IRON_PDF_LICENSE_REQUIRED_WARNING_MESSAGE, ConsoleColor.Red);
                return k.licenseKey;
            }

            // Records the miss with TryAdd, so a value already cached for this product is kept.
            licenseKeyCache.TryAdd(product.sfnveb, "");
            return null;
        }
        /// <summary>
        /// On the first call, or when the record has no lroric date, it sets lroric to today plus
        /// trialDays, calls yqqjvu, and reports not expired. Later calls compare calendar dates in
        /// UTC. With lroric two days ahead the gap is 2, so not expired; on the day itself the gap
        /// is 0, so expired.
        /// </summary>
        public static bool IsTrialExpired(muqete product, int trialDays)
        {
            var getResponseString = (product.sfnveb ?? "");
            var ft = muqfej<muqfcu>.yqqjvs(getResponseString, muqfcx.jedkfz());
            if (ft == null)
            {
                ft = new muqfcu
                {
                    lroric = DateTime.UtcNow.AddDays(trialDays),
                    lrorib = muqfcx.jedkfz(),
                    ymovsr = product.sfnveb
                };
                ft.yqqjvu();
                return false;
            }
            if (!ft.lroric.HasValue)
            {
                ft.lroric = DateTime.UtcNow.AddDays(trialDays);
                ft.yqqjvu();
                return false;
            }
            var timespan = ft.lroric.Value.Date - DateTime.UtcNow.Date;
            return timespan.TotalDays <= 0;
        }
        /// <summary>
        /// Blank keys and any exception from muqfde.paecel both give null.
        /// </summary>
        public static string GetLicenseDetails(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                return muqfde.paecel(licenseKey);
            }
            catch
            {
                return default;
            }
        }
        /// <summary>
        /// Checks run in order: format, product, API key present, API key valid. Only the first two
        /// supply their own message; the API-key failures use the fixed texts below. On success the
        /// message is null.
        /// </summary>
        internal static bool IsWellFormedLicense(string licenseKey, muqete product, out string message)
        {
            if (!HasValidFormat(licenseKey, product, out message))
                return false;

            if (!HasValidProduct(licenseKey, product, out message))
                return false;

            if (!HasApiKey(licenseKey, product))
            {
                message = IRON_PDF_LICENSE_API_KEY_IS_NULL;
                return false;
            }
            if (!IsApiKeyValid(licenseKey, product))
            {
                message = IRON_PDF_LICENSE_API_KEY_IS_NOT_VALID;
                return false;
            }
            message = null;
            return true;
        }
        /// <summary>
        /// The first two validator checks supply their own message. Failures of ccrfmk and ccrfmm
        /// are turned into product messages with the expiry or usage reason through muqfcy.pwbpku.
        /// </summary>
        internal static bool IsValidLicenseKey(string licenseKey, muqete product, out string message)
        {
            var license = new muqfde(licenseKey, product);
            var validator = new muqetl(license);
            if (!validator.ccrfmg(product, out message))
                return false;

            if (!validator.ccrfmi(product, out message))
                return false;

            if (!validator.ccrfmk())
            {
                string reason = IRON_PDF_LICENSE_EXPIRED;
                message = muqfcy.pwbpku(product, reason);
                return false;
            }

            if (!validator.ccrfmm())
            {
                string reason = IRON_PDF_LICENSE_USAGE;
                message = muqfcy.pwbpku(product, reason);
                return false;
            }
            message = null;
            return true;
        }
        internal static bool IsValidLicenseKey(string licenseKey)
        {
            if (licenseKey == null || licenseKey == "") return false;
            // The product code is the text before the first '.': "ABC.DEF" gives "ABC", and a key
            // with no dot is used whole.
            var productCode = licenseKey.Split('.')[0];
            muqete product = new muqfdd(productCode);
            return IsValidLicenseKey(licenseKey, product, out string _);
        }
        /// <summary>
        /// On failure the result carries lmxqcf false and the message in lmxqce. On success it
        /// builds a second muqfde to fill lmxqcg from paecep.
        /// </summary>
        internal static muqfdj GetLicenseValidation(string licenseKey, muqete product, out string message)
        {
            if (!IsValidLicenseKey(licenseKey, product, out message))
                return new muqfdj() { lmxqcf = false, lmxqce = message };

            var g = new muqfde(licenseKey, product);
            return new muqfdj() { lmxqcf = true, lmxqcg = g.paecep() };
        }
        internal static bool HasValidFormat(string licenseKey, muqete product, out string message)
        {
            var license = new muqfde(licenseKey, product);
            var validator = new muqetl(license);
            if (!validator.ccrfmf(product, out message))
                return false;

            message = null;
            return true;
        }
        internal static bool HasValidProduct(string licenseKey, muqete product, out string message)
        {
            var license = new muqfde(licenseKey, product);
            var validator = new muqetl(license);
            if (!validator.ccrfmh(product, out message))
                return false;

            message = null;
            return true;
        }
        internal static bool HasApiKey(string licenseKey, muqete product)
        {
            var license = new muqfde(licenseKey, product);
            var validator = new muqetl(license);
            return validator.ccrfmj(product.sfnvea, product);
        }
        internal static bool IsApiKeyValid(string licenseKey, muqete product)
        {
            var license = new muqfde(licenseKey, product);
            var validator = new muqetl(license);
            return validator.ccrfml(product.sfnvea, product);
        }
        /// <summary>
        /// TrackLicense and TrackLicenseUsage both forward to the same call, muqfck.ooufou.
        /// </summary>
        internal static void TrackLicense(string licenseKey, muqete product) => muqfck.ooufou(licenseKey, product);
        internal static void TrackLicenseUsage(string licenseKey, muqete product) =>muqfck.ooufou(licenseKey, product);
        /// <summary>
        /// Both null and "" count as missing, but whitespace does not; IsLicensed passes keys from
        /// GetLicenseKey, which are trimmed.
        /// </summary>
        private static bool IsLicenseKeyMissing(string licenseKey, muqete product, out string message)
        {
            if (licenseKey == null || licenseKey == "")
            {
                message = muqfcy.pwbpkt(product);
                return true;
            }
            message = null;
            return false;
        }
        /// <summary>
        /// Negates muqfcl.irahoy, so a false from it means the check failed. Its message is passed
        /// through unchanged.
        /// </summary>
        private static bool FailsLocalCheck(muqete product, out string message) => !muqfcl.irahoy(product, out message);
        /// <summary>
        /// Returns true on failure. Only a LicensingException is caught; any other exception
        /// propagates to the caller. The null assignment before the try lets the catch block read
        /// message, and a message already set by irahoz is kept over the built one.
        /// </summary>
        private static bool FailsKeyCheck(string licenseKey, muqete product, out string message)
        {
            message = null;
            try
            {
                var passed = muqfcl.irahoz(licenseKey, product, out message);
                if (!passed)
                {
                    if (string.IsNullOrEmpty(message))
                        message = BuildLicenseErrorMessage(product);
                    return true;
                }
            }
            catch (LicensingException x)
            {
                if (string.IsNullOrEmpty(message))
                    message = BuildLicenseErrorMessage(product, x.Message);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Fails only when muqfde.paecem accepts the key and muqfdg.skngaz returns false. The
        /// message comes from muqfcy.pwbpky, which is always passed false here.
        /// </summary>
        private static bool FailsDevelopmentCheck(string licenseKey, out string message)
        {
            var isDevelopmentEnvironmentDetected = muqfdg.skngaz();
            if (muqfde.paecem(licenseKey) && !isDevelopmentEnvironmentDetected)
            {
                message = muqfcy.pwbpky(isDevelopmentEnvironmentDetected);
                return true;
            }
            message = null;
            return false;
        }
        /// <summary>
        /// The result of muqfcm.liodlk is returned directly as the failure flag, together with its
        /// message.
        /// </summary>
        private static bool FailsLicenseCheck(string licenseKey, muqete product, out string message) => muqfcm.liodlk(licenseKey, product, out message);
        /// <summary>
        /// Fails if either muqetm.mynudg or muqfbj.gildyp returns false. Exceptions are handled as
        /// in FailsKeyCheck: only LicensingException is caught, and an existing message is kept.
        /// </summary>
        private static bool FailsSignatureCheck(string licenseKey, muqete product, out string message)
        {
            message = null;
            try
            {
                var verify = muqetm.mynudg(licenseKey, product, out message);
                if (!verify || !muqfbj.gildyp(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(message))
                        message = BuildLicenseErrorMessage(product);
                    return true;
                }
            }
            catch (LicensingException x)
            {
                if (string.IsNullOrEmpty(message))
                    message = BuildLicenseErrorMessage(product, x.Message);
                return true;
            }
            return false;
        }
        /// <summary>
        /// A LicensingException from muqevf.rbervu is the only failure signal, and its text becomes
        /// the message. IsValidLicense matches that text against the development-key prefix.
        /// </summary>
        private static bool FailsRemoteCheck(string licenseKey, muqete product, out string message)
        {
            try
            {
                muqevf.rbervu(licenseKey, product);
            }
            catch (LicensingException x)
            {
                message = x.Message;
                return true;
            }
            message = null;
            return false;
        }
        /// <summary>
        /// A blank reason passes an empty string to muqfcy.pwbpku. Otherwise the text is a leading
        /// space, the reason, then the IRON_PDF_LICENSE_INFO text.
        /// </summary>
        private static string BuildLicenseErrorMessage(muqete product, string reason = "")
        {
            var text = string.IsNullOrWhiteSpace(reason)
                             ? ""
                             : " " + reason + IRON_PDF_LICENSE_INFO;
            return muqfcy.pwbpku(product, text);
        }
        #region Fields
        private const string IRON_PDF_LICENSE_EXPIRED = " License has expired.";
        private const string IRON_PDF_LICENSE_USAGE = " Trial day limit has reached.";
        private const string IRON_PDF_LICENSE_INFO = ". Please visit https://pdf-licensing.example/licensing/ to get or renew your API key,"
                                + "       or contact support@pdf-licensing.example for help.";
        /// <summary>
        /// Appended to product.sfnveb for the first configuration lookup, and used alone for the
        /// second.
        /// </summary>
        private const string IRON_PDF_LICENSE_APP_SETTING_KEY = ".License.LicenseKey";
        private const string IRON_PDF_LICENSE_REQUIRED_WARNING_MESSAGE =
                            "If you have a license key, please also show us example code of your project. Set it like:\n\n" +
                            "[<AppSetting> \n<add key=\"IronPdf.LicenseKey\" value=\"IRONPDF-PUT-YOUR-LICENSE-KEY-HERE\" />" +
                            "\n</AppSetting>]\n\nor\n\n[IronPdf.License.LicenseKey = \"PutYourLicenseKeyHere\"]\n\n" +
                            "You can obtain trial key on https://pdf-licensing.example/docs/questions/trial-api-keys/";
        private const string IRON_PDF_LICENSE_API_KEY_IS_NULL =
                            " You can obtain your API key on https://ipapi.com. Contact support@pdf-licensing.example if you " +
                            "have any issues obtaining the API Key.";
        private const string IRON_PDF_LICENSE_API_KEY_IS_NOT_VALID =
                            " API Key isn't valid. If you need assistance, please contact support@pdf-licensing.example";
        /// <summary>
        /// Used only as a prefix for StartsWith in IsValidLicense, so remote messages must begin
        /// with exactly this text for the strict-mode exception to apply.
        /// </summary>
        private const string IRON_PDF_WARNING_DEVELOPMENT_KEY = "[0x1190-Warning-mxyz9][IronPDF][Warning] Developer Licensing Key Detected: ";
        private const string IRON_PDF_WARNING_LICENSE =
            "Unlicensed welcome screen applied to ";
        private const string IRON_PDF_WARNING_LICENSE_SUFFIX =
            ". Please visit our product at https://pdf-licensing.example/licensing/ to enable and licence your component. " +
            "Questions? -contact license@pdf-licensing.example .";
        internal const string IRON_PDF_LICENSE_IS_DISABLED = "License validation has been disabled. This will impact code behavior.";
        #endregion
    }
}

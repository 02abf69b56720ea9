/*
 * Resolves a product's license key from code or embedded resources, runs it through an ordered
 * chain of offline, environment, usage, stored and online checks, and caches a pass in a static
 * flag. IsLicensed and ThrowIfUnlicensed are the entry points, and both reach IsValidLicenseKey,
 * which stops at the first check that reports a problem and returns that check's message.
 * GetLicenseKey feeds the chain: it tries the LicenseKey property, then a per-product cache, then
 * two embedded resource names, and writes any key it finds back into LicenseKey. Separate helpers
 * query an online response object for status details, and OnlineValidationRecord stores a signed
 * online-check result with its own lifetime rules.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Encapsulates helper functions for License purchase and validation.
    /// </summary>
    internal static class LicenseValidation
    {
        #region License for UnitTests

        /// <summary>
        /// Cache of license keys by product
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> licenseKeyCache = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Lock object. Only IsLicensed takes it, and only around its read of licenseValidated, so
        /// key lookup and the validation chain run outside it.
        /// </summary>
        private static readonly object syncRoot = new System.Object();

        private static string licenseKey = null;

        /// <summary>
        /// Seeded from a constant. While this is set, validation, key checks and development
        /// detection return fixed results without calling their helpers.
        /// </summary>
        private static bool unitTestMode = ufuwmh.hllvbl(1) != 0;

        /// <summary>
        /// Cached outcome of the last full validation. IsValidLicenseKey writes it once every check
        /// passes, and the LicenseKey setter reseeds it whenever the key changes, so a pass never
        /// carries over to a different key.
        /// </summary>
        private static bool licenseValidated = ufuwmh.hllvbl(1) != 0;

        /// <summary>
        /// For UnitTesting Only don't use in production
        /// <para/> When This mode is enabled calls to license server and all license and offline license validation checks are ignored
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool UnitTestMode
        {
            get => unitTestMode;
            set => unitTestMode = value;
        }

        /// <summary>
        /// Set Global License key in Code
        /// </summary>
        public static string LicenseKey
        {
            get => licenseKey;
            set
            {
                // Assigning the same key again leaves the cached validation state alone. Only a
                // different value, including a change to or from null, resets it.
                if (licenseKey != value)
                {
                    licenseValidated = ufuwmh.hllvbl(1) != 0;
                    licenseKey = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Validates everything in this file before starting IronPdf. Good entry point.
        /// </summary>
        /// <returns></returns>
        public static bool IsLicensed(ufuwap product)
        {
            // Unit-test mode returns before the lock is taken and before any key is looked up.
            if (UnitTestMode) return ufuwmh.hllvbl(1) != 0;

            lock (syncRoot)
            {
                // A cached pass ends the call here, so repeated calls skip the whole chain until
                // LicenseKey changes.
                if (licenseValidated)
                {
                    return ufuwmh.hllvbl(0) != 0;
                }
            }

            string failureMessage;
            // GetLicenseKey may return null or an empty cached placeholder when no key is found;
            // IsKeyMissing then reports it as the first failure.
            return IsValidLicenseKey(product, GetLicenseKey(product), out failureMessage);
        }

        /// <summary>
        /// Validates everything in this file before starting IronPdf.
        /// </summary>
        /// <param name="product">Product to validate</param>
        /// <param name="licenseKey">License key</param>
        /// <param name="failureMessage">Failure message</param>
        /// <returns></returns>
        public static bool IsValidLicenseKey(ufuwap product, string licenseKey, out string failureMessage)
        {
            if (UnitTestMode)
            {
                // Sets a fixed text because an out parameter must be assigned on every path.
                failureMessage = ufuwmg.hllvbi(158983);
                return ufuwmh.hllvbl(1) != 0;
            }
            // The checks run in a fixed order, and each one overwrites failureMessage. The first
            // that returns true ends validation with its own message, so later checks, including
            // the online ones, never run for a key that has already failed. The helpers catch only
            // LicensingException, so any other exception from a step leaves this method.
            if (IsKeyMissing(licenseKey, product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            if (IsKeyExpired(product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            if (FailsOfflineCheck(licenseKey, product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            if (FailsDevelopmentCheck(licenseKey, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            if (FailsUsageCheck(licenseKey, product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            if (FailsStoredLicenseCheck(licenseKey, product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            if (FailsOnlineCheck(licenseKey, product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            // Reached only when all seven checks pass. It stores the same expression this method
            // returns, and IsLicensed consults that flag before running the chain again.
            licenseValidated = ufuwmh.hllvbl(0) != 0;
            return ufuwmh.hllvbl(0) != 0;
        }

        /// <summary>
        /// Retrieves License from embedded file
        /// </summary>
        /// <param name="resourceName"></param>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static string ReadEmbeddedLicense(string resourceName, System.Reflection.Assembly assembly)
        {
            string license = null;
            try
            {
                // Tries three spellings of the resource name in turn and returns the first
                // non-blank text. The third attempt's result is returned even when it is blank or
                // null.
                ufuwar resourceReader = new ufuwar();

                license = resourceReader.kegdif(resourceName, assembly);
                if (!string.IsNullOrWhiteSpace(license))
                {
                    return license;
                }

                // The second attempt lower-cases the name in the invariant culture, to match
                // resources stored with different casing.
                license = resourceReader.kegdif(resourceName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(license))
                {
                    return license;
                }

                // The third attempt replaces every occurrence of one character with another, both
                // given by constants.
                license = resourceReader.kegdif(resourceName.Replace((char)ufuwmh.hllvbl(68), (char)ufuwmh.hllvbl(167)), assembly);
                return license;
            }
            catch (System.Exception ex)
            {
                // Any failure while reading is logged and turned into null, so callers cannot tell
                // a missing resource from a read error.
                IronSoftware.Logger.Log(ufuwmg.hllvbi(159154), ex, (System.ConsoleColor)ufuwmh.hllvbl(8));
                return null;
            }
        }

        /// <summary>
        /// This method was replaced by DevelopmentEnvironmentDetected
        /// </summary>
        /// <returns></returns>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool DevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        /// <summary>
        /// Check if the code is running in a Development environment.
        /// </summary>
        /// <returns>True if a Development environment is detected</returns>
        public static bool DevelopmentEnvironmentDetected()
        {
            // Outside unit-test mode the answer comes from ufuwkp.yjswma. FailsDevelopmentCheck
            // relies on this result.
            if (!UnitTestMode) return ufuwkp.yjswma();

            return ufuwmh.hllvbl(1) != 0;
        }

        /// <summary>
        /// Throw Exception if no valid Licence are set
        /// </summary>
        /// <exception cref="LicensingException"></exception>
        public static void ThrowIfUnlicensed(ufuwap product, string licenseKey = null)
        {
            if (UnitTestMode) throw new LicensingException(product);

            // A null, empty or whitespace argument falls back to the globally resolved key, so
            // passing nothing checks the same key IsLicensed would.
            var issue = string.IsNullOrWhiteSpace(licenseKey)
                            ? GetLicenseKey(product)
                            : licenseKey;

            if (!IsValidLicenseKey(product, issue, out string failureMessage))
            {
                // The coalesce keeps the exception message non-null when the failing check left no
                // text.
                throw new LicensingException(failureMessage ?? string.Empty);
            }
        }

        /// <summary>
        /// Convert string to Nullable DateTime
        /// </summary>
        /// <param name="value">Datetime as a string</param>
        /// <returns>Datetime or Null</returns>
        public static DateTime? ParseDate(string value)
        {
            // Null, empty or whitespace input returns null without calling the parser.
            if (string.IsNullOrWhiteSpace(value)) return null;

            try
            {
                // Any exception the parser throws is swallowed and also yields null, so a
                // malformed value cannot be told apart from a missing one.
                return ufuwkn.waosrz(value);
            }
            catch
            {
                return default(DateTime?);
            }
        }

        /// <summary>
        /// Global License key method, reads from local config file or code
        /// </summary>
        /// <returns>returns the Licensed Key</returns>
        public static string GetLicenseKey(ufuwap product)
        {
            // Trims a key set in code. A key made only of whitespace becomes empty and falls
            // through to the embedded-resource lookup.
            string key = LicenseKey?.Trim() ?? "";

            if (key is not null && key != "")
            {
                IronSoftware.Logger.Log(ufuwmg.hllvbi(158321), (System.ConsoleColor)ufuwmh.hllvbl(7));
                return key;
            }

            // The cache is keyed by product.mmgyqy. The first lookup for a product stores an empty
            // placeholder before reading any resource. If both resources are missing, later calls
            // return that empty string from the cache, not null, and do not read the assembly
            // again.
            if (licenseKeyCache.ContainsKey(product.mmgyqy))
            {
                return licenseKeyCache[product.mmgyqy];
            }
            else
            {
                licenseKeyCache.Add(product.mmgyqy, "");
            }

            // The first resource name is the product's mmgyqy value plus a constant suffix, read
            // from the assembly in product.mmgyqw.
            var key2 = product.mmgyqy + ufuwmg.hllvbi(158274);

            key = ReadEmbeddedLicense(key2, product.mmgyqw);

            if (key is not null && key != "")
            {
                licenseKeyCache[product.mmgyqy] = key;
                IronSoftware.Logger.Log(ufuwmg.hllvbi(158263), (System.ConsoleColor)ufuwmh.hllvbl(7));
                // Writing the found key into LicenseKey resets licenseValidated through the
                // setter. It also means the next call returns at the trimmed-key check at the top
                // of this method.
                LicenseKey = key;
                return key;
            }

            // The fallback resource name is the same for every product and is read from the same
            // assembly.
            var key1 = ufuwmg.hllvbi(158458);

            key = ReadEmbeddedLicense(key1, product.mmgyqw);

            if (key is not null && key != "")
            {
                licenseKeyCache[product.mmgyqy] = key;
                LicenseKey = key;
                IronSoftware.Logger.Log(ufuwmg.hllvbi(158447), (System.ConsoleColor)ufuwmh.hllvbl(7));
                return key;
            }
            // Only the first call for a product with no key reaches here; the cache entry stays
            // empty afterwards.
            return null;
        }

        /// <summary>
        /// Depreciated result final warning method
        /// </summary>
        /// <param name="product">Product to check</param>
        /// <param name="days">Length of the warning period in days</param>
        /// <returns>true if no warning is necessary</returns>
        public static bool CheckWarningPeriod(ufuwap product, int days)
        {
            // Loads the stored record for product.mmgyqy (an empty string when null) from the path
            // given by ufuwkg.jgltrd.
            var licensePath = ufuwkg.jgltrd();
            ufuwkd? kvo = ufuwlp<ufuwkd>.klsxyy(product.mmgyqy ?? "", licensePath);
            if (kvo is null)
            {
                // With no record yet, one is created with its date set days ahead of now and saved
                // with klsxza. The method then returns at once, so the first call never compares
                // dates.
                kvo = new ufuwkd
                {
                    jywdcu = product.mmgyqy,
                    gvcpiy = ufuwkg.jgltrd(),
                    gvcpiz = System.DateTime.UtcNow.AddDays(days)
                };
                kvo.klsxza();
                return ufuwmh.hllvbl(1) != 0;
            }

            DateTime? date = kvo.gvcpiz;
            if (!(date is not null))
            {
                // A record that has no date gets one set days ahead and is saved, again returning
                // without a comparison.
                kvo.gvcpiz = System.DateTime.UtcNow.AddDays(days);
                kvo.klsxza();
                return ufuwmh.hllvbl(1) != 0;
            }

            date = kvo.gvcpiz;
            DateTime date1 = date.Value;
            System.DateTime utcNow = System.DateTime.UtcNow;
            // Only calendar dates are subtracted, so times of day drop out. A stored date three
            // days ahead at 23:59, with now at 00:01, gives exactly 3 rather than nearly 4.
            var timeSpan = date1.Date - utcNow.Date;
            // The whole-day gap is compared with a constant threshold, and the outcome is mapped
            // to bool against another constant.
            return (timeSpan.TotalDays > ufuwmh.hllvbo(8) ? 1 : 0) == ufuwmh.hllvbl(1);
        }

        /// <summary>
        /// Check Last error code from results
        /// </summary>
        /// <returns>null if doesn't exists</returns>
        public static string GetLastErrorCode(string value)
        {
            // Mirrors ParseDate: blank input and any parser exception both give null.
            if (string.IsNullOrWhiteSpace(value)) return null;

            try
            {
                return ufuwkn.waosrw(value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs four online checks in order and stops at the first problem. The first two take
        /// their message from the check, while the product and product-limit checks get a fixed
        /// message here. On success failureMessage is cleared to null.
        /// </summary>
        internal static bool HasOnlineLicenseIssue(string licenseKey, ufuwap product, out string failureMessage)
        {
            // Each helper below builds its own ufuwkn and ufuwaw from the same key and product, so
            // one call here creates four separate response objects.
            if (IsLicenseExpiredOnline(licenseKey, product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }

            if (IsLicenseInvalidOnline(licenseKey, product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }

            if (FailsProductCheck(licenseKey, product))
            {
                failureMessage = ufuwmg.hllvbi(158372);
                return ufuwmh.hllvbl(1) != 0;
            }

            if (FailsProductLimitCheck(licenseKey, product))
            {
                failureMessage = ufuwmg.hllvbi(158576);
                return ufuwmh.hllvbl(1) != 0;
            }
            failureMessage = null;
            return ufuwmh.hllvbl(0) != 0;
        }

        /// <summary>
        /// Unlike HasOnlineLicenseIssue, all four checks here share one response object and one
        /// ufuwaw.
        /// </summary>
        internal static bool HasLicenseResponseIssue(string licenseKey, ufuwap product, out string failureMessage)
        {
            ufuwkn apiResponse = new ufuwkn(licenseKey, product);

            ufuwaw performCheck = new ufuwaw(apiResponse);

            if (performCheck.ufcmud(product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }

            if (performCheck.ufcmuf(product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }

            // The last two checks give no message of their own, so ufuwkh.fiteoa builds one from
            // the product and a fixed flag text.
            if (performCheck.ufcmuh())
            {
                var flg1 = ufuwmg.hllvbi(158542);
                var rsp = ufuwkh.fiteoa(product, flg1);
                failureMessage = rsp;
                return ufuwmh.hllvbl(1) != 0;
            }
            if (performCheck.ufcmuj())
            {
                var flg = ufuwmg.hllvbi(158487);
                var rsp = ufuwkh.fiteoa(product, flg);
                failureMessage = rsp;
                return ufuwmh.hllvbl(1) != 0;
            }
            failureMessage = null;

            return ufuwmh.hllvbl(0) != 0;
        }


        internal static bool HasSecretIssue(string licenseKey)
        {
            var key = licenseKey;

            // A null or empty key returns at once without building any check objects.
            if (key is null || key == "") return ufuwmh.hllvbl(1) != 0;

            // The key is split on a separator character, and the segment at a constant index is
            // used. A key with too few segments makes the array access throw.
            string secret = key.Split((char)ufuwmh.hllvbl(68))[ufuwmh.hllvbl(1)];
            // The segment is wrapped in ufuwkm and passed where a product is expected, so the
            // response checks run against that object. Their message is discarded.
            var perform = new ufuwkm(secret);
            var result = HasLicenseResponseIssue(licenseKey, perform, out var _);
            return result;
        }

        internal static ufuwks GetLicenseStatus(string licenseKey, ufuwap product, out string failureMessage)
        {
            // On an issue, the status carries the flag in uavmvo and the message in uavmvn, and
            // uavmvp is left unset.
            if (HasLicenseResponseIssue(licenseKey, product, out failureMessage)) return new ufuwks() { uavmvo = ufuwmh.hllvbl(1) != 0, uavmvn = failureMessage };

            // A fresh response object is built for the success details, separate from the one
            // HasLicenseResponseIssue used.
            var apiResponse = new ufuwkn(licenseKey, product);

            return new ufuwks()
            {
                uavmvo = ufuwmh.hllvbl(0) != 0,
                uavmvp = apiResponse.waossa(),
            };
        }

        /// <summary>
        /// Online License expiry check
        /// </summary>
        /// <param name="licenseKey">License Secret to check online</param>
        /// <param name="product">Product to check</param>
        /// <param name="failureMessage">Failure Results</param>
        /// <returns>True and fail results if not valid</returns>
        internal static bool IsLicenseExpiredOnline(string licenseKey, ufuwap product, out string failureMessage)
        {
            ufuwkn apiResponse = new ufuwkn(licenseKey, product);

            ufuwaw performCheck = new ufuwaw(apiResponse);

            // The check's message is kept only when it reports a failure. On success,
            // failureMessage is reset to null whatever the check wrote.
            if (performCheck.ufcmuc(product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            failureMessage = null;
            return ufuwmh.hllvbl(0) != 0;
        }

        internal static bool IsLicenseInvalidOnline(string licenseKey, ufuwap product, out string failureMessage)
        {
            var apiResponse = new ufuwkn(licenseKey, product);

            var performCheck = new ufuwaw(apiResponse);

            // Same pattern as IsLicenseExpiredOnline, but through ufcmue.
            if (performCheck.ufcmue(product, out failureMessage))
            {
                return ufuwmh.hllvbl(1) != 0;
            }
            failureMessage = null;
            return ufuwmh.hllvbl(0) != 0;
        }


        /// <summary>
        /// Passes product.mmgyqx along with the product and produces no message, so
        /// HasOnlineLicenseIssue supplies one.
        /// </summary>
        internal static bool FailsProductCheck(string licenseKey, ufuwap product)
        {
            var apiResponse = new ufuwkn(licenseKey, product);

            var performCheck = new ufuwaw(apiResponse);

            return performCheck.ufcmug(product.mmgyqx, product);
        }


        internal static bool FailsProductLimitCheck(string licenseKey, ufuwap product)
        {
            var apiResponse = new ufuwkn(licenseKey, product);

            var performCheck = new ufuwaw(apiResponse);

            // Same shape as FailsProductCheck, but the check goes through ufcmui.
            return performCheck.ufcmui(product.mmgyqx, product);
        }

        /// <summary>
        /// Saves a License to Local Folder
        /// </summary>
        internal static void SaveLicense(string licenseKey, ufuwap product) => ufuwjv.bikkcr(licenseKey, product);

        /// <summary>
        /// Does exactly what SaveLicense does, calling ufuwjv.bikkcr with the same arguments.
        /// </summary>
        internal static void SaveLicenseDetails(string licenseKey, ufuwap product) => ufuwjv.bikkcr(licenseKey, product);

        /// <summary>
        /// Checks for a missing Key
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns></returns>
        private static bool IsKeyMissing(string licenseKey, ufuwap product, out string failureMessage)
        {
            // Null and empty count as missing. A whitespace-only key passes this check and goes on
            // to the later ones.
            if (licenseKey is null || licenseKey == "")
            {
                // The missing-key message is built by ufuwkh.fitenz for this product.
                failureMessage = ufuwkh.fitenz(product);
                return ufuwmh.hllvbl(0) != 0;
            }

            failureMessage = null;
            return ufuwmh.hllvbl(1) != 0;
        }

        /// <summary>
        /// Checks for expired License Key
        /// </summary>
        private static bool IsKeyExpired(ufuwap product, out string failureMessage)
        {
            // Does not look at the key. fabwjh decides from the product alone, and its bool is
            // compared with a constant to fit the chain's sense.
            return (ufuwjw.fabwjh(product, out failureMessage) ? 1 : 0) == ufuwmh.hllvbl(1);
        }


        private static bool FailsStoredLicenseCheck(string licenseKey, ufuwap product, out string failureMessage)
        {
            // Pre-set so the catch block can read it even when fabwji throws before assigning its
            // out parameter.
            failureMessage = null;
            try
            {
                if (!ufuwjw.fabwji(licenseKey, product, out failureMessage))
                {
                    // Use a generic failure message when the check gave none
                    if (string.IsNullOrEmpty(failureMessage)) failureMessage = BuildFailureMessage(product);
                    // A message written by fabwji is kept; only a missing one is replaced by the
                    // generic text.
                    return ufuwmh.hllvbl(0) != 0;
                }
            }
            catch (LicensingException licEx)
            {
                // Catch specific license validation exceptions (expired, unlicensed, unable to contact server, etc).
                // set failure message to match Exception.Message.
                if (string.IsNullOrEmpty(failureMessage)) failureMessage = BuildFailureMessage(product, licEx.Message);
                return ufuwmh.hllvbl(0) != 0;
            }
            return ufuwmh.hllvbl(1) != 0;
        }

        private static bool FailsDevelopmentCheck(string licenseKey, out string failureMessage)
        {
            // Runs before the key test, so development detection happens on every call, whatever
            // the key.
            var mode = DevelopmentEnvironmentDetected();
            if (ufuwkn.waosrx(licenseKey) && mode)
            {
                // The detection result is handed to ufuwkh.fiteoe to build the message.
                failureMessage = ufuwkh.fiteoe(mode);
                return ufuwmh.hllvbl(0) != 0;
            }
            failureMessage = null;
            return ufuwmh.hllvbl(1) != 0;
        }

        private static bool FailsOfflineCheck(string licenseKey, ufuwap product, out string failureMessage)
        {
            // The result of ufuwjx.pivtvd is mapped onto the chain's failure sense by the two
            // constants, and its message passes through unchanged.
            return ufuwjx.pivtvd(licenseKey, product, out failureMessage) ? ufuwmh.hllvbl(0) != 0 : ufuwmh.hllvbl(1) != 0;
        }

        private static bool FailsOnlineCheck(string licenseKey, ufuwap product, out string failureMessage)
        {
            failureMessage = null;

            try
            {
                // Both calls must return true to pass. Because of the short-circuit, ufuwiu.payjfy
                // runs only after ufuwax.npfkjf succeeds, and only npfkjf can supply a message.
                if (ufuwax.npfkjf(licenseKey, product, out failureMessage) is false || ufuwiu.payjfy(licenseKey, product) is false)
                {
                    if (string.IsNullOrEmpty(failureMessage)) failureMessage = BuildFailureMessage(product);
                    return ufuwmh.hllvbl(0) != 0;
                }
            }
            catch (LicensingException licEx)
            {
                // Catch specific license validation exceptions (expired, unlicensed, unable to contact server, etc).
                // set failure message to match Exception.Message.
                if (string.IsNullOrEmpty(failureMessage)) failureMessage = BuildFailureMessage(product, licEx.Message);
                // The exception text becomes the reason only when no message was written before
                // the throw; otherwise the earlier message wins.
                return ufuwmh.hllvbl(0) != 0;
            }

            return ufuwmh.hllvbl(1) != 0;
        }

        private static bool FailsUsageCheck(string licenseKey, ufuwap product, out string failureMessage)
        {
            try
            {
                // The usage check signals failure only by throwing LicensingException. Returning
                // normally counts as a pass.
                ufuwcq.iscwto(licenseKey, product);
            }
            catch (LicensingException licEx)
            {
                // Catch specific license validation exceptions (expired, unlicensed, unable to contact server, etc).
                // set failure message to match Exception.Message.
                failureMessage = licEx.Message;
                // The exception text is used as it stands, without the product wrapping that
                // BuildFailureMessage adds in the other checks.
                return ufuwmh.hllvbl(0) != 0;
            }

            failureMessage = null;
            return ufuwmh.hllvbl(1) != 0;
        }

        /// <summary>
        /// Helper method to generate the required failure response
        /// </summary>
        private static string BuildFailureMessage(ufuwap product, string reason = "")
        {
            // A non-blank reason is wrapped between two fixed fragments. A blank or default reason
            // gives an empty action, and ufuwkh.fiteoa builds its message from that.
            var action = string.IsNullOrWhiteSpace(reason) ? "" : ufuwmg.hllvbi(158672) + reason + ufuwmg.hllvbi(158656);
            return ufuwkh.fiteoa(product, action);
        }
    }

    #region PerformCheck


    /// <summary>
    /// Persists the outcome of an online license check together with a signature over its own
    /// fields. sgdiqp rejects records whose stored signature no longer matches, and sgdiqq decides
    /// from the record's timestamp whether the result has outlived its lifetime.
    /// </summary>
    [ufuwlq("OnlineValidation")]
    [ufuwlr(true)]
    internal class OnlineValidationRecord : ufuwlp<OnlineValidationRecord>
    {
        /// <summary>
        /// Lifetimes in seconds, taken from constants. sgdiqq uses the first for a checked result
        /// and the second for a bypassed one.
        /// </summary>
        private static readonly int ApiCheckedLifetimeSeconds = ufuwmh.hllvbl(1311);
        private static readonly int BypassedLifetimeSeconds = ufuwmh.hllvbl(1312);
        /// <summary>
        /// These two texts are the only Response values the properties below single out; any other
        /// text takes a separate branch in each.
        /// </summary>
        public static readonly string BypassedResponse = ufuwmg.hllvbi(157797);
        public static readonly string CheckedResponse = ufuwmg.hllvbi(157777);

        private string response;
        private string machineId;
        private string projectId;
        private string location;
        private int? numberOfConnectionsFailed;

        [JsonProperty("Response")]
        public string Response
        {
            get => response;
            set => response = value;
        }
        [JsonProperty("MachineId")]
        public string MachineId
        {
            get => machineId;
            set => machineId = value;
        }
        [JsonProperty("ProjectId")]
        public string ProjectId
        {
            get => projectId;
            set => projectId = value;
        }
        [JsonProperty("Location")]
        public string Location
        {
            get => location;
            set => location = value;
        }
        /// <summary>
        /// NumberOfConnectionsFailed is not an input to wuxqet, so it can change without breaking
        /// the stored signature.
        /// </summary>
        [JsonProperty("NumberOfConnectionsFailed")]
        public int? NumberOfConnectionsFailed
        {
            get => numberOfConnectionsFailed;
            set => numberOfConnectionsFailed = value;
        }

        [JsonIgnore]
        public override bool sgdiqp
        {
            get
            {
                // Every listed field must be present, and jywdcx must equal a freshly computed
                // wuxqet(). Changing any signed field after the signature was stored makes this
                // comparison fail.
                if (string.IsNullOrEmpty(jywdct) == false && string.IsNullOrEmpty(Response) == false && string.IsNullOrEmpty(jywdcu) == false && jywdcv is not null && string.IsNullOrEmpty(jywdcx) == false && jywdcx == wuxqet())
                {
                    // Once the signature holds, a checked response gives true, a bypassed one
                    // takes the constant branch, and any other text gives false.
                    if (Response != BypassedResponse) return Response == CheckedResponse;
                    return ufuwmh.hllvbl(0) != 0;
                }

                return ufuwmh.hllvbl(1) != 0;
            }
        }

        [JsonIgnore]
        public override bool sgdiqq
        {
            get
            {
                DateTime? check;
                // Expiry is measured from jywdcw. With no timestamp, the property returns a
                // constant without looking at Response.
                if (jywdcw is not null)
                {
                    // A null Response is treated like CheckedResponse and gets the API-checked
                    // lifetime. An unknown text returns a constant at once.
                    if (Response is not null && Response != CheckedResponse)
                    {
                        if (Response == BypassedResponse) check = jywdcw?.AddSeconds(BypassedLifetimeSeconds);
                        else return ufuwmh.hllvbl(0) != 0;
                    }
                    else check = jywdcw?.AddSeconds(ApiCheckedLifetimeSeconds);

                    var now = DateTime.UtcNow;
                    // The result has expired once timestamp plus lifetime is earlier than now. For
                    // example, a timestamp 100 seconds ago with a 60-second lifetime gives a point
                    // 40 seconds in the past, so the comparison is true.
                    return check is DateTime sdate ? sdate < now : ufuwmh.hllvbl(1) != 0;
                }

                return ufuwmh.hllvbl(0) != 0;
            }
        }

        public OnlineValidationRecord()
        {
        }
        /// <summary>
        /// Response is chosen from bypassApiCheck, and the signature is computed last, after the
        /// signed fields set here. MachineId, ProjectId, Location and jywdcw are not set, so they
        /// enter the signature as null, and assigning them later leaves jywdcx stale.
        /// </summary>
        public OnlineValidationRecord(string licenseSignature, bool bypassApiCheck, string? licenceSecret, DateTime now, int? failedConnections = null)
        {
            jywdct = licenseSignature;

            Response = bypassApiCheck ? BypassedResponse : CheckedResponse;
            jywdcu = licenceSecret;
            jywdcv = now;
            jywdcx = wuxqet();
            // Stays null unless a value is passed; it is not part of the signature.
            if (failedConnections.HasValue) NumberOfConnectionsFailed = failedConnections;
        }

        /// <summary>
        /// Create A Local Signature
        /// </summary>
        /// <returns></returns>
        public override string wuxqet()
        {
            string format = ufuwmg.hllvbi(158599);
            // The array size and every index come from constants and must match the placeholders
            // in the format string. Slots never assigned stay null and format as empty text.
            // Reordering these assignments changes the signature, so stored records would no
            // longer match.
            object[] values = new object[ufuwmh.hllvbl(19)];
            values[ufuwmh.hllvbl(1)] = jywdct;
            values[ufuwmh.hllvbl(0)] = MachineId;
            values[ufuwmh.hllvbl(5)] = ProjectId;
            values[ufuwmh.hllvbl(4)] = Location;
            values[ufuwmh.hllvbl(8)] = Response;
            values[ufuwmh.hllvbl(2)] = jywdcu;
            values[ufuwmh.hllvbl(7)] = jywdcv;
            values[ufuwmh.hllvbl(32)] = jywdcw;
            var beforeEncrypt = string.Format(format, values);
            // The formatted text is passed through ufuwki.ynjwas, and that result is what gets
            // stored in jywdcx and compared with it.
            return ufuwki.ynjwas(beforeEncrypt);
        }
    }
    #endregion
}

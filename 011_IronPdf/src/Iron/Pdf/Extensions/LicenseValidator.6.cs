/*
 * Decides whether a product's license key is accepted, finds that key, and offers helpers for
 * expiry, description and single checks. IsLicensed returns early when LicensingBlocked is set or
 * from the shared licenseValidated flag. Otherwise it fetches a key through GetLicenseKey and runs
 * IsValidLicense, which walks a fixed chain of Fails* helpers. IsValidLicense assigns the flag
 * only after the whole chain, and the LicenseKey setter resets it whenever the key changes.
 * GetLicenseKey tries the in-memory key, then a per-product cache, then two configuration settings
 * read by ReadConfigValue, and copies any key it finds into LicenseKey. EnsureLicensed turns a
 * rejected key into a LicensingException.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    using System;
    internal static class LicenseValidator
    {
        /// <summary>
        /// Keyed by the product's sstotn. GetLicenseKey adds an empty entry before reading
        /// configuration, so a product with no configured key is not looked up twice.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeyCache = new Dictionary<string, string>();
        /// <summary>
        /// There is one flag for all products, not one per product.
        /// </summary>
        private static bool licenseValidated = cxfjsq.tddwpn(1) != 0;
        /// <summary>
        /// Guards only the read of licenseValidated in IsLicensed; the validation chain itself runs
        /// outside the lock.
        /// </summary>
        private static readonly object syncRoot = new object();
        private static string licenseKey;

        /// <summary>
        /// When set, IsLicensed, IsValidLicense and DevelopmentEnvironmentDetected return before
        /// looking at any key, and EnsureLicensed throws at once.
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool LicensingBlocked { get => licensingBlocked; set => licensingBlocked = value; }
        private static bool licensingBlocked = cxfjsq.tddwpn(1) != 0;

        public static string LicenseKey
        {
            get => licenseKey;
            set
            {
                // Only a different value resets licenseValidated, so assigning the same key again
                // keeps the earlier result.
                if (licenseKey != value)
                {
                    licenseValidated = cxfjsq.tddwpn(1) != 0;
                    licenseKey = value;
                }
            }
        }
        public static bool IsLicensed(cxfjfv product)
        {
            if (LicensingBlocked)
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            lock (syncRoot)
            {
                if (licenseValidated)
                {
                    return cxfjsq.tddwpn(0) != 0;
                }
            }
            // The rejection message is discarded here; call IsValidLicense directly to learn why a
            // key failed. Concurrent callers that miss the flag may each run the full chain.
            return IsValidLicense(product, GetLicenseKey(product), out string _);
        }
        /// <summary>
        /// Checks run in this order: missing key, stored state, key content, environment,
        /// validation, server, then usage. The first helper that reports ends the method with its
        /// message in the out parameter, so the later checks, including the server and usage calls,
        /// never run for that key.
        /// </summary>
        public static bool IsValidLicense(cxfjfv product, string key, out string message)
        {
            if (LicensingBlocked)
            {
                message = cxfjsp.tddwpk(104301);
                return cxfjsq.tddwpn(1) != 0;
            }

            if (IsKeyMissing(key, product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (FailsStoredCheck(product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (FailsKeyCheck(key, product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (FailsEnvironmentCheck(key, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (FailsValidation(key, product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (FailsServerCheck(key, product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (FailsUsageCheck(key, product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            // Reached only when no helper reported. This is what lets IsLicensed answer later
            // calls from the flag instead of repeating the chain.
            licenseValidated = cxfjsq.tddwpn(0) != 0;
            return cxfjsq.tddwpn(0) != 0;
        }

        /// <summary>
        /// Tries three spellings of the setting name in turn: as given, lower-cased, then with one
        /// character replaced by another. The first non-blank value wins.
        /// </summary>
        public static string ReadConfigValue(string name, Assembly assembly)
        {
            string value;
            try
            {
                var reader = new cxfjfx();
                value = reader.ijmtnv(name, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
                value = reader.ijmtnv(name.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
                // The third attempt is returned as is, even when it is null or whitespace, so
                // callers still have to check it.
                value = reader.ijmtnv(name.Replace((char)cxfjsq.tddwpn(76), (char)cxfjsq.tddwpn(40)), assembly);
                return value;
            }
            catch (Exception ex)
            {
                // Any exception from the reader is logged and swallowed, so the method returns
                // null and key lookup falls through instead of throwing.
                Logger.Log(cxfjsp.tddwpk(104373), ex, (ConsoleColor)cxfjsq.tddwpn(37));
            }
            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            return DevelopmentEnvironmentDetected();
        }
        public static bool DevelopmentEnvironmentDetected()
        {
            if (!LicensingBlocked)
            {
                return cxfjpv.auvwlq();
            }
            return cxfjsq.tddwpn(1) != 0;
        }
        /// <summary>
        /// A null or whitespace key argument is replaced by GetLicenseKey's result, which may
        /// itself be null and is then handled by IsKeyMissing. A null message becomes an empty
        /// string, so the exception always carries text.
        /// </summary>
        public static void EnsureLicensed(cxfjfv product, string key = null)
        {
            if (LicensingBlocked)
            {
                throw new LicensingException(product);
            }
            var keyToCheck = string.IsNullOrWhiteSpace(key)
                ? GetLicenseKey(product)
                : key;
            if (!IsValidLicense(product, keyToCheck, out var message))
            {
                throw new LicensingException(message ?? string.Empty);
            }
        }
        /// <summary>
        /// Returns null both for a blank key and whenever cxfjpt.wjymjg throws, so a malformed key
        /// looks the same as one with no expiry.
        /// </summary>
        public static DateTime? GetExpiryDate(string key)
        {
            DateTime? expiry;
            if (string.IsNullOrWhiteSpace(key))
            {
                expiry = null;
                return expiry;
            }

            try
            {
                expiry = cxfjpt.wjymjg(key);
            }
            catch
            {
                DateTime? none = null;
                expiry = none;
            }
            return expiry;
        }
        public static string GetLicenseKey(cxfjfv product)
        {
            // Trimming makes a whitespace-only LicenseKey count as absent, so the lookup falls
            // through to the cache.
            var key = (LicenseKey ?? string.Empty).Trim();
            if (key != null && key != string.Empty)
            {
                Logger.Log(cxfjsp.tddwpk(104430), (ConsoleColor)cxfjsq.tddwpn(9));
                return key;
            }

            // Example: on the first call for a product with no key anywhere, an empty entry is
            // added, both settings are read, and null is returned. The second call returns that
            // empty string from here without reading configuration again.
            if (licenseKeyCache.ContainsKey(product.sstotn))
            {
                return licenseKeyCache[product.sstotn];
            }
            licenseKeyCache.Add(product.sstotn, string.Empty);

            // The product-specific setting name is sstotn plus a fixed suffix. The general setting
            // below is only consulted if this one is blank.
            var settingName = product.sstotn + cxfjsp.tddwpk(103452);
            key = ReadConfigValue(settingName, product.sstotl);
            if (key != null && key != string.Empty)
            {
                licenseKeyCache[product.sstotn] = key;
                // Assigning LicenseKey makes every later call, for any product, take the first
                // branch and return this key. It also resets licenseValidated if the key differs.
                LicenseKey = key;
                Logger.Log(cxfjsp.tddwpk(103470), (ConsoleColor)cxfjsq.tddwpn(9));
                return key;
            }

            settingName = cxfjsp.tddwpk(103519);

            key = ReadConfigValue(settingName, product.sstotl);
            if (key != null && key != string.Empty)
            {
                licenseKeyCache[product.sstotn] = key;
                LicenseKey = key;
                Logger.Log(cxfjsp.tddwpk(103528), (ConsoleColor)cxfjsq.tddwpn(9));
                return key;
            }

            return null;
        }
        /// <summary>
        /// Keeps one stored cxfjpj record per product, found by sstotn and cxfjpm.clcdfg(). On the
        /// first call for a product, or when its record has no date, the method saves now plus the
        /// given number of days and returns without comparing dates. Later calls compare the days
        /// left against a fixed threshold.
        /// </summary>
        public static bool ShouldWarnOfExpiry(cxfjfv product, int days)
        {

            var record = cxfjqv<cxfjpj>.dyvxtd(product.sstotn ?? string.Empty, cxfjpm.clcdfg());
            if (record == null)
            {
                record = new cxfjpj
                {
                    hjymls = DateTime.UtcNow.AddDays(days),
                    iuxalp = product.sstotn,
                    hjymlr = cxfjpm.clcdfg()
                };
                record.dyvxtf();
                return cxfjsq.tddwpn(1) != 0;
            }
            else if (record.hjymls == null)
            {
                record.hjymls = DateTime.UtcNow.AddDays(days);
                record.dyvxtf();
                return cxfjsq.tddwpn(1) != 0;
            }
            else
            {
                var expiry = record.hjymls.Value;
                // Both sides are cut to whole dates, so the time of day is ignored. Example: an
                // expiry at any hour on the day three days after today gives TotalDays of exactly
                // 3.
                var remaining = expiry.Date - DateTime.UtcNow.Date;
                return (remaining.TotalDays <= cxfjsq.tddwpq(7) ? 0 : 1) == cxfjsq.tddwpn(1);
            }
        }

        /// <summary>
        /// Returns null for a blank key and whenever cxfjpt.wjymjd throws.
        /// </summary>
        public static string GetKeyDescription(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                return cxfjpt.wjymjd(key);
            }
            catch { return null; }
        }

        /// <summary>
        /// Runs four checks in order and stops at the first failure. The first two supply their own
        /// message, while the last two get fixed messages. Each check parses the key again into a
        /// new cxfjpt and cxfjgc.
        /// </summary>
        internal static bool PassesAllChecks(string key, cxfjfv product, out string message)
        {
            if (!PassesFirstCheck(key, product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (!PassesSecondCheck(key, product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (!PassesThirdCheck(key, product))
            {
                message = cxfjsp.tddwpk(103664);
                return cxfjsq.tddwpn(1) != 0;
            }
            if (!PassesFourthCheck(key, product))
            {
                message = cxfjsp.tddwpk(103736);
                return cxfjsq.tddwpn(1) != 0;
            }
            message = null;
            return cxfjsq.tddwpn(0) != 0;
        }
        /// <summary>
        /// Uses one parsed key and checker for four calls (aklvnq, aklvns, aklvnu, aklvnw). This is
        /// a different set from the one in PassesAllChecks. The last two failures build their
        /// message through cxfjpn.jlaqam with a fixed reason.
        /// </summary>
        internal static bool IsKeyValid(string key, cxfjfv product, out string message)
        {
            string reason = default;
            var parsedKey = new cxfjpt(key, product);
            var checker = new cxfjgc(parsedKey);
            if (!checker.aklvnq(product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (!checker.aklvns(product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            if (!checker.aklvnu())
            {
                reason = cxfjsp.tddwpk(103790);
                message = cxfjpn.jlaqam(product, reason);
                return cxfjsq.tddwpn(1) != 0;
            }
            if (!checker.aklvnw())
            {
                var otherReason = cxfjsp.tddwpk(103836);
                message = cxfjpn.jlaqam(product, otherReason);
                return cxfjsq.tddwpn(1) != 0;
            }
            message = null;
            return cxfjsq.tddwpn(0) != 0;
        }
        /// <summary>
        /// Takes the product from the key itself: it splits on a fixed character and uses one
        /// segment to build a cxfjps.
        /// </summary>
        internal static bool IsKeyValid(string key)
        {
            var isMissing = string.IsNullOrEmpty(key) ? cxfjsq.tddwpn(0) != 0 : cxfjsq.tddwpn(1) != 0;
            if (isMissing)
            {
                return cxfjsq.tddwpn(1) != 0;
            }

            var keyPrefix = key.Split((char)cxfjsq.tddwpn(76))[cxfjsq.tddwpn(1)];
            var product = new cxfjps(keyPrefix);

            return IsKeyValid(key, product, out string _);
        }
        /// <summary>
        /// On failure, the result carries the message in luwimj. On success, the key is parsed
        /// again and wjymjh() goes into luwiml, so a valid key is parsed twice.
        /// </summary>
        internal static cxfjpy ValidateKey(string key, cxfjfv product, out string message)
        {
            if (!IsKeyValid(key, product, out message))
            {
                return new cxfjpy() { luwimk = cxfjsq.tddwpn(1) != 0, luwimj = message };
            }
            var parsedKey = new cxfjpt(key, product);
            return new cxfjpy() { luwimk = cxfjsq.tddwpn(0) != 0, luwiml = parsedKey.wjymjh() };
        }
        internal static bool PassesFirstCheck(string key, cxfjfv product, out string message)
        {
            var parsedKey = new cxfjpt(key, product);
            var checker = new cxfjgc(parsedKey);
            if (!checker.aklvnp(product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            message = null;
            return cxfjsq.tddwpn(0) != 0;
        }

        internal static bool PassesSecondCheck(string key, cxfjfv product, out string message)
        {
            var parsedKey = new cxfjpt(key, product);
            var checker = new cxfjgc(parsedKey);
            if (!checker.aklvnr(product, out message))
            {
                return cxfjsq.tddwpn(1) != 0;
            }
            message = null;
            return cxfjsq.tddwpn(0) != 0;
        }
        internal static bool PassesThirdCheck(string key, cxfjfv product)
        {
            var parsedKey = new cxfjpt(key, product);
            var checker = new cxfjgc(parsedKey);
            return checker.aklvnt(product.sstotm, product);
        }

        internal static bool PassesFourthCheck(string key, cxfjfv product)
        {
            var parsedKey = new cxfjpt(key, product);
            var checker = new cxfjgc(parsedKey);
            return checker.aklvnv(product.sstotm, product);
        }
        /// <summary>
        /// Both methods forward to the same call with the same arguments.
        /// </summary>
        internal static void RecordUsage(string key, cxfjfv product) => cxfjpb.gsyalm(key, product);
        internal static void RecordUsageAgain(string key, cxfjfv product) => cxfjpb.gsyalm(key, product);
        /// <summary>
        /// Only null or empty counts as missing here, so a whitespace-only key passes on to the
        /// later checks. The message comes from cxfjpn.jlaqal.
        /// </summary>
        static bool IsKeyMissing(string key, cxfjfv product, out string message)
        {
            var isMissing = string.IsNullOrEmpty(key) ? cxfjsq.tddwpn(0) != 0 : cxfjsq.tddwpn(1) != 0;
            if (isMissing)
            {
                message = cxfjpn.jlaqal(product);
                return cxfjsq.tddwpn(0) != 0;
            }
            message = null;
            return cxfjsq.tddwpn(1) != 0;
        }

        /// <summary>
        /// Reports exactly when pbxbwe's result, converted to 1 or 0, equals cxfjsq.tddwpn(1). The
        /// message is whatever pbxbwe sets.
        /// </summary>
        static bool FailsStoredCheck(cxfjfv product, out string message) => (cxfjpc.pbxbwe(product, out message) ? 1 : 0) == cxfjsq.tddwpn(1);
        /// <summary>
        /// Only LicensingException is caught; any other exception from pbxbwf propagates out of
        /// IsValidLicense. A non-empty message from pbxbwf is kept; otherwise BuildMessage supplies
        /// one, adding the exception text when there is an exception.
        /// </summary>
        static bool FailsServerCheck(string key, cxfjfv product, out string message)
        {
            message = null;
            try
            {
                if (!cxfjpc.pbxbwf(key, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildMessage(product);
                    }
                    return cxfjsq.tddwpn(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildMessage(product, ex.Message);
                }
                return cxfjsq.tddwpn(0) != 0;
            }
            return cxfjsq.tddwpn(1) != 0;
        }
        static bool FailsEnvironmentCheck(string key, out string message)
        {
            bool isDevelopment = DevelopmentEnvironmentDetected();
            // Reports only when the key satisfies cxfjpt.wjymje and no development environment is
            // detected. The development flag is passed into the message.
            if (cxfjpt.wjymje(key) && !isDevelopment)
            {
                message = cxfjpn.jlaqaq(new bool?(isDevelopment));
                return cxfjsq.tddwpn(0) != 0;
            }
            message = null;
            return cxfjsq.tddwpn(1) != 0;
        }
        static bool FailsKeyCheck(string key, cxfjfv product, out string message)
        {
            if (cxfjpd.qhbdif(key, product, out message))
            {
                return cxfjsq.tddwpn(0) != 0;
            }
            return cxfjsq.tddwpn(1) != 0;
        }
        static bool FailsUsageCheck(string key, cxfjfv product, out string message)
        {
            message = null;
            try
            {
                // The || means ihlmob runs only after qnblkm passes. Because ihlmob gives no
                // message, a failure there always gets the generic one from BuildMessage.
                if (!cxfjgd.qnblkm(key, product, out message) || !cxfjoa.ihlmob(key, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildMessage(product);
                    }
                    return cxfjsq.tddwpn(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildMessage(product, ex.Message);
                }
                return cxfjsq.tddwpn(0) != 0;
            }
            return cxfjsq.tddwpn(1) != 0;
        }

        /// <summary>
        /// The return value of yfwcus is not used; only a LicensingException counts, and its text
        /// becomes the message. Other exception types propagate.
        /// </summary>
        static bool FailsValidation(string key, cxfjfv product, out string message)
        {
            try
            {
                cxfjhw.yfwcus(key, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return cxfjsq.tddwpn(0) != 0;
            }
            message = null;
            return cxfjsq.tddwpn(1) != 0;
        }

        static string BuildMessage(cxfjfv product, string detail = "")
        {
            // A blank detail gives an empty reason. Otherwise the detail is wrapped between two
            // fixed strings before being passed to jlaqam.
            var reason = string.IsNullOrWhiteSpace(detail)
                ? string.Empty
                : cxfjsp.tddwpk(102974) + detail + cxfjsp.tddwpk(102978);
            return cxfjpn.jlaqam(product, reason);
        }
    }
}

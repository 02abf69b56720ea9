/*
 * Decides whether a product may run by resolving a license key and checking it. IsLicensed first
 * reads a cached flag under a lock, then falls back to GetLicenseKey and TryValidate.
 * GetLicenseKey looks at the LicenseKey property, then a per-product cache, then two configuration
 * settings. TryValidate runs a fixed chain of checks and ends at the first one that returns true,
 * passing on that check's message. The static licenseKey, cachedState, skipValidation and
 * licenseKeyCache are shared by every caller, and changing LicenseKey resets cachedState. The
 * remaining helpers parse a key for a product and run rule methods on it, reporting failures
 * through out messages or result objects.
 */
namespace Iron.Pdf.Extensions;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronSoftware;
using IronSoftware.Exceptions;

internal static class LicenseChecker
{
        /// <summary>
        /// Keyed by product.untfky. GetLicenseKey stores an empty placeholder here before reading
        /// configuration, so after a failed lookup later calls for that product return "" from this
        /// cache without reading configuration again.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeyCache =
            new Dictionary<string, string>();

        /// <summary>
        /// Read under syncRoot in IsLicensed. It is written at the end of TryValidate and reset by
        /// the LicenseKey setter when the key changes.
        /// </summary>
        private static bool cachedState = efoics.upmrtx(1) != 0;

        /// <summary>
        /// Held only while IsLicensed reads cachedState, not while a key is resolved or validated.
        /// </summary>
        private static readonly object syncRoot = new object();

        private static string licenseKey;

        /// <summary>
        /// When set, IsLicensed, TryValidate and DevelopmentEnvironmentDetected return fixed values
        /// without any checks, and EnsureLicensed throws at once.
        /// </summary>
        private static bool skipValidation = efoics.upmrtx(1) != 0;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SkipValidation
        {
            get => skipValidation;
            set => skipValidation = value;
        }

        public static string LicenseKey
        {
            get => licenseKey;
            // Assigning the value already held leaves cachedState alone. Any different value, null
            // included, puts cachedState back to its initial value so the next IsLicensed call
            // does not rely on an earlier outcome.
            set
            {
                if (licenseKey != value)
                {
                    cachedState = efoics.upmrtx(1) != 0;
                    licenseKey = value;
                }
            }
        }

        /// <summary>
        /// The cached flag is tested inside the lock. On a miss, the lock is released before
        /// GetLicenseKey and TryValidate run, so two threads can validate at the same time, and the
        /// message from TryValidate is discarded.
        /// </summary>
        public static bool IsLicensed(
            efohrc product)
        {
            if (SkipValidation)
                return efoics.upmrtx(1) != 0;
            object lockObject = syncRoot;
            // lockTaken starts at a fixed value and is set by Monitor.Enter, so the finally block
            // calls Exit only if the lock was really acquired.
            bool lockTaken = efoics.upmrtx(1) != 0;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                if (cachedState)
                    return efoics.upmrtx(0) != 0;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObject);
            }

            string message;
            return TryValidate(product, GetLicenseKey(product), out message);
        }

        /// <summary>
        /// The checks run in a fixed order: key present, environment, trial, development use, key
        /// format, key status, key limits. The first check that returns true ends the call with its
        /// message. If none does, cachedState is set so later IsLicensed calls return from the
        /// cache, and message keeps whatever CheckKeyLimits left in it.
        /// </summary>
        public static bool TryValidate(
            efohrc product,
            string key,
            out string message)
        {
            if (SkipValidation)
            {
                message = efoicr.upmrtu(172687);
                return efoics.upmrtx(1) != 0;
            }

            if (CheckKeyPresent(key, product, out message))
                return efoics.upmrtx(1) != 0;
            if (CheckEnvironment(product, out message))
                return efoics.upmrtx(1) != 0;
            if (CheckTrial(key, product, out message))
                return efoics.upmrtx(1) != 0;
            if (CheckDevelopmentUse(key, out message))
                return efoics.upmrtx(1) != 0;
            if (CheckKeyFormat(key, product, out message))
                return efoics.upmrtx(1) != 0;
            if (CheckKeyStatus(key, product, out message))
                return efoics.upmrtx(1) != 0;
            if (CheckKeyLimits(key, product, out message))
                return efoics.upmrtx(1) != 0;
            cachedState = efoics.upmrtx(0) != 0;
            return efoics.upmrtx(0) != 0;
        }

        /// <summary>
        /// Tries three spellings of the setting name against the same assembly: as given,
        /// lower-cased invariantly, and with one character replaced by another. The first two
        /// results count only if they are not null or whitespace; the third is returned as it is.
        /// Any exception is logged and gives null.
        /// </summary>
        public static string ReadConfigValue(
            string key,
            Assembly assembly)
        {
            try
            {
                efohre settings = new efohre();
                string value = settings.wshyiq(key, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;
                value = settings.wshyiq(key.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;
                return settings.wshyiq(
                    key.Replace((char) efoics.upmrtx(90), (char) efoics.upmrtx(175)), assembly);
            }
            catch (Exception ex)
            {
                Logger.Log(efoicr.upmrtu(172855), ex,
                    (ConsoleColor) efoics.upmrtx(19));
            }

            return (string) null;
        }

        [Obsolete(
            "The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        /// <summary>
        /// Delegates to efoibc.hiuvtz unless SkipValidation is set, in which case a fixed value is
        /// returned.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (!SkipValidation)
                return efoibc.hiuvtz();
            return efoics.upmrtx(1) != 0;
        }

        /// <summary>
        /// An explicit key is used unless it is null or whitespace; otherwise the key is resolved
        /// by GetLicenseKey. A failed validation throws a LicensingException carrying the message,
        /// with null replaced by "" so the exception always has text.
        /// </summary>
        public static void EnsureLicensed(efohrc product, string key = null)
        {
            if (SkipValidation)
                throw new LicensingException(product);
            string licenseKeyToCheck = string.IsNullOrWhiteSpace(key) ? GetLicenseKey(product) : key;
            string message;
            if (!TryValidate(product, licenseKeyToCheck, out message))
            {
                string error = message;
                if (error == null)
                    error = "";
                throw new LicensingException(error);
            }
        }

        /// <summary>
        /// Null or whitespace keys, and keys that efoiba.gybfwv cannot parse because it throws,
        /// both yield a null date.
        /// </summary>
        public static DateTime? GetExpiryDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return new DateTime? ();
            DateTime? nullable;
            try
            {
                nullable = efoiba.gybfwv(key);
            }
            catch
            {
                nullable = new DateTime? ();
            }

            return nullable;
        }

        /// <summary>
        /// The trimmed LicenseKey property wins over everything else. Next comes the per-product
        /// cache, then a product-specific setting named untfky plus a suffix, then one shared
        /// setting name, both read from the product's untfkw assembly. A key found in configuration
        /// is cached and copied into LicenseKey, so later calls for any product return it from the
        /// first branch. Null is returned only on the first miss for a product; repeat misses
        /// return the cached "".
        /// </summary>
        public static string GetLicenseKey(efohrc product)
        {
            string configured = LicenseKey;
            if (configured == null)
                configured = "";
            string key = configured.Trim();
            if (key != null && key != "")
            {
                Logger.Log(efoicr.upmrtu(172945),
                    (ConsoleColor) efoics.upmrtx(8));
                return key;
            }

            if (licenseKeyCache.ContainsKey(product.untfky))
                return licenseKeyCache[product.untfky];
            licenseKeyCache.Add(product.untfky, "");
            string settingName =
                $"{product.untfky}{efoicr.upmrtu(172085)}";
            key = ReadConfigValue(settingName, product.untfkw);
            if (key != null && key != "")
            {
                licenseKeyCache[product.untfky] = key;
                LicenseKey = key;
                Logger.Log(efoicr.upmrtu(172089),
                    (ConsoleColor) efoics.upmrtx(8));
                return key;
            }

            settingName = efoicr.upmrtu(172122);
            key = ReadConfigValue(settingName, product.untfkw);
            if (key != null && key != "")
            {
                licenseKeyCache[product.untfky] = key;
                LicenseKey = key;
                Logger.Log(efoicr.upmrtu(172268),
                    (ConsoleColor) efoics.upmrtx(8));
                return key;
            }

            return (string) null;
        }

        /// <summary>
        /// Trial state lives in a stored efoiaq record keyed by the product key and
        /// efoiat.pqmfye(). A missing record, or one with no end date, gets an end date of UtcNow
        /// plus days, is saved through lftbri, and yields a fixed result. Otherwise only the date
        /// parts are compared: an end date 10 days after today's UTC date gives TotalDays 10
        /// whatever the time of day, and that is tested against efoics.upmrua(8).
        /// </summary>
        public static bool CheckTrialPeriod(efohrc product, int days)
        {
            string productKey = product.untfky;
            if (productKey == null)
                productKey = "";
            efoiaq record =
                efoica<efoiaq>.lftbrg(productKey, efoiat.pqmfye());
            DateTime? trialEnd;
            if (record == null)
            {
                record = new efoiaq();
                record.owcdrx = product.untfky;
                record.qganxq = efoiat.pqmfye();
                DateTime utcNow = DateTime.UtcNow;
                record.qganxr = new DateTime? (utcNow.AddDays(days));
                record.lftbri();
                return efoics.upmrtx(1) != 0;
            }

            trialEnd = record.qganxr;
            if (!trialEnd.HasValue)
            {
                DateTime utcNow = DateTime.UtcNow;
                record.qganxr = new DateTime? (utcNow.AddDays(days));
                record.lftbri();
                return efoics.upmrtx(1) != 0;
            }

            trialEnd = record.qganxr;
            DateTime endDate = trialEnd.Value;
            TimeSpan timeSpan = endDate.Date -
                                DateTime.UtcNow.Date;
            return (!(timeSpan.TotalDays <= efoics.upmrua(8)) ? 1 : 0) == efoics.upmrtx(1);
        }

        /// <summary>
        /// Rules A to D run in order, and each one parses the key again. The first failing rule
        /// returns a fixed value. Rules C and D produce no message of their own, so fixed texts are
        /// used for them. When all rules pass, message is null.
        /// </summary>
        internal static bool CheckKeyRestrictions(
            string key,
            efohrc product,
            out string message)
        {
            if (!CheckKeyRuleA(key, product, out message))
                return efoics.upmrtx(1) != 0;
            if (!CheckKeyRuleB(key, product, out message))
                return efoics.upmrtx(1) != 0;
            if (!CheckKeyRuleC(key, product))
            {
                message = efoicr.upmrtu(172453);
                return efoics.upmrtx(1) != 0;
            }

            if (!CheckKeyRuleD(key, product))
            {
                message = efoicr.upmrtu(172529);
                return efoics.upmrtx(1) != 0;
            }

            message = (string) null;
            return efoics.upmrtx(0) != 0;
        }

        /// <summary>
        /// A single parsed key and rule set serve all four rule methods. The first two supply their
        /// own message; failures of the last two get a fixed detail text wrapped by efoiau.htvyhn
        /// together with the product.
        /// </summary>
        internal static bool CheckKeyValidity(
            string key,
            efohrc product,
            out string message)
        {
            efoiba parsedKey = new efoiba(key, product);
            efohrj rules = new efohrj(parsedKey);
            if (!rules.tjgddn(product, out message))
                return efoics.upmrtx(1) != 0;
            if (!rules.tjgddp(product, out message))
                return efoics.upmrtx(1) != 0;
            if (!rules.tjgddr())
            {
                string detail = efoicr.upmrtu(175629);
                message = efoiau.htvyhn(product, detail);
                return efoics.upmrtx(1) != 0;
            }

            if (!rules.tjgddt())
            {
                message = efoiau.htvyhn(product,
                    efoicr.upmrtu(175737));
                return efoics.upmrtx(1) != 0;
            }

            message = (string) null;
            return efoics.upmrtx(0) != 0;
        }

        /// <summary>
        /// A null or empty key returns before any parsing. Otherwise the key is split on a
        /// separator character, and one segment builds an efoiaz product that the key is then
        /// validated against.
        /// </summary>
        internal static bool CheckKeyString(string key)
        {
            bool stop = string.IsNullOrEmpty(key)
                ? efoics.upmrtx(0) != 0
                : efoics.upmrtx(1) != 0;
            if (stop)
                return efoics.upmrtx(1) != 0;
            char[] separators = new char[efoics.upmrtx(0)];
            separators[efoics.upmrtx(1)] = (char) efoics.upmrtx(90);
            string productPart = key.Split(separators)[efoics.upmrtx(1)];
            efohrc product = new efoiaz(productPart);
            string message;
            return CheckKeyValidity(key, product, out message);
        }

        /// <summary>
        /// Packs the CheckKeyValidity outcome into an efoibf. A failure sets hmcjto and the message
        /// in hmcjtn. A success sets hmcjto to the other value and parses the key again to fill
        /// hmcjtp.
        /// </summary>
        internal static efoibf GetValidationResult(
            string key,
            efohrc product,
            out string message)
        {
            if (!CheckKeyValidity(key, product, out message))
                return new efoibf()
                {
                    hmcjto = new bool? (efoics.upmrtx(1) != 0),
                    hmcjtn = message
                };
            return new efoibf()
            {
                hmcjto = new bool? (efoics.upmrtx(0) != 0),
                hmcjtp = new efoiba(key, product).gybfww()
            };
        }

        /// <summary>
        /// Builds its own parsed key and rule set on every call and passes on the message from
        /// tjgddm.
        /// </summary>
        internal static bool CheckKeyRuleA(
            string key,
            efohrc product,
            out string message)
        {
            efoiba parsedKey = new efoiba(key, product);
            efohrj rules = new efohrj(parsedKey);
            if (!rules.tjgddm(product, out message))
                return efoics.upmrtx(1) != 0;
            message = (string) null;
            return efoics.upmrtx(0) != 0;
        }

        internal static bool CheckKeyRuleB(
            string key,
            efohrc product,
            out string message)
        {
            efoiba parsedKey = new efoiba(key, product);
            efohrj rules = new efohrj(parsedKey);
            if (!rules.tjgddo(product, out message))
                return efoics.upmrtx(1) != 0;
            message = (string) null;
            return efoics.upmrtx(0) != 0;
        }

        /// <summary>
        /// Returns the tjgddq verdict for the product's untfkx value, with no message.
        /// </summary>
        internal static bool CheckKeyRuleC(string key, efohrc product)
        {
            efoiba parsedKey = new efoiba(key, product);
            efohrj rules = new efohrj(parsedKey);
            return rules.tjgddq(product.untfkx, product);
        }

        internal static bool CheckKeyRuleD(string key, efohrc product)
        {
            efoiba parsedKey = new efoiba(key, product);
            efohrj rules = new efohrj(parsedKey);
            return rules.tjgdds(product.untfkx, product);
        }

        /// <summary>
        /// RecordKey and RecordKeyUsage both forward to the same efoiai.ogtwqx call, so they behave
        /// the same.
        /// </summary>
        internal static void RecordKey(string key, efohrc product) =>
            efoiai.ogtwqx(key, product);

        internal static void RecordKeyUsage(string key, efohrc product) =>
            efoiai.ogtwqx(key, product);

        /// <summary>
        /// Only null or empty counts as missing, so a whitespace-only key passes this step and is
        /// left to the later checks.
        /// </summary>
        private static bool CheckKeyPresent(string key, efohrc product, out string message)
        {
            bool missing = string.IsNullOrEmpty(key)
                ? efoics.upmrtx(0) != 0
                : efoics.upmrtx(1) != 0;
            if (missing)
            {
                message = efoiau.htvyhm(product);
                return efoics.upmrtx(0) != 0;
            }

            message = (string) null;
            return efoics.upmrtx(1) != 0;
        }

        /// <summary>
        /// Message comes straight from efoiaj.dcnhjw, whose result is compared with a fixed value.
        /// </summary>
        private static bool CheckEnvironment(efohrc product, out string message) =>
            (efoiaj.dcnhjw(product, out message) ? 1 : 0) ==
            efoics.upmrtx(1);

        /// <summary>
        /// message is set to null first so the out value is assigned even when dcnhjx throws.
        /// Failing or throwing a LicensingException keeps any message already set and otherwise
        /// builds a generic one, using the exception text as detail. Other exception types are not
        /// caught.
        /// </summary>
        private static bool CheckKeyStatus(
            string key,
            efohrc product,
            out string message)
        {
            message = (string) null;
            try
            {
                if (!efoiaj.dcnhjx(key, product, out message))
                {
                    if (message == null)
                        message = BuildInvalidKeyMessage(product, "");
                    return efoics.upmrtx(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null)
                    message = BuildInvalidKeyMessage(product, ex.Message);
                return efoics.upmrtx(0) != 0;
            }

            return efoics.upmrtx(1) != 0;
        }

        /// <summary>
        /// Only keys flagged by efoiba.gybfwt are checked. When no development environment is
        /// detected, the message is built from that detection flag.
        /// </summary>
        private static bool CheckDevelopmentUse(string key, out string message)
        {
            bool developmentDetected = DevelopmentEnvironmentDetected();
            if (efoiba.gybfwt(key) && !developmentDetected)
            {
                message = efoiau.htvyhr(new bool? (developmentDetected));
                return efoics.upmrtx(0) != 0;
            }

            message = (string) null;
            return efoics.upmrtx(1) != 0;
        }

        private static bool CheckTrial(string key, efohrc product, out string message)
        {
            if (efoiak.dggmfp(key, product, out message))
                return efoics.upmrtx(0) != 0;
            return efoics.upmrtx(1) != 0;
        }

        /// <summary>
        /// The two checks short-circuit, so jtoavg is skipped when yxskdh fails. Because jtoavg
        /// gives no message, its failure falls back to the generic invalid-key text.
        /// </summary>
        private static bool CheckKeyLimits(
            string key,
            efohrc product,
            out string message)
        {
            message = (string) null;
            try
            {
                if (!efohrk.yxskdh(key, product, out message) ||
                    !efohzh.jtoavg(key, product))
                {
                    if (message == null)
                        message = BuildInvalidKeyMessage(product, "");
                    return efoics.upmrtx(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null)
                    message = BuildInvalidKeyMessage(product, ex.Message);
                return efoics.upmrtx(0) != 0;
            }

            return efoics.upmrtx(1) != 0;
        }

        /// <summary>
        /// efohtd.jdnbnz reports a bad key only by throwing; only LicensingException is caught, and
        /// its text becomes the message.
        /// </summary>
        private static bool CheckKeyFormat(
            string key,
            efohrc product,
            out string message)
        {
            try
            {
                efohtd.jdnbnz(key, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return efoics.upmrtx(0) != 0;
            }

            message = (string) null;
            return efoics.upmrtx(1) != 0;
        }

        /// <summary>
        /// A blank detail adds nothing. Otherwise the detail is placed between two fixed strings
        /// before efoiau.htvyhn adds the product.
        /// </summary>
        private static string BuildInvalidKeyMessage(efohrc product, string detail = "")
        {
            string text = string.IsNullOrWhiteSpace(detail)
                ? ""
                : $"{efoicr.upmrtu(175868)}{detail}{efoicr.upmrtu(175808)}";
            return efoiau.htvyhn(product, text);
        }
}

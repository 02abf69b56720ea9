/*
 * Resolves a product's license key and runs it through an ordered chain of checks, remembering a
 * full pass in a process-wide flag. qxohsz looks for the key in the static key property first,
 * then in a per-product cache, then in two named settings read through qxohsu. qxohss returns at
 * once if a pass is already recorded; otherwise it resolves the key and calls qxohst. qxohst runs
 * the gates in order and stops at the first failure with that gate's message, and qxohsx turns a
 * failure into a LicensingException. The key, the pass flag, the disable switch and the cache are
 * all static, and assigning a different key clears the pass flag so the next check reruns the
 * chain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class dapcjn
    {
        /// <summary>
        /// Maps product yruqbb to the key found for it. An empty-string entry means the settings
        /// lookup for that product already ran and found nothing, so qxohsz does not repeat it.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeyCache;

        /// <summary>
        /// Set only when qxohst reaches its end; cleared when iinxpi receives a different key.
        /// </summary>
        private static bool isValidated;

        private static readonly object syncRoot;

        private static string licenseKey;

        /// <summary>
        /// While true, qxohss, qxohst and qxohsw return false and qxohsx throws, before any key
        /// lookup.
        /// </summary>
        private static bool licensingDisabled;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool iinxph
        {
            get
            {
                return licensingDisabled;
            }
            set
            {
                licensingDisabled = value;
            }
        }

        public static string iinxpi
        {
            get
            {
                return licenseKey;
            }
            set
            {
                // Only a changed value resets isValidated, so assigning the same key again keeps
                // an earlier pass.
                if (licenseKey != value)
                {
                    isValidated = false;
                    licenseKey = value;
                }
            }
        }

        public static bool qxohss(dapcaj product)
        {
            if (iinxph)
            {
                return false;
            }
            object obj = syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(obj, ref lockTaken);
                // Only the pass flag is read under the lock; key lookup and validation run after
                // the lock is released.
                if (isValidated)
                {
                    return true;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(obj);
                }
            }
            string message;
            // qxohsz may return null or an empty string; either one makes qxohst fail at
            // IsKeyMissing with a missing-key message.
            return qxohst(product, qxohsz(product), out message);
        }

        public static bool qxohst(dapcaj product, string key, out string message)
        {
            if (iinxph)
            {
                message = dapcma.gkondp(180588);
                return false;
            }
            // Gates run in this fixed order and each returns at the first failure, so message
            // comes from that gate; online validation runs only after every local check has
            // passed.
            if (IsKeyMissing(key, product, out message))
            {
                return false;
            }
            if (FailsEnvironmentCheck(product, out message))
            {
                return false;
            }
            if (FailsKeyCheck(key, product, out message))
            {
                return false;
            }
            if (FailsDevelopmentCheck(key, out message))
            {
                return false;
            }
            if (FailsProductCheck(key, product, out message))
            {
                return false;
            }
            if (FailsKeyValidation(key, product, out message))
            {
                return false;
            }
            if (FailsOnlineValidation(key, product, out message))
            {
                return false;
            }
            // Any full pass sets the shared flag, including a pass with a key passed in directly
            // rather than the one held in iinxpi.
            isValidated = true;
            return true;
        }

        /// <summary>
        /// Tries the setting name as given, then lower-cased, then with one character replaced by
        /// another; the first non-blank value wins. The third lookup's result is returned even if
        /// blank, and any exception is logged and gives null, so callers must handle both null and
        /// blank.
        /// </summary>
        public static string qxohsu(string settingName, Assembly assembly)
        {
            string value = default;
            dapcal settings;
            try
            {
                settings = new dapcal();
                value = settings.brthdr(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
                value = settings.brthdr(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }
                value = settings.brthdr(settingName.Replace((char)dapcmb.gkonds(89), (char)dapcmb.gkonds(176)), assembly);
            }
            catch (Exception exception)
            {
                string message = dapcma.gkondp(180518);
                IronSoftware.Logger.Log(message, exception, ConsoleColor.DarkRed);
                return null;
            }
            return value;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool qxohsv()
        {
            return qxohsw();
        }

        public static bool qxohsw()
        {
            if (iinxph)
            {
                return false;
            }
            // Returns false while licensing is disabled; otherwise the result comes from
            // dapckj.clsrhf.
            return dapckj.clsrhf();
        }

        /// <summary>
        /// A blank key is resolved through qxohsz. Throws with the product when licensing is
        /// disabled, or with the failing gate's message, or an empty message if the gate gave none.
        /// </summary>
        public static void qxohsx(dapcaj product, string key = null)
        {
            if (iinxph)
            {
                throw new LicensingException(product);
            }
            if (string.IsNullOrWhiteSpace(key))
            {
                key = qxohsz(product);
            }
            if (!qxohst(product, key, out string message))
            {
                throw new LicensingException(message ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key and also when dapckh.uoddvw throws, so null does not tell
        /// an absent key from one that cannot be read.
        /// </summary>
        public static DateTime? qxohsy(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                return dapckh.uoddvw(key);
            }
            catch
            {
                return null;
            }
        }

        public static string qxohsz(dapcaj product)
        {
            // A key set directly on iinxpi takes priority over the cache and the settings; the
            // trimmed copy is returned while iinxpi keeps its value as set.
            string key = (iinxpi ?? "").Trim();
            if (key != null && key != "")
            {
                IronSoftware.Logger.Log(dapcma.gkondp(180707), ConsoleColor.DarkGray);
                return key;
            }
            if (licenseKeyCache.ContainsKey(product.yruqbb))
            {
                return licenseKeyCache[product.yruqbb];
            }
            licenseKeyCache.Add(product.yruqbb, "");
            string settingName = product.yruqbb + dapcma.gkondp(180632);
            // The product-specific setting name is tried first, read against product.yruqaz.
            key = qxohsu(settingName, product.yruqaz);
            if (key != null && key != "")
            {
                licenseKeyCache[product.yruqbb] = key;
                iinxpi = key;
                IronSoftware.Logger.Log(dapcma.gkondp(180628), ConsoleColor.DarkGray);
                return key;
            }
            // Fallback setting name that does not depend on the product.
            settingName = dapcma.gkondp(180340);
            key = qxohsu(settingName, product.yruqaz);
            if (key != null && key != "")
            {
                licenseKeyCache[product.yruqbb] = key;
                iinxpi = key;
                IronSoftware.Logger.Log(dapcma.gkondp(180253), ConsoleColor.DarkGray);
                return key;
            }
            return null;
        }

        /// <summary>
        /// Keeps a reminder date per product and dapcka.yfophx() value. It returns false when it
        /// creates the record or fills in a missing date, and true once the stored date is at most
        /// 8 days away, past dates included. Example: days = 30 stores today + 30 and returns
        /// false; 22 days later the gap is 8, so it returns true. Once a date is stored, days has
        /// no effect.
        /// </summary>
        public static bool qxohta(dapcaj product, int days)
        {
            dapcjx record = dapclj<dapcjx>.cixylw(product.yruqbb ?? "", dapcka.yfophx());
            if (record == null)
            {
                record = new dapcjx
                {
                    qumvyf = product.yruqbb,
                    rugkrp = dapcka.yfophx(),
                    rugkrq = DateTime.UtcNow.AddDays(days)
                };
                record.cixyly();
                return false;
            }
            DateTime? reminderDate = record.rugkrq;
            if (!reminderDate.HasValue)
            {
                record.rugkrq = DateTime.UtcNow.AddDays(days);
                record.cixyly();
                return false;
            }
            reminderDate = record.rugkrq;
            // Compares UTC calendar dates, so the time of day is ignored; a null difference falls
            // back to 0 and counts as due.
            return ((reminderDate?.Date - DateTime.UtcNow.Date)?.TotalDays ?? 0.0) <= 8.0;
        }

        /// <summary>
        /// Same pattern as qxohsy: a blank key or an exception from dapckh.uoddvt gives null.
        /// </summary>
        public static string qxohtb(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                return dapckh.uoddvt(key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs four checks, each with its own license and checker built from the key. The first
        /// two supply their own message; the last two return only a bool, so a fixed message is set
        /// here.
        /// </summary>
        internal static bool qxohtc(string key, dapcaj product, out string message)
        {
            if (!qxohtg(key, product, out message))
            {
                return false;
            }
            if (!qxohth(key, product, out message))
            {
                return false;
            }
            if (!qxohti(key, product))
            {
                message = dapcma.gkondp(180469);
                return false;
            }
            if (!qxohtj(key, product))
            {
                message = dapcma.gkondp(180387);
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// One checker runs four checks in order; failures of the last two are wrapped by
        /// dapckb.lfltgg with a fixed reason text.
        /// </summary>
        internal static bool qxohtd(string key, dapcaj product, out string message)
        {
            string reason = default;
            dapckh license = new dapckh(key, product);
            dapcaq checker = new dapcaq(license);
            if (!checker.aikhpo(product, out message))
            {
                return false;
            }
            if (!checker.aikhpq(product, out message))
            {
                return false;
            }
            if (!checker.aikhps())
            {
                reason = dapcma.gkondp(181081);
                message = dapckb.lfltgg(product, reason);
                return false;
            }
            else if (!checker.aikhpu())
            {
                reason = dapcma.gkondp(181007);
                message = dapckb.lfltgg(product, reason);
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Takes the product from the text before the first separator character, so only the key is
        /// needed; a key without the separator uses the whole key. Null or empty gives false.
        /// </summary>
        internal static bool qxohte(string key)
        {
            string[] parts;
            dapcaj product;
            if (key == null || key == "")
            {
                return false;
            }
            parts = key.Split((char)dapcmb.gkonds(89));
            product = new dapckg(parts[0]);
            return qxohtd(key, product, out string message);
        }

        /// <summary>
        /// On failure, the result carries the message. On success, a second dapckh is built to read
        /// uoddvx into the result.
        /// </summary>
        internal static dapckm qxohtf(string key, dapcaj product, out string message)
        {
            if (!qxohtd(key, product, out message))
            {
                return new dapckm
                {
                    vfuwrt = false,
                    vfuwrs = message
                };
            }
            dapckh license = new dapckh(key, product);
            return new dapckm
            {
                vfuwrt = true,
                vfuwru = license.uoddvx()
            };
        }

        internal static bool qxohtg(string key, dapcaj product, out string message)
        {
            dapckh license = new dapckh(key, product);
            dapcaq checker = new dapcaq(license);
            if (!checker.aikhpn(product, out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        internal static bool qxohth(string key, dapcaj product, out string message)
        {
            dapckh license = new dapckh(key, product);
            dapcaq checker = new dapcaq(license);
            if (!checker.aikhpp(product, out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        internal static bool qxohti(string key, dapcaj product)
        {
            dapckh license = new dapckh(key, product);
            dapcaq checker = new dapcaq(license);
            return checker.aikhpr(product.yruqba, product);
        }

        internal static bool qxohtj(string key, dapcaj product)
        {
            dapckh license = new dapckh(key, product);
            dapcaq checker = new dapcaq(license);
            return checker.aikhpt(product.yruqba, product);
        }

        /// <summary>
        /// qxohtk and qxohtl both forward the same arguments to dapcjp.qcowvx.
        /// </summary>
        internal static void qxohtk(string key, dapcaj product)
        {
            dapcjp.qcowvx(key, product);
        }

        internal static void qxohtl(string key, dapcaj product)
        {
            dapcjp.qcowvx(key, product);
        }

        private static bool IsKeyMissing(string key, dapcaj product, out string message)
        {
            // Only null or empty counts as missing here; a whitespace-only key goes on to the
            // later gates.
            if (key != null && key != "")
            {
                message = null;
                return false;
            }
            message = dapckb.lfltgf(product);
            return true;
        }

        private static bool FailsEnvironmentCheck(dapcaj product, out string message)
        {
            return !dapcjq.bxrcqd(product, out message);
        }

        /// <summary>
        /// Only LicensingException is caught, so other exceptions leave qxohst. A message set by
        /// bxrcqe before it threw is kept.
        /// </summary>
        private static bool FailsKeyValidation(string key, dapcaj product, out string message)
        {
            message = null;
            try
            {
                if (!dapcjq.bxrcqe(key, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildInvalidKeyMessage(product);
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, ex.Message);
                }
                return true;
            }
            return false;
        }

        private static bool FailsDevelopmentCheck(string key, out string message)
        {
            bool flag = qxohsw();
            // Fails only when dapckh.uoddvu is true for the key and no development environment is
            // detected, so lfltgk always receives false here.
            if (dapckh.uoddvu(key) && !flag)
            {
                message = dapckb.lfltgk(flag);
                return true;
            }
            message = null;
            return false;
        }

        private static bool FailsKeyCheck(string key, dapcaj product, out string message)
        {
            // Inverted sense: iaqgtg returning true means the key failed this check.
            if (dapcjr.iaqgtg(key, product, out message))
            {
                return true;
            }
            return false;
        }

        private static bool FailsOnlineValidation(string key, dapcaj product, out string message)
        {
            message = null;
            try
            {
                // Both calls must succeed; because of the short-circuit, novljr runs only after
                // skldsu has passed.
                if (!dapcar.skldsu(key, product, out message) || !dapcio.novljr(key, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildInvalidKeyMessage(product);
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, ex.Message);
                }
                return true;
            }
            return false;
        }

        private static bool FailsProductCheck(string key, dapcaj product, out string message)
        {
            try
            {
                // Passing means vwmbfj returns without throwing; exception types other than
                // LicensingException propagate.
                dapcck.vwmbfj(key, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }
            message = null;
            return false;
        }

        private static string BuildInvalidKeyMessage(dapcaj product, string detail = "")
        {
            // The detail is wrapped between two fixed strings only when it is non-blank; otherwise
            // the reason text is empty.
            string text = (string.IsNullOrWhiteSpace(detail) ? "" : (dapcma.gkondp(181053) + detail + dapcma.gkondp(181195)));
            return dapckb.lfltgg(product, text);
        }

        /// <summary>
        /// Creates the cache and the lock object before any member can use them.
        /// </summary>
        static dapcjn()
        {
            licenseKeyCache = new Dictionary<string, string>();
            syncRoot = new object();
        }
    }
}

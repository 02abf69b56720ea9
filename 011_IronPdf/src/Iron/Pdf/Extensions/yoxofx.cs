/*
 * Decides whether a product may run under a license key and caches the outcome. A key is resolved
 * from the assigned current key, then a per-product cache, then application settings. The key then
 * goes through an ordered chain of checks in yursio. A failed check records false in
 * validationCache. Passing every check records true and sets the shared isValidated flag, so later
 * yursin calls return immediately. Assigning a different key through mhplia clears both the flag
 * and validationCache, and setting mhplhz makes yursin, yursio and yursir return false and yursis
 * throw.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class yoxofx
    {
        /// <summary>
        /// Maps product.ypnxmb to the key found in settings, or to an empty string once a lookup
        /// found nothing, so later lookups skip the settings reads. The mhplia setter does not
        /// clear it.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> licenseKeyCache = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Keyed by key and product. Only a cached true skips the checks; a cached false does not
        /// stop yursio from running the whole chain again.
        /// </summary>
        private static readonly ConcurrentDictionary<(string licenseKey, yoxnwt product), bool> validationCache = new ConcurrentDictionary<(string licenseKey, yoxnwt product), bool>();
        /// <summary>
        /// One flag for all products: after any product passes yursio, yursin returns true for
        /// every product until mhplia changes to a new value.
        /// </summary>
        private static bool isValidated = false;
        /// <summary>
        /// Taken only around the read of isValidated in yursin.
        /// </summary>
        private static readonly object syncRoot = new object();
        private static string currentLicenseKey = null;
        private static bool isBlocked = false;
        /// <summary>
        /// When true, the main validation entry points refuse: yursin, yursio and yursir return
        /// false and yursis throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool mhplhz
        {
            get
            {
                return isBlocked;
            }
            set
            {
                isBlocked = value;
            }
        }
        public static string mhplia
        {
            get
            {
                return currentLicenseKey;
            }
            // yoxogm.tomjey() runs on every assignment. Only a value that differs from the current
            // key resets the validation state, so reassigning the same key keeps earlier
            // successes.
            set
            {
                yoxogm.tomjey();
                if (currentLicenseKey != value)
                {
                    currentLicenseKey = value;
                    isValidated = false;
                    validationCache.Clear();
                }
            }
        }

        #region Main License Validation

        /// <summary>
        /// Fast path: once isValidated is set, the product argument is not looked at. Otherwise the
        /// key is resolved by yursiu and checked by yursio, and the message is discarded.
        /// </summary>
        public static bool yursin(yoxnwt product, bool allowWarnings = false)
        {
            if (mhplhz)
            {
                return false;
            }

            lock (syncRoot)
            {
                if (isValidated)
                {
                    return true;
                }
            }

            return yursio(product, yursiu(product), out var _, allowWarnings);
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, whose text comes back
        /// in message. A missing key returns before anything is cached. Every later failure caches
        /// false except a parsing failure that is tolerated under allowWarnings.
        /// </summary>
        public static bool yursio(yoxnwt product, string licenseKey, out string message, bool allowWarnings = false)
        {
            if (mhplhz)
            {
                message = yoxoko.ivmygw(158818);
                return false;
            }

            if (IsLicenseKeyMissing(licenseKey, product, out message))
            {
                return false;
            }

            // A true entry lets a repeat call for the same key and product skip every check below.
            // Its message stays null, as IsLicenseKeyMissing left it.
            if (validationCache.TryGetValue((licenseKey, product), out var cached) && cached)
            {
                return true;
            }

            if (FailsProductCheck(product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            if (FailsRestrictionCheck(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            if (FailsEnvironmentCheck(licenseKey, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            // A parsing failure is tolerated only when allowWarnings is set and the message starts
            // with a fixed prefix. In that case a warning is logged and verification still runs,
            // and its result then decides the outcome and the message.
            if (FailsKeyParsing(licenseKey, product, out message))
            {
                if (allowWarnings && message != null && message.StartsWith(yoxoko.ivmygw(158754)))
                {
                    IronSoftware.Logger.Log(yoxoko.ivmygw(158776) + product.ypnxmb + yoxoko.ivmygw(158747), (ConsoleColor)yoxokp.ivmygz(8));
                }
                else
                {
                    validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                    return false;
                }
            }

            if (FailsKeyVerification(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            if (FailsAdditionalChecks(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (_, __) => false);
                return false;
            }

            // Set before the cache entry, so concurrent yursin callers may see success as soon as
            // this line runs.
            isValidated = true;

            validationCache.AddOrUpdate((licenseKey, product), true, (_, __) => true);

            return true; 
        }

        /// <summary>
        /// Reads a setting in up to three spellings: the given name, its invariant lower-case form,
        /// then the name with one character replaced by another. The first two attempts reject
        /// blank values. The third is returned as-is, so it may be blank or null. Any exception is
        /// logged and yields null.
        /// </summary>
        public static string yursip(string settingName, Assembly assembly)
        {
            try
            {
                yoxnwv appSettings = new yoxnwv();
                string value;

                // yoxnwv is created anew on each call, and the assembly is passed through to every
                // read.
                value = (appSettings.iwkhqu(settingName, assembly));
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }

                value = (appSettings.iwkhqu(settingName.ToLowerInvariant(), assembly));
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }

                value = (appSettings.iwkhqu(settingName.Replace((char)yoxokp.ivmygz(92), (char)yoxokp.ivmygz(104)), assembly));

                return value;
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(yoxoko.ivmygw(159389), ex, (ConsoleColor)yoxokp.ivmygz(17));
            }

            return null;
        }

        /// <summary>
        /// Kept only as a forwarder to yursir.
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool yursiq()
        {
            return yursir();
        }
        /// <summary>
        /// Returns yoxogv.bshtev() unless mhplhz is set, which forces false.
        /// </summary>
        public static bool yursir()
        {
            if (!mhplhz)
            {
                return yoxogv.bshtev();
            }

            return false;
        }

        /// <summary>
        /// Throwing counterpart of yursio. A blank argument falls back to yursiu, and a null
        /// failure message becomes an empty exception message.
        /// </summary>
        public static void yursis(yoxnwt product, string licenseKey = null)
        {
            if (mhplhz)
            {
                throw new IronSoftware.Exceptions.LicensingException(product);
            }

            string key = string.IsNullOrWhiteSpace(licenseKey) ? yursiu(product) : licenseKey;

            if (!yursio(product, key, out var message, false))
            {
                throw new IronSoftware.Exceptions.LicensingException(message ?? "");
            }
        } 
        #endregion

        #region License Information

        /// <summary>
        /// Returns null for a blank key and for any exception from yoxogt.drmuls, so callers cannot
        /// tell a bad key from one with no date.
        /// </summary>
        public static DateTime? yursit(string licenseKey)
        {
            DateTime? result;

            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                result = null;
                return result;
            }

            try
            {
                result = yoxogt.drmuls(licenseKey);
                return result;
            }
            catch
            {
                result = null;
                return result;
            } 
        }

        /// <summary>
        /// Lookup order: the assigned current key, then this product's cached key, then the
        /// product-specific setting, then a general setting name.
        /// </summary>
        public static string yursiu(yoxnwt product)
        {
            string licenseKey;

            // A null current key becomes "" before trimming, so the null check below always
            // passes. The trimmed text is returned, but mhplia keeps its untrimmed value.
            licenseKey = (mhplia ?? "");
            licenseKey = licenseKey.Trim();

            if (licenseKey != null)
            {
                if (licenseKey != "")
                {
                    IronSoftware.Logger.Log(yoxoko.ivmygw(159286), (ConsoleColor)yoxokp.ivmygz(8));
                    return licenseKey;
                }
            }

            // After a failed lookup the cached value is "", so later calls return "" instead of
            // null. IsLicenseKeyMissing treats both as missing.
            if (licenseKeyCache.TryGetValue(product.ypnxmb, out string cachedKey))
            {
                return cachedKey;
            }

            // Example: a product whose ypnxmb is "X" has a fixed suffix appended to give its own
            // setting name. The setting is read from the product's ypnxlz assembly.
            string settingName = product.ypnxmb + yoxoko.ivmygw(159713);
            licenseKey = yoxofx.yursip(settingName, product.ypnxlz);

            if (licenseKey != null)
            {
                if (licenseKey != "")
                {

                    licenseKeyCache.AddOrUpdate(product.ypnxmb, licenseKey, (a, b) => licenseKey);
                    // Assigning through the setter clears validationCache and isValidated if this
                    // key differs from the stored one.
                    mhplia = licenseKey;
                    IronSoftware.Logger.Log(yoxoko.ivmygw(159707), (ConsoleColor)yoxokp.ivmygz(8));
                    return licenseKey;
                }
            }

            settingName = yoxoko.ivmygw(159638);
            licenseKey = yoxofx.yursip(settingName, product.ypnxlz);
            if (licenseKey != null)
            {
                if (licenseKey != "")
                {

                    licenseKeyCache.AddOrUpdate(product.ypnxmb, licenseKey, (a, b) => licenseKey);
                    mhplia = licenseKey;
                    IronSoftware.Logger.Log(yoxoko.ivmygw(159583), (ConsoleColor)yoxokp.ivmygz(8));
                    return licenseKey;
                }
            }

            // TryAdd keeps any key that another thread cached first, and records the miss
            // otherwise.
            licenseKeyCache.TryAdd(product.ypnxmb, "");
            return null;
        }

        /// <summary>
        /// Returns true when the trial period has run out. The first call for a product creates and
        /// saves a record ending trialDays from now and returns false. Example: trialDays 30 gives
        /// an end date 30 days ahead. A record without an end date gets one the same way.
        /// </summary>
        public static bool yursiv(yoxnwt product, int trialDays)
        {
            string productName = product.ypnxmb ?? "";
            var record = yoxohy<yoxogj>.ybojmw(productName, yoxogm.tomjev());

            if (record == null)
            {
                record = new yoxogj
                {
                    qvneqm = product.ypnxmb,
                    phlfwg = yoxogm.tomjev(),
                    phlfwh = DateTime.UtcNow.AddDays(trialDays),
                };

                record.ybojmy();

                return false;
            }
            else
            {
                if (record.phlfwh == null)
                {
                    record.phlfwh = DateTime.UtcNow.AddDays(trialDays);
                    record.ybojmy();
                    return false;
                }

                // Both sides are truncated to UTC dates, so only whole days count and the time of
                // day does not matter.
                var left = record.phlfwh.Value.Date - DateTime.UtcNow.Date;
                return left.TotalDays <= yoxokp.ivmyhc(0);
            }
        }
        #endregion

        #region String Parsing & License Conversion

        /// <summary>
        /// Returns null for a blank key and whenever yoxogt.drmulp throws.
        /// </summary>
        public static string yursiw(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                var parsed = yoxogt.drmulp(licenseKey);
                return parsed;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region STRING Validation Methods
        /// <summary>
        /// Runs four steps in order and stops at the first failure. The first two supply their own
        /// message. The last two return only a bool, so a fixed message is set here for them.
        /// </summary>
        internal static bool yursix(string licenseKey, yoxnwt product, out string message)
        {
            if (!yursjb(licenseKey, product, out message))
            {
                return false;
            }

            if (!yursjc(licenseKey, product, out message))
            {
                return false;
            }

            if (!yursjd(licenseKey, product))
            {
                message = yoxoko.ivmygw(155770);
                return false;
            }

            if (!yursje(licenseKey, product))
            {
                message = yoxoko.ivmygw(155696);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Builds one yoxogt and one yoxnxa and runs four checks on them. The last two checks give
        /// no message, so one is built from a fixed detail through yoxogn.rpjgne.
        /// </summary>
        internal static bool yursiy(string licenseKey, yoxnwt product, out string message)
        {
            string detail;
            string verificationStr;

            var licenseFile = new yoxogt(licenseKey, product);
            yoxnxa licenses = new yoxnxa(licenseFile);
            
            if (!licenses.jichxr(product, out message))
            {
                return false;
            }


            if (!licenses.jichxt(product, out message))
            {
                return false;
            }

            if (!licenses.jichxv())
            {
                verificationStr = (yoxoko.ivmygw(156039));
                message = yoxogn.rpjgne(product, verificationStr);
                return false;
            }

            if (!licenses.jichxx())
            {
                detail = (yoxoko.ivmygw(156025));
                message = yoxogn.rpjgne(product, detail);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Takes the product from the text before the first separator character. Example: for a key
        /// "A?B", where ? is that character, the product is built from "A". Whitespace keys are not
        /// rejected here.
        /// </summary>
        internal static bool yursiz(string licenseKey)
        {
            if ((licenseKey == null || licenseKey == ""))
            {
                return false;
            }

            var guid = licenseKey.Split((char)yoxokp.ivmygz(92))[0];
            yoxnwt product = new yoxogs(guid);
            return yursiy(licenseKey, product, out string _);
        }

        /// <summary>
        /// On failure the result carries the message. On success a fresh yoxogt is built to read
        /// the value stored in vvpnhc.
        /// </summary>
        internal static yoxogy yursja(string licenseKey, yoxnwt product, out string message)
        {
            if (!yursiy(licenseKey, product, out message))
            {
                return new yoxogy { vvpnhb = false, vvpnha = message };
            }

            var licenseFile = new yoxogt(licenseKey, product);
            var info = new yoxogy { vvpnhb = true, vvpnhc = licenseFile.drmult() };
            return info;
        }
        #endregion

        #region Validation Steps

        /// <summary>
        /// Each step below builds its own yoxogt and yoxnxa, so yursix parses the key once per
        /// step.
        /// </summary>
        internal static bool yursjb(string licenseKey, yoxnwt product, out string message)
        {
            yoxogt licenseFile = new yoxogt(licenseKey, product);
            yoxnxa licenses = new yoxnxa(licenseFile);
            if (!licenses.jichxq(product, out message))
            {
                return false;
            }

            message = null;
            return true;
        }

        internal static bool yursjc(string licenseKey, yoxnwt product, out string message)
        {
            yoxogt licenseFile = new yoxogt(licenseKey, product);
            yoxnxa licenses = new yoxnxa(licenseFile);
            if (!licenses.jichxs(product, out message))
            {
                return false;
            }

            message = null;
            return true;
        }

        internal static bool yursjd(string licenseKey, yoxnwt product)
        {
            yoxogt licenseFile = new yoxogt(licenseKey, product);
            yoxnxa licenses = new yoxnxa(licenseFile);
            return licenses.jichxu(product.ypnxma, product);
        }

        internal static bool yursje(string licenseKey, yoxnwt product)
        {
            yoxogt licenseFile = new yoxogt(licenseKey, product);
            yoxnxa licenses = new yoxnxa(licenseFile);
            return licenses.jichxw(product.ypnxma, product);
        }

        /// <summary>
        /// Both this and yursjg forward the same arguments to yoxofz.emhfjt.
        /// </summary>
        internal static void yursjf(string licenseKey, yoxnwt product)
        {
            yoxofz.emhfjt(licenseKey, product);
        }

        internal static void yursjg(string licenseKey, yoxnwt product)
        {

            yoxofz.emhfjt(licenseKey, product);
        }

        /// <summary>
        /// Only null and "" count as missing here; a whitespace key goes on to the other checks.
        /// </summary>
        private static bool IsLicenseKeyMissing(string licenseKey, yoxnwt product, out string message)
        {
            if (!(licenseKey != null && licenseKey != ""))
            {
                message = yoxogn.rpjgnd(product);

                return true;
            }

            message = null;
            return false;
        }

        private static bool FailsProductCheck(yoxnwt product, out string message)
        {
            return yoxoga.ndatux(product, out message) == false;
        }

        /// <summary>
        /// Treats a false result and a LicensingException alike. A generic message fills in only
        /// when the callee left none. Other exception types propagate to the caller of yursio.
        /// </summary>
        private static bool FailsKeyVerification(string licenseKey, yoxnwt product, out string message)
        {
            message = null;

            try
            {
                if (!yoxoga.ndatuy(licenseKey, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildErrorMessage(product, (""));
                    }

                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException ex)
            {
                // message keeps anything the callee wrote to it before throwing, because out
                // parameters are passed by reference.
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildErrorMessage(product, ex.Message);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Applies only to keys for which yoxogt.drmulq is true. Those keys fail when
        /// yoxogv.bshtew() is false, so rpjgni always receives false here.
        /// </summary>
        private static bool FailsEnvironmentCheck(string licenseKey, out string message)
        {
            bool environmentFlag = yoxogv.bshtew();
            if (yoxogt.drmulq(licenseKey))
            {
                if (!environmentFlag)
                {
                    message = yoxogn.rpjgni(environmentFlag);
                    return true;
                }
            }
            message = null;

            return false;
        }

        private static bool FailsRestrictionCheck(string licenseKey, yoxnwt product, out string message)
        {
            if (yoxogb.rdhold(licenseKey, product, out message))
            {
                return true;
            }

            return false;
        }

        private static bool FailsAdditionalChecks(string licenseKey, yoxnwt product, out string message)
        {
            message = null;

            try
            {
                // Because || short-circuits, yoxoey.eittro runs only after yoxnxb.niqjrt succeeds.
                if (!yoxnxb.niqjrt(licenseKey, product, out message) || !yoxoey.eittro(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildErrorMessage(product, (""));
                    }

                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildErrorMessage(product, ex.Message);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Only a LicensingException counts as a parsing failure, and its text becomes the message.
        /// Other exceptions propagate.
        /// </summary>
        private static bool FailsKeyParsing(string licenseKey, yoxnwt product, out string message)
        {
            try
            {
                yoxnyu.eohbtc(licenseKey, product);
            }
            catch (IronSoftware.Exceptions.LicensingException ex)
            {
                message = ex.Message;
                return true;
            }

            message = null;
            return false;
        }

        /// <summary>
        /// A blank detail adds no text. Otherwise the detail is wrapped between two fixed strings
        /// before yoxogn.rpjgne builds the product message.
        /// </summary>
        private static string BuildErrorMessage(yoxnwt product, string detail = "")
        {
            string text = string.IsNullOrWhiteSpace(detail) ? "" : yoxoko.ivmygw(156392) + detail + yoxoko.ivmygw(156414);
            return yoxogn.rpjgne(product, text);
        }

        #endregion
    }


}

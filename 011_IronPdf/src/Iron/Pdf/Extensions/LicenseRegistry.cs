/*
 * Decides whether a product is licensed and keeps a process-wide validated flag behind one lock,
 * so a successful check is reused. Keys come from the LicenseKey property or, failing that, from
 * config values that ResolveLicenseKey reads per product, caches and copies into LicenseKey.
 * IsValidLicense runs a fixed sequence of checks and may retry once with a fallback product
 * wrapper. IsLicensed and EnsureLicensed are the boolean and throwing entry points over it.
 * Setting LicenseKey clears the validated flag, so the next check validates again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IronPdf.Util;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseRegistry
    {
        /// <summary>
        /// Maps product.vnuwif to the key found in config. An empty string is stored before the
        /// lookup, so a product whose lookups found nothing gets "" from the cache on later calls
        /// instead of a fresh config read.
        /// </summary>
        private static readonly Dictionary<string, string> productKeyCache = new Dictionary<string, string>();
        /// <summary>
        /// Set only by IsValidLicense and cleared by the LicenseKey setter. While licensing is
        /// enabled and this is true, IsLicensed and IsValidLicense return true without looking at
        /// the key or product.
        /// </summary>
        private static bool licenseValidated;
        /// <summary>
        /// Guards reads and writes of licenseValidated in IsLicensed and IsValidLicense.
        /// </summary>
        private static readonly object licenseLock = new object();
        private static string licenseKey;
        private static bool licensingDisabled;

        /// <summary>
        /// When true, IsLicensed, IsValidLicense and DevelopmentEnvironmentDetected return false
        /// and EnsureLicensed throws, whatever the key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool LicensingDisabled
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

        public static string LicenseKey
        {
            get
            {
                return licenseKey;
            }
            // Clearing the flag first makes the next IsLicensed or IsValidLicense call validate
            // the new key instead of reusing an earlier success.
            set
            {
                licenseValidated = false;
                licenseKey = value;
            }
        }

        /// <summary>
        /// Reports true if an earlier validation succeeded. Otherwise it resolves a key for the
        /// product, runs the full validation and discards its message.
        /// </summary>
        public static bool IsLicensed(mgvjxd product)
        {
            if (LicensingDisabled)
            {
                return false;
            }
            // The lock is released before IsValidLicense runs, because that method takes the same
            // lock itself.
            object obj = licenseLock;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(obj, ref lockTaken);
                if (licenseValidated)
                {
                    return true;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(obj);
                }
            }
            return LicenseRegistry.IsValidLicense(product, LicenseRegistry.ResolveLicenseKey(product), out _);
        }

        /// <summary>
        /// Runs these stages in order: the disabled switch, the cached flag, a blank key,
        /// mgvkgm.tcgtgz, mgvjze.slrfxn, then mgvjxl.mfecdz followed by mgvkfi.wlhpbb. The first
        /// stage that rejects sets message and returns false. Only the final branch writes
        /// licenseValidated, so a success is remembered and an early rejection leaves the flag as
        /// it was.
        /// </summary>
        public static bool IsValidLicense(mgvjxd product, string key, out string message)
        {
            bool flag = false;
            message = null;
            if (LicensingDisabled)
            {
                message = mgvris.dtpexi(111807);
                return false;
            }
            object obj = LicenseRegistry.licenseLock;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(obj, ref lockTaken);
                if (LicenseRegistry.licenseValidated)
                {
                    flag = true;
                    return flag;
                }
                if (string.IsNullOrWhiteSpace(key))
                {
                    message = mgvris.dtpexi(111865);
                    flag = false;
                    return flag;
                }
                // A true result here means rejection. The message it returns is a format string,
                // filled with product.vnuwif and product.vnuwij.
                if (mgvkgm.tcgtgz(key, out message))
                {
                    message = string.Format(message, (object)product.vnuwif, (object)product.vnuwij);
                    flag = false;
                    return flag;
                }
                // slrfxn signals rejection by throwing LicensingException, and the exception text
                // becomes the message.
                try
                {
                    mgvjze.slrfxn(key, product);
                }
                catch (LicensingException ex)
                {
                    message = ex.Message;
                    flag = false;
                    return flag;
                }
                try
                {
                    flag = mgvjxl.mfecdz(key, product, out message);
                    // Builds a generic message only when the check failed without supplying one.
                    if (!flag && string.IsNullOrEmpty(message))
                    {
                        message = mgvris.dtpexi(111844) + key + mgvris.dtpexi(111622) + product.vnuwif + mgvris.dtpexi(111679) + product.vnuwih + mgvris.dtpexi(113589);
                    }
                    if (flag)
                    {
                        flag = mgvkfi.wlhpbb(key, product);
                    }
                    // If the key fails and the upper-cased product name lacks the given prefix,
                    // validation is retried once with the product wrapped in mgvkha. The recursive
                    // call re-enters licenseLock, which Monitor allows on the same thread. Its
                    // result and message replace this one.
                    if (!flag && !product.vnuwif.ToUpperInvariant().StartsWith(mgvris.dtpexi(113632)))
                    {
                        mgvkha fallbackProduct = new mgvkha(product);
                        flag = LicenseRegistry.IsValidLicense(fallbackProduct, key, out message);
                    }
                    // Records the final outcome, including any fallback result.
                    licenseValidated = flag;
                    return flag;
                }
                catch (Exception ex)
                {
                    // Any other exception counts as a rejection. An existing message is kept;
                    // otherwise one is built that includes the exception text.
                    flag = false;
                    if (string.IsNullOrWhiteSpace(message))
                    {
                        message = mgvris.dtpexi(111844) + key + mgvris.dtpexi(111622) + product.vnuwif + mgvris.dtpexi(113471) + ex.Message + mgvris.dtpexi(113449) + product.vnuwih + mgvris.dtpexi(113589);
                    }
                    return flag;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(obj);
                }
            }
        }

        /// <summary>
        /// Looks the name up through mgvjxf in three forms and returns the first non-blank value:
        /// as given, lower-cased, then with '/' replaced by '\\'. For "A/B" it tries "A/B", "a/b"
        /// and "A\\B". The third result is returned as is, so it may be blank. Exceptions are
        /// logged and yield null.
        /// </summary>
        public static string ReadConfigValue(string name, Assembly assembly)
        {
            try
            {
                mgvjxf reader = new mgvjxf();
                string text = reader.jgsqqu(name, assembly);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    return text;
                }
                text = reader.jgsqqu(name.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    return text;
                }
                text = reader.jgsqqu(name.Replace('/', '\\'), assembly);
                return text;
            }
            catch (Exception value)
            {
                Logger.Log(mgvris.dtpexi(113387), value, ConsoleColor.DarkRed);
            }
            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            return LicenseRegistry.DevelopmentEnvironmentDetected();
        }

        /// <summary>
        /// Returns false while licensing is disabled; otherwise defers to mgvkhd.qqqcqk.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (!LicensingDisabled)
            {
                return mgvkhd.qqqcqk();
            }
            return false;
        }

        /// <summary>
        /// Throwing counterpart of IsLicensed. An explicit non-blank key is validated as given;
        /// otherwise the resolved key is used. A rejection throws LicensingException with the
        /// validation message, or an empty string if there was none.
        /// </summary>
        public static void EnsureLicensed(mgvjxd product, string key = null)
        {
            if (LicensingDisabled)
            {
                throw new LicensingException(product);
            }
            string resolvedKey = string.IsNullOrWhiteSpace(key) ? LicenseRegistry.ResolveLicenseKey(product) : key;
            if (!LicenseRegistry.IsValidLicense(product, resolvedKey, out string message))
            {
                throw new LicensingException(product, message ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key or when reading the date from the key throws.
        /// </summary>
        public static DateTime? GetLicenseDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                return mgvkhc.svsydk(key);
            }
            catch
            {
                DateTime? result = default(DateTime?);
                return result;
            }
        }

        /// <summary>
        /// Tries, in order: the trimmed LicenseKey if non-empty, the per-product cache, a config
        /// name built from product.vnuwif plus a suffix, and a second fixed config name. Both
        /// config names are read against product.vnuwid. A config hit is cached and assigned to
        /// LicenseKey, which clears the validated flag and makes later calls for any product return
        /// that key first. Returns null if the first lookup for a product finds nothing.
        /// </summary>
        public static string ResolveLicenseKey(mgvjxd product)
        {
            string configName = null;
            string text = LicenseRegistry.LicenseKey;
            if (text == null)
            {
                text = "";
            }
            string text2 = text.Trim();
            if (text2 != null && text2 != "")
            {
                Logger.Log(mgvris.dtpexi(113212), ConsoleColor.DarkYellow);
                return text2;
            }
            if (LicenseRegistry.productKeyCache.ContainsKey(product.vnuwif))
            {
                return LicenseRegistry.productKeyCache[product.vnuwif];
            }
            // The placeholder marks the product as looked up, so a miss is not retried.
            LicenseRegistry.productKeyCache.Add(product.vnuwif, "");
            configName = product.vnuwif + mgvris.dtpexi(113216);
            text2 = LicenseRegistry.ReadConfigValue(configName, product.vnuwid);
            if (text2 != null && text2 != "")
            {
                LicenseRegistry.productKeyCache[product.vnuwif] = text2;
                LicenseRegistry.LicenseKey = text2;
                Logger.Log(mgvris.dtpexi(113268), ConsoleColor.DarkYellow);
                return text2;
            }
            configName = mgvris.dtpexi(113083);
            text2 = LicenseRegistry.ReadConfigValue(configName, product.vnuwid);
            if (text2 != null && text2 != "")
            {
                LicenseRegistry.productKeyCache[product.vnuwif] = text2;
                LicenseRegistry.LicenseKey = text2;
                Logger.Log(mgvris.dtpexi(113068), ConsoleColor.DarkYellow);
                return text2;
            }
            return null;
        }

        /// <summary>
        /// Runs four stages in a fixed order and reports the first failure. The primary and
        /// secondary checks supply their own message; version and release failures get fixed
        /// messages. On success message is null. Each stage builds its own mgvkhc and mgvjxk from
        /// the key.
        /// </summary>
        internal static bool CheckKey(string key, mgvjxd product, out string message)
        {
            if (!PassesPrimaryCheck(key, product, out message))
            {
                return false;
            }
            if (!PassesSecondaryCheck(key, product, out message))
            {
                return false;
            }
            if (!PassesVersionCheck(key, product))
            {
                message = mgvris.dtpexi(112950);
                return false;
            }
            if (!PassesReleaseCheck(key, product))
            {
                message = mgvris.dtpexi(112996);
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Runs the same four stages as CheckKey but on one mgvkhc and one checker, calling fisvxj,
        /// fisvxl, fisvxn and fisvxp in that order.
        /// </summary>
        internal static bool CheckKeyForProduct(string key, mgvjxd product, out string message)
        {
            mgvkhc licenseData = new mgvkhc(key, product);
            mgvjxk checker = new mgvjxk(licenseData);
            if (!checker.fisvxj(out message))
            {
                return false;
            }
            if (!checker.fisvxl(out message))
            {
                return false;
            }
            if (!checker.fisvxn())
            {
                message = mgvris.dtpexi(112816);
                return false;
            }
            if (!checker.fisvxp())
            {
                message = mgvris.dtpexi(112838);
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Builds the product from the key's first line while checking the whole key: for
        /// "ABC\nDEF" the product comes from "ABC". A null or empty key returns false without any
        /// check.
        /// </summary>
        internal static bool IsKeyValid(string key)
        {
            if (key == null || key == "")
            {
                return false;
            }
            string text = key.Split('\n')[0];
            mgvjxd product = new mgvkhb(text);
            string message;
            return CheckKeyForProduct(key, product, out message);
        }

        /// <summary>
        /// On success the message is replaced by svsydl's text from a fresh mgvkhc. On failure it
        /// keeps the check's message.
        /// </summary>
        internal static bool ValidateAndDescribe(string key, mgvjxd product, out string message)
        {
            if (!CheckKeyForProduct(key, product, out message))
            {
                return false;
            }
            mgvkhc licenseData = new mgvkhc(key, product);
            message = licenseData.svsydl();
            return true;
        }

        internal static bool PassesPrimaryCheck(string key, mgvjxd product, out string message)
        {
            mgvkhc licenseData = new mgvkhc(key, product);
            mgvjxk checker = new mgvjxk(licenseData);
            if (!checker.fisvxi(out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        internal static bool PassesSecondaryCheck(string key, mgvjxd product, out string message)
        {
            mgvkhc licenseData = new mgvkhc(key, product);
            mgvjxk checker = new mgvjxk(licenseData);
            if (!checker.fisvxk(out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Passes product.vnuwie to the checker and produces no message; CheckKey supplies one on
        /// failure.
        /// </summary>
        internal static bool PassesVersionCheck(string key, mgvjxd product)
        {
            mgvkhc licenseData = new mgvkhc(key, product);
            mgvjxk checker = new mgvjxk(licenseData);
            return checker.fisvxm(product.vnuwie);
        }

        internal static bool PassesReleaseCheck(string key, mgvjxd product)
        {
            mgvkhc licenseData = new mgvkhc(key, product);
            mgvjxk checker = new mgvjxk(licenseData);
            return checker.fisvxo(product.vnuwie);
        }

        /// <summary>
        /// Passes the key to mgvkgj.svlgnq only when mgvkhc.svsydi accepts it, and otherwise does
        /// nothing. StoreKeyIfValid has the same body.
        /// </summary>
        internal static void StoreKey(string key, mgvjxd product)
        {
            if (mgvkhc.svsydi(key))
            {
                mgvkgj.svlgnq(key, product);
            }
        }

        internal static void StoreKeyIfValid(string key, mgvjxd product)
        {
            if (mgvkhc.svsydi(key))
            {
                mgvkgj.svlgnq(key, product);
            }
        }
    }
}

/*
 * Keeps process-wide license state and runs license validation over it. The state is the current
 * key, a validated flag, a disable switch and a per-product cache of keys found in resources.
 * bobhtu runs a fixed chain of checks and stops at the first failure, returning its message. Only
 * a full pass sets the validated flag. bobhtt skips the chain once that flag is set, and bobhty
 * throws LicensingException instead of returning false. bobhua finds the key to check: first the
 * static property, then embedded resources named after the product. The remaining helpers wrap
 * single bpwoat checker calls around a fresh bpwokk built from the key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class bpwojq
    {
        /// <summary>
        /// Maps a product's yroywb name to the key found in its resources. An empty string is added
        /// before searching, so after a failed search later calls for that product return "" rather
        /// than null, and the search is not repeated.
        /// </summary>
        private static readonly Dictionary<string, string> keyCache = new Dictionary<string, string>();
        /// <summary>
        /// Set only at the end of a full bobhtu pass, and cleared by the vqfsbk setter when the key
        /// changes.
        /// </summary>
        private static bool isValidated = false;
        private static readonly object syncRoot = new object();
        private static string licenseKey = null;
        /// <summary>
        /// When true, bobhtt and bobhtu return false, bobhty throws and bobhtx reports no
        /// development environment.
        /// </summary>
        private static bool isDisabled = false;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool vqfsbj
        {
            get => isDisabled;
            set => isDisabled = value;
        }
        public static string vqfsbk
        {
            get => licenseKey;
            set
            {
                // Only a different value clears the validated flag, so assigning the key that just
                // passed keeps the earlier validation.
                if (licenseKey != value)
                {
                    isValidated = false;
                    licenseKey = value;
                }
            }
        }
        public static bool bobhtt(bpwoam product)
        {
            // The disable switch is tested before the validated flag, so a validated process still
            // fails once disabled.
            if (vqfsbj) return false;
            lock (syncRoot)
            {
                if (isValidated) return true;
            }
            // bobhua may return null here; IsKeyMissing then fails with bpwoke.nktkim's message,
            // which this method discards.
            return bpwojq.bobhtu(product, bpwojq.bobhua(product), out string message);
        }
        /// <summary>
        /// Checks run in this order and each runs only if all earlier ones passed, so the remote
        /// check at the end is reached only after every local check. isValidated becomes true for
        /// whichever key was passed in, even one that differs from vqfsbk.
        /// </summary>
        public static bool bobhtu(bpwoam product, string key, out string message)
        {
            if (vqfsbj)
            {
                message = bpwomb.wourbb(136364);
                return false;
            }
            if (bpwojq.IsKeyMissing(key, product, out message)) return false;
            if (bpwojq.FailsEnvironmentCheck(product, out message)) return false;
            if (bpwojq.FailsKeyRules(key, product, out message)) return false;
            if (bpwojq.IsDevelopmentKeyMisused(key, out message)) return false;
            if (bpwojq.FailsSignatureCheck(key, product, out message)) return false;
            if (bpwojq.FailsKeyCheck(key, product, out message)) return false;
            if (bpwojq.FailsRemoteCheck(key, product, out message)) return false;
            isValidated = true;
            return true;
        }
        /// <summary>
        /// Tries three spellings of the resource name: as given, lowercased, then with one
        /// character replaced by another. Any exception is logged and yields null.
        /// </summary>
        public static string bobhtv(string resourceName, Assembly assembly)
        {
            string result;
            try
            {
                bpwoao reader = new bpwoao();
                result = reader.vcfrvh(resourceName, assembly);
                if (!string.IsNullOrWhiteSpace(result))
                {
                    return result;
                }
                result = reader.vcfrvh(resourceName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(result))
                {
                    return result;
                }
                // This last result is returned unchecked and may be null or whitespace, so callers
                // test it themselves.
                result = reader.vcfrvh(resourceName.Replace((char)bpwomc.wourbe(69), (char)bpwomc.wourbe(167)), assembly);
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log("opdhoo", ex, (ConsoleColor)bpwomc.wourbe(8));
                return null;
            }
            return result;
        }
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool bobhtw() => bpwojq.bobhtx();
        /// <summary>
        /// Returns bpwokm.acaafl's answer unless the disable switch is on, in which case it returns
        /// false.
        /// </summary>
        public static bool bobhtx()
        {
            if (!vqfsbj) return bpwokm.acaafl();
            return false;
        }
        /// <summary>
        /// An explicit key is used only if it is not null or whitespace; otherwise bobhua resolves
        /// one. A null failure message becomes an empty exception message.
        /// </summary>
        public static void bobhty(bpwoam product, string key = null)
        {
            if (vqfsbj) throw new LicensingException(product);
            string resolvedKey = string.IsNullOrWhiteSpace(key) ? bpwojq.bobhua(product) : key;
            if (!bpwojq.bobhtu(product, resolvedKey, out string message))
            {
                throw new LicensingException(message ?? "");
            }
        }
        /// <summary>
        /// Returns null for a blank key or when bpwokk.opamiz throws anything.
        /// </summary>
        public static DateTime? bobhtz(string key)
        {
            if (string.IsNullOrWhiteSpace(key)) return null;
            try
            {
                return bpwokk.opamiz(key);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Lookup order is the vqfsbk property (trimmed), then the cache, then a resource named
        /// after the product, then one fixed resource name. The first non-empty result wins. For
        /// example, a product with no key anywhere gets null on the first call and "" on later
        /// calls from the cache.
        /// </summary>
        public static string bobhua(bpwoam product)
        {
            string key = (vqfsbk ?? "").Trim();
            if (key != "")
            {
                IronSoftware.Logger.Log("yroaxp", (ConsoleColor)bpwomc.wourbe(7));
                return key;
            }
            if (keyCache.ContainsKey(product.yroywb)) return keyCache[product.yroywb];
            keyCache.Add(product.yroywb, "");
            string resourceName = product.yroywb + bpwomb.wourbb(136037);
            key = bpwojq.bobhtv(resourceName, product.yroyvz);
            if (key != null && key != "")
            {
                keyCache[product.yroywb] = key;
                // Storing the key in vqfsbk means later calls for any product take the first
                // branch and return this key, so the cache only matters while vqfsbk is blank.
                vqfsbk = key;
                IronSoftware.Logger.Log("yroajh", (ConsoleColor)bpwomc.wourbe(7));
                return key;
            }
            resourceName = bpwomb.wourbb(135876);
            key = bpwojq.bobhtv(resourceName, product.yroyvz);
            if (key != null && key != "")
            {
                keyCache[product.yroywb] = key;
                vqfsbk = key;
                IronSoftware.Logger.Log("yroajt", (ConsoleColor)bpwomc.wourbe(7));
                return key;
            }
            return null;
        }
        /// <summary>
        /// Loads the stored record for this product and bpwokd.lrpded(). A missing record, or one
        /// without an hscwwo date, is given the date now plus the given days, saved, and reported
        /// as true. Otherwise the result depends on how many whole days remain.
        /// </summary>
        public static bool bobhub(bpwoam product, int days)
        {
            string name = product.yroywb;
            if (name == null)
            {
                name = "";
            }
            // A null product name is looked up as "", though a new record stores the original
            // yroywb value.
            bpwoka record = bpwolk<bpwoka>.krhedo(name, bpwokd.lrpded());
            if (record == null)
            {
                record = new bpwoka();
                record.dywvxt = product.yroywb;
                record.hscwwn = bpwokd.lrpded();
                record.hscwwo = DateTime.UtcNow.AddDays(days);
                record.krhedq();
                return true;
            }
            if (!record.hscwwo.HasValue)
            {
                record.hscwwo = DateTime.UtcNow.AddDays(days);
                record.krhedq();
                return true;
            }
            // Both sides are truncated to dates, so the time of day is ignored. For example, an
            // hscwwo two calendar days ahead gives 2 at any hour.
            TimeSpan remaining = record.hscwwo.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= bpwomc.wourbh(8);
        }
        /// <summary>
        /// The first two checks supply their own messages; the referrer and IP checks return only a
        /// bool, so fixed messages are set here.
        /// </summary>
        internal static bool bobhuc(string key, bpwoam product, out string message)
        {
            if (!bpwojq.bobhug(key, product, out message)) return false;
            if (!bpwojq.bobhuh(key, product, out message)) return false;
            if (!bpwojq.bobhui(key, product))
            {
                message = "Blocked referrer.";
                return false;
            }
            if (!bpwojq.bobhuj(key, product))
            {
                message = "Blocked IP address.";
                return false;
            }
            message = null;
            return true;
        }
        /// <summary>
        /// The device and developer-licence checks return only a bool, so their fixed reasons are
        /// wrapped with the product by bpwoke.nktkin.
        /// </summary>
        internal static bool bobhud(string key, bpwoam product, out string message)
        {
            bpwokk keyInfo = new bpwokk(key, product);
            bpwoat checker = new bpwoat(keyInfo);
            if (!checker.rpvsjg(product, out message)) return false;
            if (!checker.rpvsji(product, out message)) return false;
            if (!checker.rpvsjk())
            {
                string reason = "Device not authorized.";
                message = bpwoke.nktkin(product, reason);
                return false;
            }
            if (!checker.rpvsjm())
            {
                string reason = "Deactivated developer licence.";
                message = bpwoke.nktkin(product, reason);
                return false;
            }
            message = null;
            return true;
        }
        /// <summary>
        /// The product is built from the text before the first separator character. Split returns
        /// the whole string when no separator occurs, so element 0 exists for any non-empty key.
        /// </summary>
        internal static bool bobhue(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            string prefix = key.Split((char)bpwomc.wourbe(69))[0];
            bpwoam product = new bpwokj(prefix);
            return bpwojq.bobhud(key, product, out string message);
        }
        internal static bpwokp bobhuf(string key, bpwoam product, out string message)
        {
            // On failure the result carries bobhud's message; on success a second bpwokk is built
            // from the same key to supply opamja.
            if (!bpwojq.bobhud(key, product, out message)) return new bpwokp() { rxkoxp = false, rxkoxo = message };
            bpwokk keyInfo = new bpwokk(key, product);
            return new bpwokp { rxkoxp = true, rxkoxq = keyInfo.opamja() };
        }
        internal static bool bobhug(string key, bpwoam product, out string message)
        {
            bpwokk keyInfo = new bpwokk(key, product);
            bpwoat checker = new bpwoat(keyInfo);
            if (!checker.rpvsjf(product, out message)) return false;
            message = null;
            return true;
        }
        internal static bool bobhuh(string key, bpwoam product, out string message)
        {
            bpwokk keyInfo = new bpwokk(key, product);
            bpwoat checker = new bpwoat(keyInfo);
            if (!checker.rpvsjh(product, out message)) return false;
            message = null;
            return true;
        }
        internal static bool bobhui(string key, bpwoam product)
        {
            bpwokk keyInfo = new bpwokk(key, product);
            bpwoat checker = new bpwoat(keyInfo);
            // Passes product.yroywa as the value that rpvsjj tests; bobhuj does the same with
            // rpvsjl.
            return checker.rpvsjj(product.yroywa, product);
        }
        internal static bool bobhuj(string key, bpwoam product)
        {
            bpwokk keyInfo = new bpwokk(key, product);
            bpwoat checker = new bpwoat(keyInfo);
            return checker.rpvsjl(product.yroywa, product);
        }
        /// <summary>
        /// Both this method and bobhul forward to the same bpwojs.sovqlp call.
        /// </summary>
        internal static void bobhuk(string key, bpwoam product) => bpwojs.sovqlp(key, product);
        internal static void bobhul(string key, bpwoam product) => bpwojs.sovqlp(key, product);
        private static bool IsKeyMissing(string key, bpwoam product, out string message)
        {
            // Only null or empty counts as missing here, so a whitespace-only key passed straight
            // to bobhtu goes on to the later checks.
            if (string.IsNullOrEmpty(key))
            {
                message = bpwoke.nktkim(product);
                return true;
            }
            message = null;
            return false;
        }
        /// <summary>
        /// bpwojt.wpqpvp returns true on success, so its result is inverted to fit the "fails"
        /// convention used by bobhtu.
        /// </summary>
        private static bool FailsEnvironmentCheck(bpwoam product, out string message) => !bpwojt.wpqpvp(product, out message);
        private static bool FailsKeyCheck(string key, bpwoam product, out string message)
        {
            // Both a false return and a LicensingException count as failure. A message set by
            // wpqpvq before it failed is kept, and a built message is used only when none was set.
            message = null;
            try
            {
                if (!bpwojt.wpqpvq(key, product, out message))
                {
                    if (message == null) message = bpwojq.BuildMissingKeyMessage(product, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null) message = bpwojq.BuildMissingKeyMessage(product, ex.Message);
                return true;
            }
            return false;
        }
        private static bool IsDevelopmentKeyMisused(string key, out string message)
        {
            bool isDevelopment = bpwojq.bobhtx();
            // A key flagged by bpwokk.opamix fails only outside a development environment, so
            // isDevelopment is always false when passed to bpwoke.nktkir.
            if (bpwokk.opamix(key) && !isDevelopment)
            {
                message = bpwoke.nktkir(isDevelopment);
                return true;
            }
            message = null;
            return false;
        }
        /// <summary>
        /// bpwoju.pfybpm already returns true for failure, so its result is passed through without
        /// inversion.
        /// </summary>
        private static bool FailsKeyRules(string key, bpwoam product, out string message) => bpwoju.pfybpm(key, product, out message);
        private static bool FailsRemoteCheck(string key, bpwoam product, out string message)
        {
            message = null;
            try
            {
                // Because of short-circuit evaluation, bpwoir.qehgbe runs only after bpwoau.rjiqlz
                // succeeds; a false from either one fails the check.
                if (!bpwoau.rjiqlz(key, product, out message) || !bpwoir.qehgbe(key, product))
                {
                    if (message == null) message = bpwojq.BuildMissingKeyMessage(product, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null) message = bpwojq.BuildMissingKeyMessage(product, ex.Message);
                return true;
            }
            return false;
        }
        private static bool FailsSignatureCheck(string key, bpwoam product, out string message)
        {
            try
            {
                // Only LicensingException is caught, so any other exception from bpwocn.lwdlrh
                // propagates out of bobhtu.
                bpwocn.lwdlrh(key, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }
            message = null;
            return false;
        }
        private static string BuildMissingKeyMessage(bpwoam product, string detail = "")
        {
            // An empty or whitespace detail gives empty text. A detail "X" gives "No license key
            // found for X example: ...".
            string text = string.IsNullOrWhiteSpace(detail) ? "" : "No license key found for " + detail + " example: SomePdfility.LicenseKey = \"...\";";
            return bpwoke.nktkin(product, text);
        }
    }
}

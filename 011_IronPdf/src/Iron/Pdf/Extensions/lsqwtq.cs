/*
 * Resolves a license key for a product and validates it, caching results per key and product.
 * hqiwup takes the qxkohu property first, then an embedded resource named after the product, then
 * a shared embedded resource, and remembers per product name what it found. hqiwuj runs a fixed
 * sequence of checks (missing key, environment, registration, development, validation, signature,
 * key) and stops at the first failure, recording false in validationCache and returning that
 * check's error. A full pass sets the static isLicensed flag, which later lets hqiwui return
 * early. Setting qxkohu to a different value resets isLicensed and clears validationCache, so
 * earlier results never outlive a key change. While qxkoht is true, the entry points return false
 * or throw without checking anything.
 */
using IronSoftware.Exceptions;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwtq
    {
        /// <summary>
        /// Maps a product's qneohp value to the key found for it in embedded resources; an empty
        /// string records that neither resource held a key, so later calls skip the resource
        /// search.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> licenseKeyCache = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Only a cached true short-circuits hqiwuj; a cached false is not consulted, so a failed
        /// pair goes through every check again on the next call.
        /// </summary>
        private static readonly ConcurrentDictionary<(string LicenseKey, lsqwkm Product), bool> validationCache = new ConcurrentDictionary<(string LicenseKey, lsqwkm Product), bool>();
        /// <summary>
        /// Set by any successful hqiwuj whatever the product, read under syncRoot by hqiwui, and
        /// cleared only by a change of qxkohu.
        /// </summary>
        private static bool isLicensed = false;
        private static readonly object syncRoot = new object();
        private static string currentLicenseKey = null;
        /// <summary>
        /// Backs qxkoht; when true, hqiwui, hqiwuj and hqiwum return false and hqiwun throws.
        /// </summary>
        private static bool licensingBlocked = false;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool qxkoht
        {
            get
            {
                return licensingBlocked;
            }
            set
            {
                licensingBlocked = value;
            }
        }
        public static string qxkohu
        {
            get
            {
                return currentLicenseKey;
            }
            set
            {
                // Assigning the current value is a no-op and keeps cached results; hqiwup also
                // assigns this property when it loads a key from resources, which clears
                // validationCache.
                if (currentLicenseKey != value)
                {
                    isLicensed = false;
                    currentLicenseKey = value;
                    validationCache.Clear();
                }
            }
        }
        /// <summary>
        /// Any earlier success for any product returns true here without revalidating; otherwise
        /// the key comes from hqiwup and the error text is discarded.
        /// </summary>
        public static bool hqiwui(lsqwkm product, bool continueOnValidationFailure = false)
        {
            if (qxkoht)
            {
                return false;
            }
            // The lock covers only the read of isLicensed; resolution and validation run outside
            // it, so concurrent callers may validate the same key at the same time.
            object obj = syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(obj, ref lockTaken);
                if (isLicensed)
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
            string licenseError;
            return hqiwuj(product, hqiwup(product), out licenseError, continueOnValidationFailure);
        }
        /// <summary>
        /// Each check may set error; the first failure ends the call with its error kept and a
        /// false cached for this key and product.
        /// </summary>
        public static bool hqiwuj(lsqwkm product, string licenseKey, out string error, bool continueOnValidationFailure = false)
        {
            if (qxkoht)
            {
                error = "";
                return false;
            }
            // Only null and "" count as missing here; a whitespace-only key continues to the later
            // checks.
            if (IsLicenseKeyMissing(licenseKey, product, out error))
            {
                return false;
            }
            if (validationCache.TryGetValue((licenseKey, product), out var cachedResult) && cachedResult)
            {
                return true;
            }
            if (FailsEnvironmentCheck(product, out error))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, ((string LicenseKey, lsqwkm Product) a, bool b) => false);
                return false;
            }
            if (FailsRegistrationCheck(licenseKey, product, out error))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, ((string LicenseKey, lsqwkm Product) a, bool b) => false);
                return false;
            }
            if (FailsDevelopmentCheck(licenseKey, out error))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, ((string LicenseKey, lsqwkm Product) a, bool b) => false);
                return false;
            }
            if (FailsValidation(licenseKey, product, out error))
            {
                // With continueOnValidationFailure set, a failure whose message starts with
                // "Failed running license validation" is only logged and the signature and key
                // checks decide the outcome; any other message, or the flag left false, fails the
                // call.
                bool skipToRemainingChecks = continueOnValidationFailure && error != null && error.StartsWith("Failed running license validation");
                if (skipToRemainingChecks)
                {
                    IronSoftware.Logger.Log(string.Concat(lsqwxw.tlaolc(146466), product.qneohp, lsqwxw.tlaolc(146440)), ConsoleColor.Red);
                }
                else
                {
                    validationCache.AddOrUpdate((licenseKey, product), false, ((string LicenseKey, lsqwkm Product) a, bool b) => false);
                    return false;
                }
            }
            if (FailsSignatureCheck(licenseKey, product, out error))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, ((string LicenseKey, lsqwkm Product) a, bool b) => false);
                return false;
            }
            if (FailsKeyCheck(licenseKey, product, out error))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, ((string LicenseKey, lsqwkm Product) a, bool b) => false);
                return false;
            }
            // isLicensed is written before the cache and outside syncRoot.
            isLicensed = true;
            validationCache.AddOrUpdate((licenseKey, product), true, ((string LicenseKey, lsqwkm Product) a, bool b) => true);
            return true;
        }
        /// <summary>
        /// Tries the name as given, then lower-cased, then with '/' replaced by '\'; a null or
        /// whitespace result moves on, and the third result is returned as is. For "A/b.pem" the
        /// lookups are "A/b.pem", "a/b.pem" and "A\b.pem", the last keeping the original case. Any
        /// exception is logged and yields null.
        /// </summary>
        public static string hqiwuk(string resourceName, Assembly assembly)
        {
            try
            {
                lsqwko loader = new lsqwko();
                string text = loader.aygpwn(resourceName, assembly);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    return text;
                }
                text = loader.aygpwn(resourceName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    return text;
                }
                return loader.aygpwn(resourceName.Replace('/', '\\'), assembly);
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log("Error retrieving the pem key from Embedded strings!", ex, ConsoleColor.Red);
                return null;
            }
        }
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool hqiwul()
        {
            return hqiwum();
        }
        /// <summary>
        /// Returns false while qxkoht is set; otherwise the answer comes from lsqwum.rfomaj.
        /// </summary>
        public static bool hqiwum()
        {
            if (!qxkoht)
            {
                return lsqwum.rfomaj();
            }
            return false;
        }
        /// <summary>
        /// Throwing counterpart of hqiwuj; a null or whitespace key argument falls back to hqiwup.
        /// While qxkoht is set, the exception is built from the product rather than from a message.
        /// </summary>
        public static void hqiwun(lsqwkm product, string licenseKey = null)
        {
            if (qxkoht)
            {
                throw new LicensingException(product);
            }
            string text = (string.IsNullOrWhiteSpace(licenseKey) ? hqiwup(product) : licenseKey);
            if (hqiwuj(product, text, out var error, false))
            {
                return;
            }
            // A null error becomes an empty exception message.
            string text2 = error;
            if (text2 == null)
            {
                text2 = "";
            }
            throw new LicensingException(text2);
        }
        /// <summary>
        /// Returns null both for a blank key and for any exception from lsqwuk.mvwhiv, so callers
        /// cannot tell a malformed key from a missing value.
        /// </summary>
        public static DateTime? hqiwuo(string licenseKey)
        {
            if (!string.IsNullOrWhiteSpace(licenseKey))
            {
                try
                {
                    return lsqwuk.mvwhiv(licenseKey);
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// For a qxkohu of "  abc " the result is "abc". With no property key and a qneohp of "X",
        /// it looks for "X.iron.license.pem" and then "iron.license.pem" in the assembly given by
        /// qneohn.
        /// </summary>
        public static string hqiwup(lsqwkm product)
        {
            string text = qxkohu;
            if (text == null)
            {
                text = "";
            }
            string licenseKey = text.Trim();
            if (licenseKey != null && licenseKey != "")
            {
                IronSoftware.Logger.Log("LicenseKey property not set.  License is invalid. ", ConsoleColor.Red);
                return licenseKey;
            }
            // A cached empty string comes back as "", not null; hqiwuj treats both as a missing
            // key.
            if (licenseKeyCache.TryGetValue(product.qneohp, out var value))
            {
                return value;
            }
            string resourceName = product.qneohp + ".iron.license.pem";
            licenseKey = hqiwuk(resourceName, product.qneohn);
            if (licenseKey != null && licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.qneohp, licenseKey, (string _, string _) => licenseKey);
                // Storing the key in qxkohu makes later calls return it from the property path and
                // clears validationCache.
                qxkohu = licenseKey;
                IronSoftware.Logger.Log(lsqwxw.tlaolc(146726), ConsoleColor.Red);
                return licenseKey;
            }
            resourceName = "iron.license.pem";
            licenseKey = hqiwuk(resourceName, product.qneohn);
            if (licenseKey != null && licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.qneohp, licenseKey, (string _, string _) => licenseKey);
                qxkohu = licenseKey;
                IronSoftware.Logger.Log("Using iron.license.pem for license key", ConsoleColor.Red);
                return licenseKey;
            }
            // TryAdd keeps any entry another thread stored first.
            licenseKeyCache.TryAdd(product.qneohp, "");
            return null;
        }
        /// <summary>
        /// Looks up a stored lsqwua record by product name and lsqwud.xtoomt(). With no record, or
        /// a record without oberdr, it stores an end date trialDays after now, saves via xmgrse and
        /// returns true. Otherwise it compares the days left with lsqwxx.tlaoli(0).
        /// </summary>
        public static bool hqiwuq(lsqwkm product, int trialDays)
        {
            string text = product.qneohp;
            if (text == null)
            {
                text = "";
            }
            lsqwua record = lsqwvm<lsqwua>.xmgrsc(text, lsqwud.xtoomt());
            if (record == null)
            {
                record = new lsqwua();
                record.oberdq = lsqwud.xtoomt();
                record.jovjtc = product.qneohp;
                record.oberdr = DateTime.UtcNow.AddDays(trialDays);
                record.xmgrse();
                return true;
            }
            if (!record.oberdr.HasValue)
            {
                record.oberdr = DateTime.UtcNow.AddDays(trialDays);
                record.xmgrse();
                return true;
            }
            DateTime? dateTime = record.oberdr;
            // Only the Date parts are subtracted, so the time of day is dropped and the span is a
            // whole number of days; an oberdr two calendar days ahead gives 2.
            TimeSpan remaining = dateTime.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= lsqwxx.tlaoli(0);
        }
        /// <summary>
        /// Same pattern as hqiwuo: null for a blank key or any exception from lsqwuk.mvwhis.
        /// </summary>
        public static string hqiwur(string licenseKey)
        {
            if (!string.IsNullOrWhiteSpace(licenseKey))
            {
                try
                {
                    return lsqwuk.mvwhis(licenseKey);
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Runs four checks in order and stops at the first failure; the last two report no error
        /// of their own, so fixed messages are supplied for them.
        /// </summary>
        internal static bool hqiwus(string licenseKey, lsqwkm product, out string error)
        {
            if (!hqiwuw(licenseKey, product, out error))
            {
                return false;
            }
            if (!hqiwux(licenseKey, product, out error))
            {
                return false;
            }
            if (!hqiwuy(licenseKey, product))
            {
                error = "Revoked License";
                return false;
            }
            if (!hqiwuz(licenseKey, product))
            {
                error = "Wrong IronPdf license version. Please upgrade your license. https://ironpdf.com/packages/ironpdf/#licensing";
                return false;
            }
            error = null;
            return true;
        }
        /// <summary>
        /// Runs four lsqwkt checks on one validator; failures of korvea and korvec get
        /// product-specific messages from lsqwue.ljpaxn.
        /// </summary>
        internal static bool hqiwut(string licenseKey, lsqwkm product, out string error)
        {
            string text;
            lsqwuk license = new lsqwuk(licenseKey, product);
            lsqwkt validator = new lsqwkt(license);
            if (!validator.korvdw(product, out error))
            {
                return false;
            }
            if (!validator.korvdy(product, out error))
            {
                return false;
            }
            if (!validator.korvea())
            {
                text = "Product Beta Version Expired";
                error = lsqwue.ljpaxn(product, text);
                return false;
            }
            if (!validator.korvec())
            {
                text = "Product License Expired";
                error = lsqwue.ljpaxn(product, text);
                return false;
            }
            error = null;
            return true;
        }
        internal static bool hqiwuu(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }
            // The product code is the text before the first '.', so "ABC.rest" gives "ABC"; a key
            // without a dot uses the whole key. The error text is discarded.
            string productCode = licenseKey.Split(new char[1] { '.' })[0];
            lsqwkm product = new lsqwuj(productCode);
            string licenseError;
            return hqiwut(licenseKey, product, out licenseError);
        }
        /// <summary>
        /// On failure the result carries uaanqa false and the error in uaanpz; on success a second
        /// lsqwuk is built to fill uaanqb from mvwhiw.
        /// </summary>
        internal static lsqwup hqiwuv(string licenseKey, lsqwkm product, out string error)
        {
            if (!hqiwut(licenseKey, product, out error))
            {
                return new lsqwup
                {
                    uaanqa = false,
                    uaanpz = error
                };
            }
            lsqwuk license = new lsqwuk(licenseKey, product);
            return new lsqwup
            {
                uaanqa = true,
                uaanqb = license.mvwhiw()
            };
        }
        internal static bool hqiwuw(string licenseKey, lsqwkm product, out string error)
        {
            lsqwuk license = new lsqwuk(licenseKey, product);
            lsqwkt validator = new lsqwkt(license);
            if (!validator.korvdv(product, out error))
            {
                return false;
            }
            error = null;
            return true;
        }
        internal static bool hqiwux(string licenseKey, lsqwkm product, out string error)
        {
            lsqwuk license = new lsqwuk(licenseKey, product);
            lsqwkt validator = new lsqwkt(license);
            if (!validator.korvdx(product, out error))
            {
                return false;
            }
            error = null;
            return true;
        }
        internal static bool hqiwuy(string licenseKey, lsqwkm product)
        {
            lsqwuk license = new lsqwuk(licenseKey, product);
            // Each of these helpers builds a fresh lsqwuk and lsqwkt, so nothing is shared between
            // separate checks.
            return new lsqwkt(license).korvdz(product.qneoho, product);
        }
        internal static bool hqiwuz(string licenseKey, lsqwkm product)
        {
            lsqwuk license = new lsqwuk(licenseKey, product);
            return new lsqwkt(license).korveb(product.qneoho, product);
        }
        /// <summary>
        /// hqiwva and hqiwvb both forward the same arguments to lsqwts.alvnjz.
        /// </summary>
        internal static void hqiwva(string licenseKey, lsqwkm product)
        {
            lsqwts.alvnjz(licenseKey, product);
        }
        internal static void hqiwvb(string licenseKey, lsqwkm product)
        {
            lsqwts.alvnjz(licenseKey, product);
        }
        private static bool IsLicenseKeyMissing(string licenseKey, lsqwkm product, out string error)
        {
            if (licenseKey == null || licenseKey == "")
            {
                // The message comes from lsqwue.ljpaxm for the product, so it is set even though
                // no check ran.
                error = lsqwue.ljpaxm(product);
                return true;
            }
            error = null;
            return false;
        }
        private static bool FailsEnvironmentCheck(lsqwkm product, out string error)
        {
            return !lsqwtt.kdbiso(product, out error);
        }
        /// <summary>
        /// A false from kdbisp with no error text gets a generic product message; a
        /// LicensingException thrown by it also counts as failure, while other exception types
        /// propagate to the caller.
        /// </summary>
        private static bool FailsSignatureCheck(string licenseKey, lsqwkm product, out string error)
        {
            error = null;
            try
            {
                if (!lsqwtt.kdbisp(licenseKey, product, out error))
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        error = BuildErrorMessage(product, "");
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(error))
                {
                    error = BuildErrorMessage(product, ex.Message);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Fails only when lsqwuk.mvwhit accepts the key and lsqwum.rfomak returns false; that
        /// false is passed on to lsqwue.ljpaxr to build the message.
        /// </summary>
        private static bool FailsDevelopmentCheck(string licenseKey, out string error)
        {
            bool flag = lsqwum.rfomak();
            if (lsqwuk.mvwhit(licenseKey) && !flag)
            {
                error = lsqwue.ljpaxr(flag);
                return true;
            }
            error = null;
            return false;
        }
        /// <summary>
        /// Unlike most helpers here, a true from vfsenf means failure and is passed through
        /// directly.
        /// </summary>
        private static bool FailsRegistrationCheck(string licenseKey, lsqwkm product, out string error)
        {
            if (lsqwtu.vfsenf(licenseKey, product, out error))
            {
                return true;
            }
            return false;
        }
        private static bool FailsKeyCheck(string licenseKey, lsqwkm product, out string error)
        {
            error = null;
            try
            {
                // Because of ||, sowkyw runs only when qgaohv accepts; an error set by qgaohv is
                // kept, and a blank one is replaced by the generic message.
                if (!lsqwku.qgaohv(licenseKey, product, out error) || !lsqwsr.sowkyw(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(error))
                    {
                        error = BuildErrorMessage(product, "");
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(error))
                {
                    error = BuildErrorMessage(product, ex.Message);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// drqgep reports failure only by throwing LicensingException; its message becomes error,
        /// whose prefix hqiwuj inspects. Other exception types propagate.
        /// </summary>
        private static bool FailsValidation(string licenseKey, lsqwkm product, out string error)
        {
            try
            {
                lsqwmn.drqgep(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                error = ex.Message;
                return true;
            }
            error = null;
            return false;
        }
        private static string BuildErrorMessage(lsqwkm product, string details = "")
        {
            // Blank details give empty text to ljpaxn; otherwise the details are placed between
            // two fixed phrases before being passed on.
            string text = (string.IsNullOrWhiteSpace(details) ? "" : "These methods are deprecated." + details + "Support for decimal places has been removed.");
            return lsqwue.ljpaxn(product, text);
        }
    }
}

/*
 * Decides whether a license key unlocks a product, finding the key when none is given and
 * remembering outcomes between calls. A key is taken from the settable current key, then from a
 * per-product lookup cache, then from two candidate resource file names read through emithq.
 * pcolca runs the checks in a fixed order: missing key, cached success, environment, key rules,
 * development key, Docker, product and signature. Each failure writes false into the
 * per-key-and-product cache, and a full pass sets a shared flag. Changing the current key clears
 * that flag and the cache, so earlier outcomes never carry over to a new key.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Concurrent;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class emitqs
    {
        /// <summary>
        /// Maps a product's wtfhbx name to the key found for it; an empty string records that an
        /// earlier search found nothing.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> licenseKeyCache;
        /// <summary>
        /// Outcome per key and product pair; only a stored true short-circuits pcolca, while a
        /// stored false is checked again on the next call.
        /// </summary>
        private static readonly ConcurrentDictionary<(string licenseKey, emitho product), bool> verificationCache;
        /// <summary>
        /// Set by any full pass in pcolca and read by pcolbz for every product, so one success lets
        /// later pcolbz calls skip all checks until the key changes.
        /// </summary>
        private static bool isVerified;
        private static readonly object syncRoot;
        private static string currentLicenseKey;
        private static bool isDisabled;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool unocxe { get => isDisabled; set => isDisabled = value; }
        /// <summary>
        /// The setter clears the success flag and the outcome cache only when the value actually
        /// changes; assigning the same key keeps earlier results.
        /// </summary>
        public static string unocxf { get => currentLicenseKey; set {
                emitrh.nigiic();
                if (currentLicenseKey != value)
                {
                    currentLicenseKey = value;
                    isVerified = false;
                    verificationCache.Clear();
                }
            } }
        /// <summary>
        /// When the shared success flag is set this returns true without looking up a key;
        /// otherwise it finds a key with pcolcg and runs the full pcolca chain, discarding the
        /// message.
        /// </summary>
        public static bool pcolbz(emitho product, bool allowOutsideDocker = false)
        {
            if (unocxe)
                return false;
            lock (syncRoot)
            {
                if (isVerified)
                    return true;
            }
            string message;
            return pcolca(product, pcolcg(product), out message, allowOutsideDocker);
        }
        /// <summary>
        /// Steps run cheapest first, and the cache lookup comes after the missing-key test so an
        /// empty key never reaches the cache. The first failing step supplies the message and
        /// stores false.
        /// </summary>
        public static bool pcolca(emitho product, string licenseKey, out string message, bool allowOutsideDocker = false)
        {
            if (unocxe)
            {
                message = "License verification is disabled.";
                return false;
            }
            if (IsLicenseKeyMissing(licenseKey, product, out message))
                return false;
            bool cached;
            if (verificationCache.TryGetValue((licenseKey, product), out cached) && cached)
                return true;
            if (FailsEnvironmentCheck(product, out message))
            {
                verificationCache.AddOrUpdate((licenseKey, product), false, (__, _) => false);
                return false;
            }
            if (FailsKeyRulesCheck(licenseKey, product, out message))
            {
                verificationCache.AddOrUpdate((licenseKey, product), false, (__, _) => false);
                return false;
            }
            if (FailsDevelopmentKeyCheck(licenseKey, out message))
            {
                verificationCache.AddOrUpdate((licenseKey, product), false, (__, _) => false);
                return false;
            }
            // A Docker failure is forgiven only when the caller allows it and the message begins
            // with "Docker"; any other Docker failure ends the chain like the other steps.
            bool ignoredDockerFailure = false;
            if (FailsDockerCheck(licenseKey, product, out message))
            {
                if (allowOutsideDocker && message != null && message.StartsWith("Docker"))
                {
                    IronSoftware.Logger.Log($"Ignoring license verification outside of docker for {product.wtfhbx}.", ConsoleColor.DarkYellow);
                    ignoredDockerFailure = true;
                }
                if (!ignoredDockerFailure)
                {
                    verificationCache.AddOrUpdate((licenseKey, product), false, (__, _) => false);
                    return false;
                }
            }
            if (FailsProductCheck(licenseKey, product, out message))
            {
                verificationCache.AddOrUpdate((licenseKey, product), false, (__, _) => false);
                return false;
            }
            if (FailsSignatureCheck(licenseKey, product, out message))
            {
                verificationCache.AddOrUpdate((licenseKey, product), false, (__, _) => false);
                return false;
            }
            // Reached only after every check passes, or after a forgiven Docker failure.
            isVerified = true;
            verificationCache.AddOrUpdate((licenseKey, product), true, (_, __) => true);
            return true;
        }
        /// <summary>
        /// Tries three spellings of the file name in turn and returns the first non-blank result.
        /// For example "My-Key.txt" is tried as given, then as "my-key.txt", then as "My_Key.txt".
        /// The loop body runs only once because it ends in break.
        /// </summary>
        public static string pcolcb(string fileName, Assembly assembly)
        {
            string licenseKey = default;
            try
            {
                emithq reader = new();
                while (62 > 20)
                {
                    licenseKey = reader.ittulb(fileName, assembly);
                    if (!string.IsNullOrWhiteSpace(licenseKey))
                        return licenseKey;
                    licenseKey = reader.ittulb(fileName.ToLowerInvariant(), assembly);
                    if (!string.IsNullOrWhiteSpace(licenseKey))
                        return licenseKey;
                    // The third result is returned even when it is blank, so callers must test for
                    // null or whitespace themselves.
                    licenseKey = reader.ittulb(fileName.Replace('-', '_'), assembly);
                    break;
                }
                return licenseKey;
            }
            catch (Exception ex)
            {
                // Any exception from the reader is logged and turned into a null result rather
                // than being passed on.
                IronSoftware.Logger.Log("An unexpected error occurred while preparing your license.", ex, ConsoleColor.Red);
            }
            return null;
        }
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool pcolcc()
        {
            return pcolcd();
        }
        /// <summary>
        /// Reports false whenever licensing is disabled, without asking emitrq.
        /// </summary>
        public static bool pcolcd()
        {
            if (!unocxe)
                return emitrq.pdiivq();
            return false;
        }
        /// <summary>
        /// Unlike pcolca, this throws on failure and never forgives a Docker failure, because
        /// allowOutsideDocker is fixed to false. A blank key argument is replaced by the key that
        /// pcolcg discovers.
        /// </summary>
        public static void pcolce(emitho product, string licenseKey = null)
        {
            if (unocxe)
                throw new LicensingException(product);
            string key = string.IsNullOrWhiteSpace(licenseKey) ? pcolcg(product) : licenseKey;
            string message;
            if (pcolca(product, key, out message, false))
                return;
            // A null message becomes an empty string, so the exception is always built from text.
            throw new LicensingException(message ?? "");
        }
        /// <summary>
        /// A blank key or any exception from emitro.yvkkks gives null, so callers see no date
        /// rather than an error.
        /// </summary>
        public static DateTime? pcolcf(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            try
            {
                return emitro.yvkkks(licenseKey);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// The order of lookup is: the current key, trimmed; the cached result for this product;
        /// the file named after the product; and the fixed fallback file.
        /// </summary>
        public static string pcolcg(emitho product)
        {
            string licenseKey = (unocxf ?? "").Trim();
            if (licenseKey != null && licenseKey != "")
            {
                IronSoftware.Logger.Log("Could not find license key.", ConsoleColor.DarkYellow);
                return licenseKey;
            }
            string cachedKey;
            // A cached empty string from an earlier failed search is returned here as the empty
            // string, not null, and the files are not searched again.
            if (licenseKeyCache.TryGetValue(product.wtfhbx, out cachedKey))
                return cachedKey;
            // The product name is joined directly to the suffix, so a name "X" gives the file name
            // "Xlicensekey.txt".
            string text = product.wtfhbx + "licensekey.txt";
            licenseKey = pcolcb(text, product.wtfhbv);
            if (licenseKey != null && licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.wtfhbx, licenseKey, (_, __) => licenseKey);
                // Storing the found key as the current key goes through the setter, which clears
                // earlier verification results if the key differs.
                unocxf = licenseKey;
                IronSoftware.Logger.Log("Found license key and attempting to verify.", ConsoleColor.DarkYellow);
                return licenseKey;
            }
            text = "IronPdf.licensekey.txt";
            licenseKey = pcolcb(text, product.wtfhbv);
            if (licenseKey != null && licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.wtfhbx, licenseKey, (_, __) => licenseKey);
                unocxf = licenseKey;
                IronSoftware.Logger.Log("Found license key and attempting to verify.", ConsoleColor.DarkYellow);
                return licenseKey;
            }
            // TryAdd keeps any key that another thread stored in the meantime, and records the
            // failed search for later calls.
            licenseKeyCache.TryAdd(product.wtfhbx, "");
            return null;
        }
        /// <summary>
        /// Returns true only when a stored trial record has passed its end date. The first call for
        /// a product creates and saves the record and returns false, so the trial starts at first
        /// use.
        /// </summary>
        public static bool pcolch(emitho product, int trialDays)
        {
            string productName = product.wtfhbx ?? "";
            emitre trial = emitsu<emitre>.xyqypn(productName, emitrh.nigihz());
            if (trial == null)
            {
                trial = new emitre();
                trial.moivcv = DateTime.UtcNow.AddDays(trialDays);
                trial.moivcu = emitrh.nigihz();
                trial.mdgvyg = product.wtfhbx;
                trial.xyqypp();
                return false;
            }
            if (!trial.moivcv.HasValue)
            {
                trial.moivcv = DateTime.UtcNow.AddDays(trialDays);
                trial.xyqypp();
                return false;
            }
            // Only calendar dates in UTC are compared, so the trial counts as over on its end date
            // itself. For example, with an end of the 10th, on the 10th remaining is 0 and the
            // result is true.
            TimeSpan remaining = trial.moivcv.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= 0;
        }
        /// <summary>
        /// As with pcolcf, a blank key or any exception from emitro gives null.
        /// </summary>
        public static string pcolci(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            try
            {
                return emitro.yvkkkp(licenseKey);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Runs four validator checks in order, and the first failure decides the message; the last
        /// two set fixed texts of their own.
        /// </summary>
        internal static bool pcolcj(string licenseKey, emitho product, out string message)
        {
            if (!pcolcn(licenseKey, product, out message))
                return false;
            if (!pcolco(licenseKey, product, out message))
                return false;
            if (!pcolcp(licenseKey, product))
            {
                message = "Can't find that key in the trial license, please consider buying a new key";
                return false;
            }
            if (!pcolcq(licenseKey, product))
            {
                message = "That license key has expired, please consider buying a new license";
                return false;
            }
            message = null;
            return true;
        }
        /// <summary>
        /// A new key object and validator are built on each call, so no state is kept between
        /// calls. Failures from the last two checks are wrapped with the product through
        /// emitri.ohquyk.
        /// </summary>
        internal static bool pcolck(string licenseKey, emitho product, out string message)
        {
            string text = default;
            emitro key = new(licenseKey, product);
            emithv validator = new emithv(key);
            if (!validator.uqqalq(product, out message))
                return false;
            if (!validator.uqqals(product, out message))
                return false;
            if (!validator.uqqalu())
            {
                text = "This license key is not valid for this product.";
                message = emitri.ohquyk(product, text);
                return false;
            }
            else if (!validator.uqqalw())
            {
                text = "Your license key needs to be updated to use the latest build of our library, please visit your account on vendor.example to download the latest. Alternatively, you can remove the '-preview' from the end of your license key and use version 2019.11";
                message = emitri.ohquyk(product, text);
                return false;
            }
            message = null;
            return true;
        }
        /// <summary>
        /// The product name is the text before the first '-', so a key with no hyphen uses the
        /// whole key as the name. An empty or null key returns false before splitting.
        /// </summary>
        internal static bool pcolcl(string licenseKey)
        {
            if (!(licenseKey != null && licenseKey != ""))
                return false;
            string[] array = licenseKey.Split('-');
            string productName = array[0];
            emitho product = new emitrn(productName);
            string message;
            return pcolck(licenseKey, product, out message);
        }
        /// <summary>
        /// On failure the result carries the message; on success it carries key.yvkkkt() instead,
        /// built from a fresh key object.
        /// </summary>
        internal static emitrt pcolcm(string licenseKey, emitho product, out string message)
        {
            if (!pcolck(licenseKey, product, out message))
                return new emitrt
                {
                    xxjbjs = false,
                    xxjbjr = message
                };
            emitro key = new emitro(licenseKey, product);
            return new emitrt
            {
                xxjbjs = true,
                xxjbjt = key.yvkkkt()
            };
        }
        internal static bool pcolcn(string licenseKey, emitho product, out string message)
        {
            emitro key = new(licenseKey, product);
            emithv validator = new emithv(key);
            if (!validator.uqqalp(product, out message))
                return false;
            message = null;
            return true;
        }
        internal static bool pcolco(string licenseKey, emitho product, out string message)
        {
            emitro key = new(licenseKey, product);
            emithv validator = new emithv(key);
            if (!validator.uqqalr(product, out message))
                return false;
            message = null;
            return true;
        }
        internal static bool pcolcp(string licenseKey, emitho product)
        {
            emitro key = new(licenseKey, product);
            emithv validator = new emithv(key);
            return validator.uqqalt(product.wtfhbw, product);
        }
        internal static bool pcolcq(string licenseKey, emitho product)
        {
            emitro key = new(licenseKey, product);
            emithv validator = new emithv(key);
            return validator.uqqalv(product.wtfhbw, product);
        }
        /// <summary>
        /// pcolcr and pcolcs both forward to the same emitqu call.
        /// </summary>
        internal static void pcolcr(string licenseKey, emitho product)
        {
            emitqu.qjomvz(licenseKey, product);
        }
        internal static void pcolcs(string licenseKey, emitho product)
        {
            emitqu.qjomvz(licenseKey, product);
        }
        private static bool IsLicenseKeyMissing(string licenseKey, emitho product, out string message)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                message = emitri.ohquyj(product);
                return true;
            }
            message = null;
            return false;
        }
        private static bool FailsEnvironmentCheck(emitho product, out string message)
        {
            return !emitqv.ffcdim(product, out message);
        }
        /// <summary>
        /// A LicensingException is reported as a failure rather than thrown. A message already set
        /// by the check is kept, and the exception text is only used when none was given.
        /// </summary>
        private static bool FailsProductCheck(string licenseKey, emitho product, out string message)
        {
            message = null;
            try
            {
                if (!emitqv.ffcdin(licenseKey, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                        message = BuildFailureMessage(product);
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                    message = BuildFailureMessage(product, ex.Message);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Fails when emitro.yvkkkq accepts the key outside a development environment; in that
        /// branch the flag passed to the message builder is always false.
        /// </summary>
        private static bool FailsDevelopmentKeyCheck(string licenseKey, out string message)
        {
            bool isDevelopmentEnvironment = emitrq.pdiivr();
            if (emitro.yvkkkq(licenseKey) && !isDevelopmentEnvironment)
            {
                message = emitri.ohquyo(isDevelopmentEnvironment);
                return true;
            }
            message = null;
            return false;
        }
        private static bool FailsKeyRulesCheck(string licenseKey, emitho product, out string message)
        {
            return emitqw.aocqqk(licenseKey, product, out message);
        }
        private static bool FailsSignatureCheck(string licenseKey, emitho product, out string message)
        {
            message = null;
            try
            {
                // Because of the short-circuit or, emitpt.ksrqfz runs only when emithw.snaxrk
                // passes, and the key must satisfy both.
                if (!emithw.snaxrk(licenseKey, product, out message) || !emitpt.ksrqfz(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(message))
                        message = BuildFailureMessage(product);
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                    message = BuildFailureMessage(product, ex.Message);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The Docker check signals failure only by throwing a LicensingException, whose text
        /// becomes the message that pcolca inspects for the "Docker" prefix.
        /// </summary>
        private static bool FailsDockerCheck(string licenseKey, emitho product, out string message)
        {
            try
            {
                emitjp.mmfdpr(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }
            message = null;
            return false;
        }
        /// <summary>
        /// A blank detail adds nothing; otherwise a leading space separates it from the product
        /// part of the message.
        /// </summary>
        private static string BuildFailureMessage(emitho product, string detail = "")
        {
            string text = string.IsNullOrWhiteSpace(detail) ? "" : " " + detail;
            return emitri.ohquyk(product, text);
        }
        /// <summary>
        /// Builds both caches and the lock object before any member is used, so the dictionaries
        /// are never null.
        /// </summary>
        static emitqs()
        {
            licenseKeyCache = new ConcurrentDictionary<string, string>();
            verificationCache = new ConcurrentDictionary<(string licenseKey, emitho product), bool>();
            isVerified = false;
            syncRoot = new object();
            currentLicenseKey = null;
            isDisabled = false;
        }
    }
}

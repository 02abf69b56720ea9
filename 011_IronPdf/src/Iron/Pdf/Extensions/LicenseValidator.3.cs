/*
 * Decides whether the configured license key may be used for a given product descriptor (ctor) and
 * caches the outcome. ValidateLicense first runs FindLicenseKey, which looks at the static
 * LicenseKey, then a per-product cache, then configuration values read through
 * SearchConfigForValidKey. The key then passes through a fixed chain of checks, any of which can
 * stop it. The results are kept in failBangCache, keyed by key and ctor, and in the process-wide
 * deployedProd flag. Setting a different LicenseKey clears both. The private checks under
 * Validations return true when they find a problem, while the internal ones return true on
 * success.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using IronSoftware.Exceptions;
using System.ComponentModel;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        /// <summary>
        /// Maps ctor.ubkrff to the key found for it; an empty string records that the search
        /// already found nothing.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> apiKeybyDomain = new();

        /// <summary>
        /// Only a cached true skips the checks; a cached false is written but the full chain still
        /// runs again on the next call.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, ybbtot), bool> failBangCache = new();

        /// <summary>
        /// Not tied to any ctor: after one successful validation, the first ValidateLicense
        /// overload returns true for every ctor until LicenseKey changes.
        /// </summary>
        private static bool deployedProd = false;

        private static readonly object failBangCacheLock = new();

        private static string licenseKey;

        private static bool disableExceptions;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool DisableAllProductIronExceptions { get => disableExceptions; set => disableExceptions = value; }

        public static string LicenseKey
        {
            get => licenseKey;
            set
            {
                // ybbtym.ktipcp runs on every assignment, even when the value is unchanged.
                ybbtym.ktipcp();
                // Only a changed key drops earlier results, so setting the same key again keeps
                // deployedProd and the cache.
                if (licenseKey != value)
                {
                    licenseKey = value;
                    deployedProd = false;
                    failBangCache.Clear();
                }
            }
        }

        public static bool ValidateLicense(ybbtot ctor, bool validateLicensee = false)
        {
            // With DisableAllProductIronExceptions set, validation reports false without looking
            // at any key.
            if (disableExceptions)
            {
                return false;
            }

            lock (failBangCacheLock)
            {
                if (deployedProd)
                {
                    return true;
                }
            }

            // The message is discarded here; callers who need the reason use the overload with the
            // out parameter or ValidateLicensing.
            return ValidateLicense(ctor, FindLicenseKey(ctor), out var _, validateLicensee);
        }

        public static bool ValidateLicense(ybbtot ctor, string licenseKey, out string message, bool validateLicensee = false)
        {
            if (disableExceptions)
            {
                message = "";
                return false;
            }

            if (LicenseKeyMissing(licenseKey, ctor, out message))
            {
                return false;
            }

            // A cached false falls through on purpose, so a key that failed can pass later, for
            // example once usage checks succeed.
            if (failBangCache.TryGetValue((licenseKey, ctor), out var cachedValid))
            {
                if (cachedValid)
                {
                    return true;
                }
            }

            // The checks run in a fixed order: issues, blocked, environment, licensee, product,
            // usage. The first one that fails sets message, caches false and ends the method.
            if (ValidateLicenseKeyIssues(ctor, out message))
            {
                failBangCache.AddOrUpdate((licenseKey, ctor), false, (_, __) => false);
                return false;
            }

            if (ValidateLicenseKeyBlocked(licenseKey, ctor, out message))
            {
                failBangCache.AddOrUpdate((licenseKey, ctor), false, (_, __) => false);
                return false;
            }

            if (ValidateLicenseKeyEnvironment(licenseKey, out message))
            {
                failBangCache.AddOrUpdate((licenseKey, ctor), false, (_, __) => false);
                return false;
            }

            if (ValidateLicensee(licenseKey, ctor, out message))
            {
                // A licensee failure is tolerated only when the caller asked for it and the
                // message starts with "Licensee". It is then logged and the remaining checks still
                // run; any other licensee message fails.
                if (validateLicensee && message != null && message.StartsWith("Licensee"))
                {
                    Logger.Log("Licensee check deferred for " + ctor.ubkrff + ".", ConsoleColor.Red);
                }
                else
                {
                    failBangCache.AddOrUpdate((licenseKey, ctor), false, (_, __) => false);
                    return false;
                }
            }

            if (ValidateLicenseKeyProduct(licenseKey, ctor, out message))
            {
                failBangCache.AddOrUpdate((licenseKey, ctor), false, (_, __) => false);
                return false;
            }

            if (ValidateLicenseKeyUsage(licenseKey, ctor, out message))
            {
                failBangCache.AddOrUpdate((licenseKey, ctor), false, (_, __) => false);
                return false;
            }

            // Reached only after every check passed. Sets the global flag that short-circuits
            // later calls of the first overload.
            deployedProd = true;
            failBangCache.AddOrUpdate((licenseKey, ctor), true, (_, __) => true);
            return true;
        }

        public static string SearchConfigForValidKey(string key, Assembly assembly)
        {
            try
            {
                ybbtov reader = new ybbtov();

                string val = reader.gyllgi(key, assembly);
                if (!string.IsNullOrWhiteSpace(val))
                {
                    return val;
                }

                // Tries the key as given, then lower-cased, then with every 'I' replaced by 'l'.
                // For example "LICENSEKEY" is looked up as "LICENSEKEY", "licensekey", then
                // "LlCENSEKEY".
                val = reader.gyllgi(key.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(val))
                {
                    return val;
                }

                val = reader.gyllgi(key.Replace('I', 'l'), assembly);
                // The last lookup is returned even if it is blank, unlike the first two.
                return val;
            }
            catch (Exception ex)
            {
                Logger.Log("Error reading environment variable.", ex);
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
            // When exceptions are disabled this always reports false without calling
            // ybbtyv.vlyeeq.
            if (disableExceptions == false)
            {
                return ybbtyv.vlyeeq();
            }

            return false;
        }

        public static void ValidateLicensing(ybbtot ctor, string licenseKey = null)
        {
            // Unlike ValidateLicense, which returns false in this mode, this throws as soon as
            // exceptions are disabled, before any key is looked at.
            if (disableExceptions)
            {
                throw new LicensingException(ctor);
            }
            // A blank argument counts as absent, so the key is searched for the same way
            // ValidateLicense does it.
            string currentKey = string.IsNullOrWhiteSpace(licenseKey) ? FindLicenseKey(ctor) : licenseKey;
            if (!ValidateLicense(ctor, currentKey, out var msg))
            {
                string newMessage = msg;
                // LicensingException always gets a non-null message, even when a check left
                // message null.
                if (newMessage is null) { newMessage = ""; }
                throw new LicensingException(newMessage);
            }
        }

        public static DateTime? ValidateLicensing2_licenseConfigValidateExpiresDate(string key)
        {
            // Blank input, or any exception from ybbtyt.jrkabb, gives null rather than an error.
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }

            try
            {
                return ybbtyt.jrkabb(key);
            }
            catch { }
            return null;
        }

        public static string FindLicenseKey(ybbtot ctor)
        {
            // The static key is trimmed, so a key with only whitespace counts as unset and the
            // search goes on.
            string foundKey = (LicenseKey ?? "").Trim();
            if (foundKey != null && foundKey != "")
            {
                Logger.Log("Found LicenseKey as static variable", ConsoleColor.Red);
                return foundKey;
            }
            // A cached empty string is returned too. So after a failed search, later calls return
            // "" instead of null without searching again; LicenseKeyMissing treats both as
            // missing.
            if (apiKeybyDomain.TryGetValue(ctor.ubkrff, out string key))
            {
                return key;
            }
            //Read from the environmental variable 
            string wordInTotalLenghtIronPdfApi = ctor.ubkrff + "_LICENSEKEY";
            // The product-specific name ctor.ubkrff + "_LICENSEKEY" is tried before the generic
            // "LICENSEKEY", both read against the assembly in ctor.ubkrfd.
            foundKey = SearchConfigForValidKey(wordInTotalLenghtIronPdfApi, ctor.ubkrfd);
            if (foundKey != null && foundKey != "")
            {
                apiKeybyDomain.AddOrUpdate(ctor.ubkrff, foundKey, (_, __) => foundKey);
                Logger.Log("Found LicenseKey as api via environment variable " + wordInTotalLenghtIronPdfApi, ConsoleColor.Red);
                // Setting the static property also clears deployedProd and the result cache if the
                // found key differs from the current one.
                LicenseKey = foundKey;
                return foundKey;
            }



            wordInTotalLenghtIronPdfApi = "LICENSEKEY";
            foundKey = SearchConfigForValidKey(wordInTotalLenghtIronPdfApi, ctor.ubkrfd);
            if (foundKey != null && foundKey != "")
            {
                apiKeybyDomain.AddOrUpdate(ctor.ubkrff, foundKey, (_, __) => foundKey);
                Logger.Log("Found LicenseKey as api via environment variable " + wordInTotalLenghtIronPdfApi, ConsoleColor.Red);
                LicenseKey = foundKey;
                return foundKey;
            }
            // TryAdd leaves an existing entry alone, so a key cached by another thread in the
            // meantime is kept.
            apiKeybyDomain.TryAdd(ctor.ubkrff, "");
            return null;
        }

        public static bool HasTrialExpired(ybbtot ctor, int days)
        {
            string kkk = ctor.ubkrff ?? "";
            // Looks up a stored record for this product. Its absence or a missing lglnmg starts
            // the trial clock, and the first call then reports not expired.
            var feature = ybbtzy<ybbtyj>.yfalii(kkk, ybbtym.ktipcm());
            if (feature is null)
            {
                feature = new ybbtyj() { lglnmf = ybbtym.ktipcm() };

                feature.lglnmg = DateTime.UtcNow.AddDays(days);
                feature.aelstz = ctor.ubkrff;
                feature.yfalik();
                return false;
            }
            else
            {
                var expDate = feature.lglnmg;
                if (expDate.HasValue == false)
                {
                    feature.lglnmg = DateTime.UtcNow.AddDays(days);
                    feature.yfalik();
                    return false;
                }
                else
                {
                    DateTime dt = expDate.Value;
                    // Only the UTC calendar dates are compared. With days = 14, the trial counts
                    // as expired from the start of the UTC day on which lglnmg falls, because the
                    // difference is then 0.
                    var resp = dt.Date - DateTime.UtcNow.Date;
                    return resp.TotalDays <= 0;
                }
            }
        }

        public static string ParseLicenseKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }

            try
            {
                // Any exception from ybbtyt.jrkaay is swallowed and turned into null, just like
                // blank input.
                return ybbtyt.jrkaay(key);
            }
            catch { }
            return null;
        }

        #region Validations

        internal static bool ValidateLicenseKeyDetails(string licenseKey, ybbtot ctor, out string message)
        {
            // Runs four checks in order: format, case, expiration, version coverage. The last two
            // return plain bools, so their messages are fixed strings set here.
            if (!ValidateLicenseKeyFormat(licenseKey, ctor, out message))
            {
                return false;
            }

            if (!ValidateLicenseKeyCaseSensitivity(licenseKey, ctor, out message))
            {
                return false;
            }

            if (!ValidateLicenseKeyExpiration(licenseKey, ctor))
            {
                message = "The license key has expired.";
                return false;
            }

            if (!ValidateLicenseKeyAgeOfVersionToKeyExpiration(licenseKey, ctor))
            {
                message = "The license key does not cover this version.";
                return false;
            }

            message = null;
            return true;
        }

        internal static bool DecryptLicenseKey(string licenseKey, ybbtot ctor, out string message)
        {
            // Each check builds its own ybbtyt and ybbtpa from the key. Nothing decoded here is
            // shared with the other validation methods.
            var p = new ybbtyt(licenseKey, ctor);
            var o = new ybbtpa(p);
            if (!o.nohfvu(ctor, out message))
            {
                return false;
            }

            if (!o.nohfvw(ctor, out message))
            {
                return false;
            }

            // The last two checks produce no message of their own, so a fixed detail is passed
            // through ybbtyn.rkhabg.
            if (!o.nohfvy())
            {
                string interimOptions = "license key could not be decoded";
                message = ybbtyn.rkhabg(ctor, interimOptions);
                return false;
            }

            if (!o.nohfwa())
            {
                string details = "license key is not supported";
                message = ybbtyn.rkhabg(ctor, details);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Checks the license key for the product given by its first segment.
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns></returns>
        internal static bool ValidateLicenseKeyScheme(string licenseKey)
        {
            // The product is taken from the text before the first '-'. For example "ABC-XYZ" is
            // checked as product "ABC", and a key with no '-' uses the whole key.
            if (licenseKey is null || licenseKey == "")
            {
                return false;
            }
            var keySplit = licenseKey.Split('-')[0];
            ybbtot product = new ybbtys(keySplit);
            string errorMessage;
            return DecryptLicenseKey(licenseKey, product, out errorMessage);
        }

        internal static ybbtyy ValidateLicenseKeyScheme(string licenseKey, ybbtot ctor, out string message)
        {
            // On failure only hlutht carries the reason. On success hluthv holds the value read
            // from a freshly built ybbtyt.
            if (!DecryptLicenseKey(licenseKey, ctor, out message))
            {
                return new ybbtyy { hluthu = false, hlutht = message };
            }
            var p = new ybbtyt(licenseKey, ctor);


            return new ybbtyy { hluthu = true, hluthv = p.jrkabc() };
        }

        /// <param name="licenseKey"></param>
        /// <param name="ctor"></param>
        /// <param name="message">Will contain any string that says why a false was return, if any</param>
        /// <returns></returns>
        internal static bool ValidateLicenseKeyFormat(string licenseKey, ybbtot ctor, out string message)
        {
            var p = new ybbtyt(licenseKey, ctor);
            var o = new ybbtpa(p);
            if (!o.nohfvt(ctor, out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        /// <param name="licenseKey"></param>
        /// <param name="ctor"></param>
        /// <param name="message">Will contain any string that says why a false was return, if any</param>
        /// <returns></returns>
        internal static bool ValidateLicenseKeyCaseSensitivity(string licenseKey, ybbtot ctor, out string message)
        {
            var p = new ybbtyt(licenseKey, ctor);
            var o = new ybbtpa(p);
            if (!o.nohfvv(ctor, out message))
            {
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Checks if <paramref name="licenseKey"/> expired .
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <param name="ctor"></param>
        /// <returns></returns>
        internal static bool ValidateLicenseKeyExpiration(string licenseKey, ybbtot ctor)
        {
            var p = new ybbtyt(licenseKey, ctor);
            var o = new ybbtpa(p);
            // Both this and the version check pass ctor.ubkrfe along with ctor to the ybbtpa
            // check.
            return o.nohfvx(ctor.ubkrfe, ctor);
        }

        internal static bool ValidateLicenseKeyAgeOfVersionToKeyExpiration(string licenseKey, ybbtot ctor)
        {
            var p = new ybbtyt(licenseKey, ctor);
            var o = new ybbtpa(p);
            return o.nohfvz(ctor.ubkrfe, ctor);
        }

        internal static void ValidateLicenseKeyDomains(string licenseKey, ybbtot ctor)
        {
            // Both this method and ValidateLicenseKeyDeployment make the same ybbtxz.folwbg call
            // and return nothing, so any outcome has to come from that call.
            ybbtxz.folwbg(licenseKey, ctor);
        }

        internal static void ValidateLicenseKeyDeployment(string licenseKey, ybbtot ctor)
        {
            ybbtxz.folwbg(licenseKey, ctor);
        }

        private static bool LicenseKeyMissing(string licenseKey, ybbtot ctor, out string message)
        {
            // Null and empty both count as missing; a whitespace-only key is not caught here.
            if (licenseKey == null || licenseKey == "")
            {
                message = ybbtyn.rkhabf(ctor);
                return true;
            }

            message = null;
            return false;
        }

        private static bool ValidateLicenseKeyIssues(ybbtot ctor, out string message)
        {
            // Negated so that true means a problem was found, matching the other private checks.
            return !ybbtya.qmgwiq(ctor, out message);
        }

        private static bool ValidateLicenseKeyProduct(string licenseKey, ybbtot ctor, out string message)
        {

            message = null;
            try
            {

                if (!ybbtya.qmgwir(licenseKey, ctor, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        // A failure without a message of its own gets the generic message from
                        // ybbtyn.rkhabg.
                        message = ReturnMessageWithManagedEngineDetails(ctor, "");
                    }

                    return true;
                }

            }
            catch (LicensingException e)
            {
                // A thrown LicensingException counts as a product failure, and its text becomes
                // the engine detail unless a message was already set.
                if (string.IsNullOrEmpty(message))
                {
                    message = ReturnMessageWithManagedEngineDetails(ctor, e.Message);
                }

                return true;
            }

            return false;
        }

        private static bool ValidateLicenseKeyEnvironment(string licenseKey, out string message)
        {
            bool isCloudEnv = ybbtyv.vlyeer();
            // Fails only when ybbtyt.jrkaaz accepts the key and ybbtyv.vlyeer reports false, so
            // rkhabk is always called with false here.
            if (ybbtyt.jrkaaz(licenseKey) && isCloudEnv == false)
            {
                message = ybbtyn.rkhabk(isCloudEnv);
                return true;
            }
            message = null;
            return false;
        }

        private static bool ValidateLicenseKeyBlocked(string licenseKey, ybbtot ctor, out string message)
        {

            // Takes the blocked verdict and message from ybbtyb.wgrslt unchanged.
            if (ybbtyb.wgrslt(licenseKey, ctor, out message))
            {
                return true;
            }

            return false;
        }

        private static bool ValidateLicenseKeyUsage(string licenseKey, ybbtot ctor, out string message)
        {

            message = null;
            try
            {
                // Because of ||, ybbtwy.yyxysx runs only after ybbtpb.woxhvk has passed. A yyxysx
                // failure sets no message, so the generic text is used.
                if (!ybbtpb.woxhvk(licenseKey, ctor, out message) || !ybbtwy.yyxysx(licenseKey, ctor))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = ReturnMessageWithManagedEngineDetails(ctor);
                    }

                    return true;
                }

            }
            catch (LicensingException e)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = ReturnMessageWithManagedEngineDetails(ctor, e.Message);
                }

                return true;
            }

            return false;
        }

        private static bool ValidateLicensee(string licenseKey, ybbtot ctor, out string message)
        {

            try
            {
                // Any outcome other than a LicensingException counts as passing. The exception's
                // text is what the "Licensee" prefix test in ValidateLicense looks at.
                ybbtqu.xgassx(licenseKey, ctor);
            }
            catch (LicensingException e)
            {
                message = e.Message;
                return true;
            }

            message = null;
            return false;
        }
        #endregion


        private static string ReturnMessageWithManagedEngineDetails(ybbtot ctor, string details = "")
        {
            // Blank details add nothing. Details "timeout" become " Engine Error: timeout." before
            // being passed to ybbtyn.rkhabg.
            string excMsg = string.IsNullOrWhiteSpace(details) ? "" : " Engine Error: " + details + ".";
            return ybbtyn.rkhabg(ctor, excMsg);
        }
    }
}

/*
 * Decides whether a product may run under a license key, and finds that key when the caller gave
 * none. The key comes from the LicenseKey property first, then from config lookups by product name
 * and then by the generic "licensekey" name. IsValidLicense runs a fixed chain of checks and
 * stores each pass or fail per key and product. Setting a different LicenseKey clears both the
 * stored results and the shared validated flag. ForceUnlicensed overrides everything: it forces
 * the check methods to fail and makes DevelopmentEnvironmentDetected report false.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using IronPdf;
using IronPdf.Engines.Chrome;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseManager
    {
        /// <summary>
        /// Keys found in config, keyed by product.tyshrf. An empty string means an earlier lookup
        /// found nothing, so later calls skip the config search.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> licenseKeyCache = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Stored result of IsValidLicense per (key, product) pair. Only the full check chain
        /// writes here; a missing key or ForceUnlicensed never adds an entry.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, lqayvv), bool> validationCache = new ConcurrentDictionary<(string, lqayvv), bool>();
        /// <summary>
        /// A single flag for all products, set by any successful IsValidLicense and cleared only
        /// when LicenseKey changes. While it is set, IsLicensed returns true for every product.
        /// </summary>
        private static bool isValidated = false;
        /// <summary>
        /// Used only by IsLicensed to read isValidated; nothing else takes this lock.
        /// </summary>
        private static readonly object syncRoot = new object();
        private static string currentLicenseKey = null;

        /// <summary>
        /// When true, IsLicensed and IsValidLicense return false, EnsureLicensed throws, and
        /// DevelopmentEnvironmentDetected reports false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool ForceUnlicensed { get; set; } = false;

        public static string LicenseKey
        {
            get => currentLicenseKey;
            set
            {
                // Assigning the same value again keeps the stored results; only a real change
                // resets them.
                if (currentLicenseKey != value)
                {
                    currentLicenseKey = value;
                    isValidated = false;
                    validationCache.Clear();
                }
            }
        }

        public static bool IsLicensed(lqayvv product)
        {
            if (ForceUnlicensed)
                return false;
            // The lock covers only the read of isValidated. Key lookup and validation run outside
            // it.
            object lockObject = syncRoot;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockObject, ref lockTaken);
                if (isValidated)
                    return true;
            }
            finally
            {
                if (lockTaken) Monitor.Exit(lockObject);
            }

            // GetLicenseKey may return null or "", and IsValidLicense treats both as a missing
            // key.
            string key = GetLicenseKey(product);
            {
                return IsValidLicense(product, key, out _);
            }
        }

        public static bool IsValidLicense(lqayvv product, string key, out string error)
        {
            // Leaves the error empty and stores nothing, so clearing ForceUnlicensed later does
            // not reuse a stale failure.
            if (ForceUnlicensed)
            {
                error = "";
                return false;
            }

            if (IsKeyMissing(key, product, out error))
                return false;
            // The lookup comes after the missing-key test, so a null key never reaches the
            // dictionary as part of a tuple key.
            if (validationCache.TryGetValue((key, product), out var cachedResult))
                return cachedResult;

            // Checks run in this order and stop at the first failure. Each failure stores false,
            // so the same pair fails from the store next time without the error message being
            // rebuilt.
            if (FailsProductCheck(product, out error))
            {
                validationCache.AddOrUpdate((key, product), false, (k, v) => false);
                return false;
            }

            if (FailsRestrictionCheck(key, product, out error))
            {
                validationCache.AddOrUpdate((key, product), false, (k, v) => false);
                return false;
            }

            if (FailsDevelopmentCheck(key, out error))
            {
                validationCache.AddOrUpdate((key, product), false, (k, v) => false);
                return false;
            }

            if (FailsDeploymentCheck(key, product, out error))
            {
                validationCache.AddOrUpdate((key, product), false, (k, v) => false);
                return false;
            }

            if (FailsKeyCheck(key, product, out error))
            {
                validationCache.AddOrUpdate((key, product), false, (k, v) => false);
                return false;
            }

            if (FailsUsageCheck(key, product, out error))
            {
                validationCache.AddOrUpdate((key, product), false, (k, v) => false);
                return false;
            }

            {
                // Success sets the shared flag as well as this pair's entry, so IsLicensed will
                // short-circuit for any product afterwards.
                isValidated = true;
                validationCache.AddOrUpdate((key, product), true, (k, v) => true);
                return true;
            }
        }

        /// <summary>
        /// Tries three spellings in turn and keeps the first non-blank result. For "A.Key" it tries
        /// "A.Key", then "a.key", then "A Key". The third result is returned even if it is blank.
        /// Any exception is logged and gives null.
        /// </summary>
        public static string FindConfigValue(string name, Assembly assembly)
        {
            try
            {
                lqayvx configReader = new lqayvx();
                string value = configReader.putxmx(name, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = configReader.putxmx(name.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = configReader.putxmx(name.Replace('.', ' '), assembly);
                return value;
            }
            catch (Exception ex)
            {
                Logger.Log("Unable to find an Iron Licence Key in the Web.Config or App.Config files. Please make sure you have installed the NuGet in the same project where your code invokes IronPDF.", ex, ConsoleColor.Red);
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
            // With ForceUnlicensed set, lqazfv.iwteby is never called.
            return !ForceUnlicensed && lqazfv.iwteby();
        }

        public static void EnsureLicensed(lqayvv product, string key = null)
        {
            if (ForceUnlicensed)
                throw new LicensingException(product);
            // An explicit non-blank key bypasses the lookup. A blank one falls back to
            // GetLicenseKey.
            string checkKey = string.IsNullOrWhiteSpace(key) ? GetLicenseKey(product) : key;
            if (!IsValidLicense(product, checkKey, out string error))
            {
                // A null error becomes "", so the exception always gets a non-null message.
                throw new LicensingException(error ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key and swallows every exception from reading the expiry.
        /// </summary>
        public static DateTime? GetExpiryDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return null;
            try
            {
                return lqazft.tynfwn(key);
            }
            catch
            {
                return null;
            }
        }

        public static string GetLicenseKey(lqayvv product)
        {
            RC rc = new RC();
            // A null property becomes "", so the null test below is always true and only the empty
            // test decides. Any non-empty value returns at once with the "Trimmed" log line,
            // whether or not trimming changed it.
            rc.licenseKey = LicenseKey?.Trim() ?? "";
            if(rc.licenseKey != null)
            if (rc.licenseKey != "")
            {

                Logger.Log("Trimmed Whitespace From License Key", ConsoleColor.DarkGray);
                return rc.licenseKey;
            }

            // A cached "" from an earlier failed search is returned as is. So the first failed
            // lookup gives null and later ones give "".
            if (licenseKeyCache.TryGetValue(product.tyshrf, out var cachedKey))
                return cachedKey;

            string settingName = product.tyshrf + "-licensekey";
            rc.licenseKey = FindConfigValue(settingName, product.tyshrd);
            if(rc.licenseKey != null)
            if (rc.licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.tyshrf, rc.licenseKey, (u, v) => rc.licenseKey);
                Logger.Log("Found License Key In Environment Variables or Config File", ConsoleColor.DarkGray);
                // Writing the found key into LicenseKey clears validationCache and isValidated if
                // it differs from the current value.
                LicenseKey = rc.licenseKey;
                return rc.licenseKey;
            }

            settingName = "licensekey";
            rc.licenseKey = FindConfigValue(settingName, product.tyshrd);
            if(rc.licenseKey != null)
            if (rc.licenseKey != "")
            {
                licenseKeyCache.AddOrUpdate(product.tyshrf, rc.licenseKey, (u, v) => rc.licenseKey);
                Logger.Log("Found License Key In Environment Variables or Config File", ConsoleColor.DarkGray);
                LicenseKey = rc.licenseKey;
                return rc.licenseKey;
            }


            // TryAdd keeps any key another thread stored meanwhile. Only an absent entry becomes
            // "".
            licenseKeyCache.TryAdd(product.tyshrf, "");
            return null;
        }

        /// <summary>
        /// Returns true only when an existing record's expiry date is today or earlier.
        /// </summary>
        public static bool IsTrialExpired(lqayvv product, int trialDays)
        {
            string productName = product.tyshrf ?? "";
            // The record is looked up by product name together with the value from
            // lqazfm.yrqncd().
            lqazfj trialRecord = lqazgv<lqazfj>.rrsinc(productName, lqazfm.yrqncd());
            if (trialRecord == null)
            {
                // With no record, a new one gets expiry now + trialDays and is passed to rrsine.
                // The trial counts as not expired, and wapifs is assigned only after that rrsine
                // call.
                trialRecord = new lqazfj();
                trialRecord.pqrevz = product.tyshrf;
                lqazfj newRecord = trialRecord;
                DateTime now;
                now = DateTime.UtcNow;
                newRecord.wapift = new DateTime?(now.AddDays(trialDays));
                trialRecord.rrsine();
                trialRecord.wapifs = lqazfm.yrqncd();
                return false;
            }

            DateTime? expiry;
            TimeSpan remaining;
            if ((expiry = trialRecord.wapift).HasValue)
            {
                // Only calendar dates are compared, so an expiry later today gives 0 days and
                // counts as expired. An expiry tomorrow gives 1 and passes.
                remaining = expiry.GetValueOrDefault().Date - DateTime.UtcNow.Date;
                return remaining.TotalDays <= 0d;
            }

            // A record without an expiry gets one starting now and is not counted as expired.
            lqazfj existingRecord = trialRecord;
            DateTime now2;
            now2 = DateTime.UtcNow;
            existingRecord.wapift = new DateTime?(now2.AddDays(trialDays));
            trialRecord.rrsine();
            return false;
        }

        /// <summary>
        /// Gives null for a blank key or any exception thrown while reading the details.
        /// </summary>
        public static string GetLicenseInfo(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return null;
            try
            {
                return lqazft.tynfwk(key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The first two checks supply their own error text. The trial and OEM checks only return a
        /// bool, so they get fixed messages. Each check builds its own lqazft and lqaywc from the
        /// same key and product.
        /// </summary>
        internal static bool PassesLicenseChecks(string key, lqayvv product, out string error)
        {
            if (!PassesPrimaryCheck(key, product, out error))
                return false;
            if (!PassesSecondaryCheck(key, product, out error))
                return false;
            if (!PassesTrialCheck(key, product))
            {
                error = "Trial License has expired";
                return false;
            }

            if (!PassesOemCheck(key, product))
            {
                error = "OEM License Key has expired";
                return false;
            }

            error = null;
            return true;
        }

        /// <summary>
        /// One checker runs four checks in order and stops at the first failure. The last two
        /// return only a bool, so their messages are wrapped by lqazfn.aevonu with the product.
        /// </summary>
        internal static bool PassesUsageChecks(string key, lqayvv product, out string error)
        {
            string message;
            lqazft licenseData = new lqazft(key, product);
            var checker = new lqaywc(licenseData);
            if (!checker.lgrxfy(product, out error))
                return false;
            if (!checker.lgrxga(product, out error))
                return false;
            if (!checker.lgrxgc())
            {
                message = "The Iron Software license is not valid for the type of code being executed. ";
                error = lqazfn.aevonu(product, message);
                return false;
            }

            if (!checker.lgrxge())
            {
                string apiMessage = "The API usage included in the licensed application does not meet the license requirements.";
                error = lqazfn.aevonu(product, apiMessage);
                return false;
            }

            error = null;
            return true;
        }

        internal static bool IsKeyValid(string key)
        {
            // The product code is the text before the first '.', and a key with no dot uses the
            // whole key. The check runs against a new lqazfs built from that code, not against a
            // caller's product.
            if (key == null || key == "") return false;
            string productCode = key.Split('.')[0];
            lqayvv product = new lqazfs(productCode);
            return PassesUsageChecks(key, product, out _);
        }

        /// <summary>
        /// On failure the status carries the error. On success it carries details read from a fresh
        /// lqazft, since the one used inside PassesUsageChecks is not kept.
        /// </summary>
        internal static lqazfy GetLicenseStatus(string key, lqayvv product, out string error)
        {
            if (!PassesUsageChecks(key, product, out error))
            {
                return new lqazfy() { flrdvs = false, flrdvr = error };
            }

            lqazft licenseData = new lqazft(key, product);
            var details = licenseData.tynfwo();
            return new lqazfy() { flrdvs = true, flrdvt = details };
        }

        internal static bool PassesPrimaryCheck(string key, lqayvv product, out string error)
        {
            lqazft licenseData = new lqazft(key, product);
            var checker = new lqaywc(licenseData);
            if (!checker.lgrxfx(product, out error))
            {
                return false;
            }

            error = null;

            return true;
        }

        internal static bool PassesSecondaryCheck(string key, lqayvv product, out string error)
        {
            lqazft licenseData = new lqazft(key, product);
            var checker = new lqaywc(licenseData);
            if (!checker.lgrxfz(product, out error))
            {
                return false;
            }

            error = null;

            return true;
        }

        internal static bool PassesTrialCheck(string key, lqayvv product)
        {
            lqazft licenseData = new lqazft(key, product);
            var checker = new lqaywc(licenseData);
            return checker.lgrxgb(product.tyshre, product);
        }

        internal static bool PassesOemCheck(string key, lqayvv product)
        {
            lqazft licenseData = new lqazft(key, product);
            var checker = new lqaywc(licenseData);
            return checker.lgrxgd(product.tyshre, product);
        }

        /// <summary>
        /// RecordLicenseUse and RecordLicenseUsage make the same call, so either name has the same
        /// effect.
        /// </summary>
        internal static void RecordLicenseUse(string key, lqayvv product)
        {
            lqazfb.gcbenu(key, product);
        }

        internal static void RecordLicenseUsage(string key, lqayvv product)
        {
            lqazfb.gcbenu(key, product);
        }

        private static bool IsKeyMissing(string key, lqayvv product, out string error)
        {
            // Only null and "" count as missing. A key of spaces goes on to the remaining checks.
            if (key is null || key == "")
            {
                error = lqazfn.aevont(product);
                return true;
            }

            error = null;
            return false;
        }

        private static bool FailsProductCheck(lqayvv product, out string error)
        {
            return !lqazfc.burqgv(product, out error);
        }

        /// <summary>
        /// A LicensingException counts as a failure, but any other exception propagates out of
        /// IsValidLicense. A failure always ends with a non-empty message, either the call's own or
        /// one built for the product.
        /// </summary>
        private static bool FailsKeyCheck(string key, lqayvv product, out string error)
        {
            error = null;
            try
            {
                bool passed = lqazfc.burqgw(key, product, out error);
                if (!passed)
                {
                    if (string.IsNullOrEmpty(error))
                        error = BuildIssueMessage(product);
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(error))
                    error = BuildIssueMessage(product, ex.Message);
                return true;
            }

            return false;
        }

        private static bool FailsDevelopmentCheck(string key, out string error)
        {
            bool isDevelopment = DevelopmentEnvironmentDetected();
            // Fails only when lqazft.tynfwl(key) holds outside a development environment, so
            // aevony always receives false here.
            if (lqazft.tynfwl(key) && !isDevelopment)
            {
                error = lqazfn.aevony(isDevelopment);
                return true;
            }

            error = null;
            return false;
        }

        private static bool FailsRestrictionCheck(string key, lqayvv product, out string error)
        {
            if (lqazfd.wqjrfl(key, product, out error))
                return true;
            return false;
        }

        private static bool FailsUsageCheck(string key, lqayvv product, out string error)
        {
            error = null;
            try
            {
                // umkken runs only if qfgnph passes. If umkken fails, the error from qfgnph is
                // usually empty, so the generic message is built.
                if (!lqaywd.qfgnph(key, product, out error) || !lqazea.umkken(key, product))
                {
                    if (string.IsNullOrEmpty(error))
                        error = BuildIssueMessage(product);
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(error))
                    error = BuildIssueMessage(product, ex.Message);
                return true;
            }

            return false;
        }

        private static bool FailsDeploymentCheck(string key, lqayvv product, out string error)
        {
            try
            {
                // This call returns nothing; a failure is signalled only by a LicensingException,
                // whose message becomes the error.
                lqayxw.lmvjti(key, product);
            }
            catch (LicensingException ex)
            {
                error = ex.Message;
                return true;
            }

            error = null;
            return false;
        }

        private static string BuildIssueMessage(lqayvv product, string issue = "")
        {
            // For issue "X" the prefix is "License Issue: X. ". A blank issue adds no prefix
            // before lqazfn.aevonu adds the product text.
            string message = string.IsNullOrWhiteSpace(issue) ? "" : "License Issue: " + issue + ". ";
            return lqazfn.aevonu(product, message);
        }

        /// <summary>
        /// A mutable holder for the key. The update lambdas in GetLicenseKey read rc.licenseKey
        /// when they run, not the value at the time they were created.
        /// </summary>
        internal class RC
        {
            public string licenseKey;
        }
    }
}

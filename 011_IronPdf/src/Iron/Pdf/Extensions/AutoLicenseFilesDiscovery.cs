/*
 * Finds a product's license key and decides whether that key lets the product run. FindLicenseKey
 * uses the LicenseKey property first; otherwise it reads two configuration settings through
 * ReadConfigValue and caches the outcome per product name in discoveredKeys. IsValidLicense runs
 * the key through a fixed sequence of checks and stops at the first failure, returning that
 * check's message. Passing every check sets the shared isValidated flag, which lets IsLicensed
 * return early until LicenseKey changes. The GuardStep classes form a chain in which each step
 * reduces a seed and passes it on, ending in GuardStep6.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using IronSoftware;
using IronSoftware.Exceptions;
using IronSoftware.Shared;
using Microsoft.Extensions.Configuration;

namespace Iron.Pdf.Extensions
{
    // Classes for auto license key finding

    internal static class GuardStep1
    {
        /// <summary>
        /// Reduces the seed modulo a table value, may alter it and may return false early, then
        /// hands the result to GuardStep2; the key and product pass through unchanged.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, eupgtl product)
        {
            // Later steps in the chain reduce the seed again with their own moduli, so each step
            // sees a smaller range.
            seed %= (ulong)euphgg.cgrxsg(1284);
            if ((decimal)seed < euphgg.cgrxsg(163))
            {
                if (seed % (ulong)euphgg.cgrxsg(147) < (ulong)euphgg.cgrxsg(185)) seed ^= (ulong)euphgg.cgrxsg(1285);
                string text = (seed % (ulong)euphgg.cgrxsg(1286)).ToString(euphgf.cgrxsd(115791));
                // This is the only way this step returns false itself; otherwise the decision
                // belongs to the rest of the chain.
                if ((text + euphgf.cgrxsd(115782)).Length < euphgg.cgrxsg(4)) return false;
            }
            return GuardStep2.Evaluate(seed, key, product);
        }
    }

    internal static class GuardStep2
    {
        /// <summary>
        /// Same shape as GuardStep1 with its own table indices; forwards the reduced seed to
        /// GuardStep3.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, eupgtl product)
        {
            seed %= (ulong)euphgg.cgrxsg(1287);
            if ((decimal)seed < euphgg.cgrxsg(96))
            {
                if (seed % (ulong)euphgg.cgrxsg(102) < (ulong)euphgg.cgrxsg(136)) seed ^= (ulong)euphgg.cgrxsg(1288);
                string text = (seed % (ulong)euphgg.cgrxsg(1289)).ToString(euphgf.cgrxsd(115819));
                if ((text + euphgf.cgrxsd(115823)).Length < euphgg.cgrxsg(4)) return false;
            }
            return GuardStep3.Evaluate(seed, key, product);
        }
    }

    internal static class GuardStep3
    {
        /// <summary>
        /// Same shape as GuardStep1 with its own table indices; forwards the reduced seed to
        /// GuardStep4.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, eupgtl product)
        {
            seed %= (ulong)euphgg.cgrxsg(1290);
            if ((decimal)seed < euphgg.cgrxsg(117))
            {
                if (seed % (ulong)euphgg.cgrxsg(389) < (ulong)euphgg.cgrxsg(270)) seed ^= (ulong)euphgg.cgrxsg(1291);
                string text = (seed % (ulong)euphgg.cgrxsg(1292)).ToString(euphgf.cgrxsd(115862));
                if ((text + euphgf.cgrxsd(115850)).Length < euphgg.cgrxsg(4)) return false;
            }
            return GuardStep4.Evaluate(seed, key, product);
        }
    }

    internal static class GuardStep4
    {
        /// <summary>
        /// Same shape as GuardStep1 with its own table indices; forwards the reduced seed to
        /// GuardStep5.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, eupgtl product)
        {
            seed %= (ulong)euphgg.cgrxsg(1293);
            if ((decimal)seed < euphgg.cgrxsg(126))
            {
                if (seed % (ulong)euphgg.cgrxsg(142) < (ulong)euphgg.cgrxsg(265)) seed ^= (ulong)euphgg.cgrxsg(1294);
                string text = (seed % (ulong)euphgg.cgrxsg(1295)).ToString(euphgf.cgrxsd(115900));
                if ((text + euphgf.cgrxsd(115895)).Length < euphgg.cgrxsg(4)) return false;
            }
            return GuardStep5.Evaluate(seed, key, product);
        }
    }

    internal static class GuardStep5
    {
        /// <summary>
        /// Same shape as GuardStep1 with its own table indices; forwards the reduced seed to
        /// GuardStep6.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, eupgtl product)
        {
            seed %= (ulong)euphgg.cgrxsg(1296);
            if ((decimal)seed < euphgg.cgrxsg(123))
            {
                if (seed % (ulong)euphgg.cgrxsg(242) < (ulong)euphgg.cgrxsg(259)) seed ^= (ulong)euphgg.cgrxsg(1297);
                string text = (seed % (ulong)euphgg.cgrxsg(1298)).ToString(euphgf.cgrxsd(115931));
                if ((text + euphgf.cgrxsd(115922)).Length < euphgg.cgrxsg(4)) return false;
            }
            return GuardStep6.Evaluate(seed, key, product);
        }
    }

    internal static class GuardStep6
    {
        /// <summary>
        /// Static, so it keeps its value across calls; within this code it is only ever set to true
        /// and never cleared.
        /// </summary>
        internal static bool tripped;

        internal static bool Evaluate(ulong seed, string key, eupgtl product)
        {
            // Adds the current millisecond (0 to 999), so two calls with the same seed can build
            // different text.
            seed += (ulong)DateTime.Now.Millisecond;
            var text = seed.ToString() + string.Format(euphgf.cgrxsd(115911), key, seed.GetHashCode());
            // Assigned only while still false, so once it becomes true it stays true.
            if (!tripped) tripped = text == seed.ToString(euphgf.cgrxsd(115947));
            if (tripped)
            {
                string hashText = string.Format(euphgf.cgrxsd(115938), seed.GetHashCode());
                hashText.Substring(0, hashText.Length - 1);
                return true;
            }
            // Without the flag, the chain's answer is the edition check on the key.
            return LicenseManager.PassesEditionCheck(key, product);
        }
    }

    internal static class LicenseManager
    {
        /// <summary>
        /// Maps a product name to the key found for it. An empty string is stored before the
        /// lookup, so a product whose lookup found nothing gets "" on later calls rather than a
        /// fresh configuration read.
        /// </summary>
        static readonly Dictionary<string, string> discoveredKeys = new Dictionary<string, string>();
        /// <summary>
        /// Set only when IsValidLicense succeeds and cleared when LicenseKey changes. It is one
        /// flag for all products.
        /// </summary>
        static bool isValidated;
        static readonly object syncRoot = new object();
        static string licenseKey;
        static bool forceUnlicensed;

        /// <summary>
        /// Warning: This is intended for testing only and is not persistent on disk.
        /// Set to true to make every license check fail.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool ForceUnlicensed
        {
            get
            {
                return forceUnlicensed;
            }

            set
            {
                forceUnlicensed = value;
            }
        }

        /// <summary>
        /// Warning: This is intended for testing only and is not persistent on disk.
        /// </summary>
        public static string LicenseKey
        {
            get
            {
                return licenseKey;
            }

            set
            {
                // Comparing first means that reassigning the same key keeps a cached successful
                // validation.
                if (licenseKey != value)
                {
                    isValidated = false;
                    licenseKey = value;
                }
            }
        }

        /// <summary>
        /// Is the product allowed to run?
        /// </summary>
        public static bool IsLicensed(eupgtl product)
        {
            // Checked before the cached flag, so forcing unlicensed overrides an earlier
            // successful validation.
            if (ForceUnlicensed)
                return false;

            lock (syncRoot)
                if (isValidated)
                    return true;

            string message;
            // With no cached success, a key is discovered and fully validated; the failure message
            // is discarded here.
            return IsValidLicense(product, FindLicenseKey(product), out message);
        }

        public static bool IsValidLicense(eupgtl product, string key, out string message)
        {
            if (ForceUnlicensed)
            {
                message = euphgf.cgrxsd(116507);
                return false;
            }

            // The checks run in this order and the first one that fails supplies the message. The
            // missing-key check comes first, so the later checks never receive a null or empty
            // key.
            if (IsKeyMissing(key, product, out message)) return false;

            if (FailsProductCheck(product, out message)) return false;

            if (FailsTermCheck(key, product, out message)) return false;

            if (IsDevelopmentKeyMisused(key, out message)) return false;

            if (FailsValidation(key, product, out message)) return false;

            if (FailsKeyCheck(key, product, out message)) return false;

            if (FailsSignatureCheck(key, product, out message)) return false;

            // Reached only when all seven checks pass.
            isValidated = true;
            return true;
        }

        /// <summary>
        /// Returns the first non-blank value found for the name as given, then in lower case, then
        /// with one separator character replaced by another. The third lookup's result is returned
        /// even if it is blank. Any exception is logged and gives null.
        /// </summary>
        public static string ReadConfigValue(string key, System.Reflection.Assembly assembly)
        {
            try
            {
                var reader = new eupgtn();

                var value = reader.ucfgcg(key, assembly);

                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = reader.ucfgcg(key.ToLowerInvariant(), assembly);

                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = reader.ucfgcg(key.Replace((char)euphgg.cgrxsg(59), (char)euphgg.cgrxsg(152)), assembly);

                return value;
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(euphgf.cgrxsd(116562), ex, (ConsoleColor)euphgg.cgrxsg(25));
            }

            return null;
        }

        [System.Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        /// <summary>
        /// Detects if the environment is one of the develop environment.
        /// </summary>
        /// <returns></returns>
        public static bool DevelopmentEnvironmentDetected()
        {
            // Forcing unlicensed also hides a development environment, which in turn makes
            // IsDevelopmentKeyMisused reject keys that euphdj.dnlfyb flags.
            if (!ForceUnlicensed)
                return euphdl.oagxsm();
            return false;
        }

        public static void EnsureLicensed(eupgtl product, string key = null)
        {
            if (ForceUnlicensed)
                throw new LicensingException(product);

            // A null or whitespace key argument falls back to the discovered key.
            var keyToCheck = string.IsNullOrWhiteSpace(key) ? FindLicenseKey(product) : key;

            if (!IsValidLicense(product, keyToCheck, out var message))
            {
                // A null message becomes an empty exception message.
                throw new LicensingException(message ?? "");
            }
        }

        /// <summary>
        /// Output the license key's expiration date.
        /// Returns null if no license key is given or its expiration date cannot be read.
        /// </summary>
        public static DateTime? GetExpiryDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return null;

            try
            {
                // Any exception while reading the key is turned into null.
                return euphdj.dnlfyd(key);
            }
            catch
            {
                return null;
            }
        }

        public static string FindLicenseKey(eupgtl product)
        {
            // A key set through LicenseKey wins over configuration and is never added to the
            // cache.
            var key = (LicenseKey ?? "").Trim();
            if (key != null && key != "")
            {
                IronSoftware.Logger.Log(euphgf.cgrxsd(116630), (ConsoleColor)euphgg.cgrxsg(8));
                return key;
            }

            // A cached entry is returned even when it is "" from an earlier failed lookup. So the
            // first call with nothing configured returns null, and later calls return "".
            // IsKeyMissing treats both as missing.
            if (discoveredKeys.ContainsKey(product.imebha))
                return discoveredKeys[product.imebha];
            discoveredKeys.Add(product.imebha, "");

            // First tries a setting named after the product.
            var settingName = product.imebha + euphgf.cgrxsd(116645);

            key = ReadConfigValue(settingName, product.imebgy);
            if (key != null && key != "")
            {
                discoveredKeys[product.imebha] = key;

                // Storing the found key in LicenseKey makes later calls for any product return at
                // the first check above.
                LicenseKey = key;
                IronSoftware.Logger.Log(euphgf.cgrxsd(116689), (ConsoleColor)euphgg.cgrxsg(8));
                return key;
            }

            // Falls back to a setting name shared by all products.
            settingName = euphgf.cgrxsd(116704);
            key = ReadConfigValue(settingName, product.imebgy);
            if (key != null && key != "")
            {
                discoveredKeys[product.imebha] = key;
                LicenseKey = key;
                IronSoftware.Logger.Log(euphgf.cgrxsd(116233), (ConsoleColor)euphgg.cgrxsg(8));
                return key;
            }

            return null;
        }

        /// <summary>
        /// Stores a deadline the given number of days ahead on first use and tells whether it has been reached.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="days">the days</param>
        public static bool IsDeadlineReached(eupgtl product, int days)
        {
            // Looks up a stored record by product name and the value of euphdc.kfugyw().
            var record = euphel<euphcz>.djjcpe(product.imebha ?? "", euphdc.kfugyw());

            if (record == null)
            {
                // With no record yet, one is created with a deadline the given number of days
                // ahead and saved, and the answer is false.
                record = new euphcz()
                {
                    chqyrq = DateTime.UtcNow.AddDays(days),
                    vrstrc = product.imebha,
                    chqyrp = euphdc.kfugyw()
                };

                record.djjcpg();
                return false;
            }
            else
            {
                var deadline = record.chqyrq;
                // If a record exists without a deadline, one is set and saved, and the answer is
                // again false.
                if (!deadline.HasValue)
                {
                    record.chqyrq = DateTime.UtcNow.AddDays(days);
                    record.djjcpg();
                    return false;
                }

                // Only the dates are compared, so the time of day does not change the result.
                var remaining = deadline.Value.Date - DateTime.UtcNow.Date;

                // The deadline counts as reached once the remaining whole days fall to the
                // threshold or below. A past deadline gives a negative count, so it also counts as
                // reached.
                return remaining.TotalDays <= euphgg.cgrxsj(7);
            }
        }

        public static string GetKeyDetails(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return null;

            try
            {
                // As in GetExpiryDate, blank keys and read failures both give null.
                return euphdj.dnlfya(key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs four checks in order and returns the first failure. Each helper builds its own
        /// euphdj and eupgts from the key.
        /// </summary>
        internal static bool CheckKeyTerms(string key, eupgtl product, out string message)
        {
            if (!PassesPrimaryCheck(key, product, out message)) return false;
            if (!PassesSecondaryCheck(key, product, out message)) return false;
            if (!PassesVersionCheck(key, product))
            {
                // The version and edition checks return only a bool, so the message comes from a
                // fixed string.
                message = euphgf.cgrxsd(116291);
                return false;
            }
            if (!PassesEditionCheck(key, product))
            {
                message = euphgf.cgrxsd(116383);
                return false;
            }
            message = null;
            return true;
        }

        internal static bool CheckKeyValidity(string key, eupgtl product, out string message)
        {
            // A single key object and checker are shared by the four checks below.
            var keyInfo = new euphdj(key, product);

            var checker = new eupgts(keyInfo);

            if (!checker.twvjjv(product, out message)) return false;
            if (!checker.twvjjx(product, out message)) return false;

            if (!checker.twvjjz())
            {
                var reason = euphgf.cgrxsd(116441);
                // twvjjz and twvjkb give no message, so one is built from a fixed reason for the
                // product.
                message = euphdd.xvkrjl(product, reason);
                return false;
            }

            if (!checker.twvjkb())
            {
                var reason = euphgf.cgrxsd(116461);
                message = euphdd.xvkrjl(product, reason);
                return false;
            }

            message = null;
            return true;
        }

        internal static bool IsKeyValid(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            // The product name is the text before the first separator character. A key without
            // that character is used whole as the name.
            var separators = new char[1];
            separators[0] = (char)euphgg.cgrxsg(59);
            var productName = key.Split(separators)[0];
            return CheckKeyValidity(key, new euphdi(productName), out _);
        }

        internal static euphdo GetKeyStatus(string key, eupgtl product, out string message)
        {
            // On failure the status carries the validity message; on success it carries details
            // read from a freshly built euphdj.
            if (!CheckKeyValidity(key, product, out message))
                return new euphdo
                {
                    uniejg = false,
                    uniejf = message
                };

            var keyInfo = new euphdj(key, product);
            return new euphdo
            {
                uniejg = true,
                uniejh = keyInfo.dnlfye()
            };
        }

        internal static bool PassesPrimaryCheck(string key, eupgtl product, out string message)
        {
            var keyInfo = new euphdj(key, product);

            var checker = new eupgts(keyInfo);

            // Succeeds only when twvjju accepts the product; message is null on success.
            if (!checker.twvjju(product, out message)) return false;

            message = null;
            return true;
        }

        internal static bool PassesSecondaryCheck(string key, eupgtl product, out string message)
        {
            var keyInfo = new euphdj(key, product);

            var checker = new eupgts(keyInfo);

            // Same pattern as PassesPrimaryCheck, using twvjjw.
            if (!checker.twvjjw(product, out message)) return false;

            message = null;
            return true;
        }

        internal static bool PassesVersionCheck(string key, eupgtl product)
        {
            var keyInfo = new euphdj(key, product);

            var checker = new eupgts(keyInfo);

            // Passes product.imebgz together with the product to the checker.
            return checker.twvjjy(product.imebgz, product);
        }

        internal static bool PassesEditionCheck(string key, eupgtl product)
        {
            var keyInfo = new euphdj(key, product);

            var checker = new eupgts(keyInfo);

            // Same inputs as PassesVersionCheck, but calls twvjka.
            return checker.twvjka(product.imebgz, product);
        }

        /// <summary>
        /// StoreKey and SaveKey both forward the same arguments to euphcr.waosor.
        /// </summary>
        internal static void StoreKey(string key, eupgtl product) => euphcr.waosor(key, product);

        internal static void SaveKey(string key, eupgtl product) => euphcr.waosor(key, product);

        static bool IsKeyMissing(string key, eupgtl product, out string message)
        {
            // Only null or empty counts as missing, so a whitespace-only key moves on to the later
            // checks.
            if (string.IsNullOrEmpty(key))
            {
                message = euphdd.xvkrjk(product);
                return true;
            }

            message = null;
            return false;
        }

        static bool FailsProductCheck(eupgtl product, out string message) => !euphcs.gminuo(product, out message);

        static bool FailsKeyCheck(string key, eupgtl product, out string message)
        {
            // Starts as null so that the fallbacks below can tell whether gminup supplied a
            // message before it failed.
            message = null;
            try
            {
                if (!euphcs.gminup(key, product, out message))
                {
                    // Keeps any message from gminup and builds a generic one only when none was
                    // given.
                    if (string.IsNullOrEmpty(message)) message = BuildFailureMessage(product, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                // A LicensingException's text becomes the detail of the generic message.
                if (string.IsNullOrEmpty(message)) message = BuildFailureMessage(product, ex.Message);
                return true;
            }
            return false;
        }

        static bool IsDevelopmentKeyMisused(string key, out string message)
        {
            var isDevelopment = DevelopmentEnvironmentDetected();

            // Fails only for keys that euphdj.dnlfyb flags while no development environment is
            // detected. Inside this branch isDevelopment is always false.
            if (euphdj.dnlfyb(key) && !isDevelopment)
            {
                message = euphdd.xvkrjp(isDevelopment);
                return true;
            }

            message = null;
            return false;
        }

        /// <summary>
        /// ncxqdx's result is used as is; a true result stops IsValidLicense.
        /// </summary>
        static bool FailsTermCheck(string key, eupgtl product, out string message) => euphct.ncxqdx(key, product, out message);

        static bool FailsSignatureCheck(string key, eupgtl product, out string message)
        {
            message = null;
            try
            {
                // Both checks must pass. Because of the short-circuit, voudhb runs only after
                // athpfd succeeds.
                if (!eupgtt.athpfd(key, product, out message) ||
                    !euphbq.voudhb(key, product))
                {
                    if (string.IsNullOrEmpty(message)) message = BuildFailureMessage(product, "");
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message)) message = BuildFailureMessage(product, ex.Message);
                return true;
            }

            return false;
        }

        static bool FailsValidation(string key, eupgtl product, out string message)
        {
            try
            {
                // Failure is signalled only by a LicensingException. Other exception types
                // propagate to the caller of IsValidLicense.
                eupgvm.utlvyx(key, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }
            message = null;
            return false;
        }

        static string BuildFailureMessage(eupgtl product, string detail = "")
        {
            // A blank detail gives an empty reason; otherwise the detail is wrapped between two
            // fixed strings before euphdd.xvkrjl builds the message.
            var reason = string.IsNullOrWhiteSpace(detail) ? "" : euphgf.cgrxsd(114998) + detail + euphgf.cgrxsd(115032);
            return euphdd.xvkrjl(product, reason);
        }
    }
}

/*
 * Decides whether a license key is valid for a given kjmakb product, and finds that key. The key
 * comes from the drspcc property or from application settings, and is then run through a fixed
 * chain of checks. qgojhj is the central pipeline. qgojhi and qgojhn wrap it, and qgojhp supplies
 * the key they use. Results are shared in static state: a per-product cache of keys read from
 * settings, a per-(key, product) validation cache, and one isLicensed flag. Setting drspcc clears
 * the validation cache and the flag. The drspcb switch makes every entry point report unlicensed.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class kjmatf
    {
        /// <summary>
        /// Maps product name to the key read from settings. An empty string marks a lookup that
        /// found nothing, so settings are not read again for that product.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> configKeyCache = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Maps (key, product) to its last outcome. Only a cached true short-circuits qgojhj; a
        /// cached false lets every check run again.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, kjmakb), bool> validationCache = new ConcurrentDictionary<(string, kjmakb), bool>();
        /// <summary>
        /// Not keyed by product, so after any product validates, qgojhi returns true for every
        /// product until drspcc changes.
        /// </summary>
        private static bool isLicensed;
        private static readonly object lockObject = new object();

        private static string currentLicenseKey;
        private static bool forceUnlicensed;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool drspcb { get => forceUnlicensed; set => forceUnlicensed = value; }

        /// <summary>
        /// Assigning a different value resets isLicensed and empties validationCache so the new key
        /// is validated from scratch. Assigning the same value only runs kjmatu.hoejsx().
        /// </summary>
        public static string drspcc { get => currentLicenseKey;
 set { kjmatu.hoejsx(); if (currentLicenseKey != value) { isLicensed = false; currentLicenseKey = value;
 validationCache.Clear(); } } }

        public static bool qgojhi(kjmakb product, bool allowExpired = false)
        {
            // The forced-unlicensed switch is tested before the shared flag, so it wins even after
            // a successful validation.
            if (drspcb) return false; lock (lockObject)
            {
                if (isLicensed) return true;
            }

            // Falls back to the full pipeline with the key that qgojhp resolves. The message is
            // discarded; callers that need it use qgojhn or qgojhj.
            return qgojhj(product, qgojhp(product), out var message, allowExpired);
        }

        /// <summary>
        /// Checks run in this order: missing key, cache, product, restriction, environment, expiry,
        /// key validation, deployment. The first failure stores false for the pair and returns with
        /// its message. Passing all of them sets isLicensed and caches true.
        /// </summary>
        public static bool qgojhj(kjmakb product, string licenseKey, out string message, bool allowExpired = false)
        {
            if (drspcb) { message = ""; return false; }

            if (IsKeyMissing(licenseKey, product, out message)) { return false; }

            // A hit returns before the product check runs, so a cached pair skips all later
            // checks.
            if (validationCache.TryGetValue((licenseKey, product), out var cached))
            {
                if (cached)
                {
                    return true;
                }
            }

            if (FailsProductCheck(product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (entry, old) => false);
                return false;
            }

            if (FailsRestrictionCheck(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (entry, old) => false);
                return false;
            }

            if (FailsEnvironmentCheck(licenseKey, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (entry, old) => false);
                return false;
            }

            var expiredButAllowed = false;
            // With allowExpired, an expiry failure is tolerated only if its message starts with
            // "expired". Any other expiry message, or a null one, still fails the pair.
            if (FailsExpiryCheck(licenseKey, product, out message))
            {
                if (allowExpired)
                {
                    if (message != null)
                    {
                        if (message.StartsWith("expired"))
                        {
                            Logger.Log($"The IronPDF license for '{product.vxqiyc}' has expired", ConsoleColor.Yellow);
                            expiredButAllowed = true;
                        }
                    }
                }

                if (!expiredButAllowed)
                {
                    validationCache.AddOrUpdate((licenseKey, product), false, (entry, old) => false);
                    return false;
                }
            }

            if (FailsKeyValidation(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (entry, old) => false);
                return false;
            }

            if (FailsDeploymentCheck(licenseKey, product, out message))
            {
                validationCache.AddOrUpdate((licenseKey, product), false, (entry, old) => false);
                return false;
            }

            isLicensed = true;
            validationCache.AddOrUpdate((licenseKey, product), true, (entry, old) => true);
            return true;
        }

        /// <summary>
        /// Tries three spellings of the setting, stopping at the first non-blank value. For
        /// "A:B.license" it tries "A:B.license", then "a:b.license", then "A.B.license". The last
        /// lookup is returned even when blank. Any exception is logged and yields null.
        /// </summary>
        public static string qgojhk(string settingName, Assembly assembly)
        {
            try
            {
                var reader = new kjmakd();
                var value = reader.isadwt(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(value)) return value;
                value = reader.isadwt(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value)) return value;
                value = reader.isadwt(settingName.Replace(':', '.'), assembly);
                return value;
            }
            catch (Exception exception)
            {
                Logger.Log("Unable to read license key in AppSettings", exception, ConsoleColor.Red);
            }

            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool qgojhl()
        {
            return qgojhm();
        }

        /// <summary>
        /// Returns false under the forced-unlicensed switch; otherwise the answer comes from
        /// kjmaud.bssvvf().
        /// </summary>
        public static bool qgojhm()
        {
            if (!drspcb)
            {
                return kjmaud.bssvvf();
            }

            return false;
        }

        /// <summary>
        /// Throwing counterpart of qgojhi. A blank licenseKey argument means "resolve it" through
        /// qgojhp. A failure raises LicensingException carrying the pipeline's message, or an empty
        /// one.
        /// </summary>
        public static void qgojhn(kjmakb product, string licenseKey = null)
        {
            if (drspcb)
            {
                throw new LicensingException(product);
            }

            // Whitespace counts as absent here, whereas IsKeyMissing treats only null or empty as
            // missing.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? qgojhp(product) : licenseKey;
            if (!qgojhj(product, key, out var message, false))
            {
                throw new LicensingException(message ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key and also when kjmaub.mqychs throws, so callers cannot tell
        /// a bad key from one without a date.
        /// </summary>
        public static DateTime? qgojho(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                return kjmaub.mqychs(licenseKey);
            }
            catch
            {
                DateTime? none = null;
                return none;
            }
        }

        /// <summary>
        /// Resolves the key in priority order: the trimmed drspcc value, then the per-product
        /// cache, then the "&lt;product&gt;.license" setting, then one fixed fallback setting name.
        /// </summary>
        public static string qgojhp(kjmakb product)
        {
            var licenseKey = (drspcc ?? "").Trim();
            if (licenseKey != null)
            {
                if (licenseKey != "")
                {
                    Logger.Log("License has been set by Multithreaded LicenseKey property. Setting by LicenseKeyOverride disabled. Use sequential initialization to use config files for LicenseKeyOverride.", ConsoleColor.Yellow);
                    return licenseKey;
                }
            }

            // A cached empty string is returned as is. The caller then sees an empty key, which
            // IsKeyMissing reports as missing.
            if (configKeyCache.TryGetValue(product.vxqiyc, out var cachedKey))
            {
                return cachedKey;
            }

            var settingName = product.vxqiyc + ".license";
            licenseKey = qgojhk(settingName, product.vxqiya);
            if (licenseKey != null)
            {
                if (licenseKey != "")
                {
                    configKeyCache.AddOrUpdate(product.vxqiyc, licenseKey, (name, old) => licenseKey);
                    Logger.Log("LicenseKeyOverride has been read from a configuration file. To preserve the license setting across different threads use LicenseKeyOverride property instead.", ConsoleColor.Yellow);
                    // Assigning through the setter also clears validationCache and isLicensed when
                    // the key changes. Later calls return through the first branch instead of
                    // reading settings.
                    drspcc = licenseKey;
                    return licenseKey;
                }
            }

            settingName = "IronAvalonia.license";
            licenseKey = qgojhk(settingName, product.vxqiya);
            if (licenseKey != null)
            {
                if (licenseKey != "")
                {
                    configKeyCache.AddOrUpdate(product.vxqiyc, licenseKey, (name, old) => licenseKey);
                    Logger.Log("LicenseKeyOverride has been read from a configuration file. To preserve the license setting across different threads use LicenseKeyOverride property instead.", ConsoleColor.Yellow);
                    drspcc = licenseKey;
                    return licenseKey;
                }
            }

            // TryAdd records the failed lookup so settings are not read again for this product,
            // even if they change later in the process.
            configKeyCache.TryAdd(product.vxqiyc, "");
            return null;
        }

        /// <summary>
        /// Reads or creates a stored record keyed by product name and kjmatu.hoejsu(). Creating the
        /// record, or filling a missing end date, sets the end to now plus days, saves it via
        /// owvuxo and returns true. Otherwise it returns true once the current UTC date reaches the
        /// end date's UTC date. An end two days ahead gives 2 and false; an end today gives 0 and
        /// true.
        /// </summary>
        public static bool qgojhq(kjmakb product, int days)
        {
            var record = kjmavh<kjmatr>.owvuxm(product.vxqiyc ?? "", kjmatu.hoejsu());
            if (record == null)
            {
                record = new kjmatr
                {
                    sbgtea = DateTime.UtcNow.AddDays(days),
                    cwqxht = product.vxqiyc,
                    sbgtdz = kjmatu.hoejsu()
                };
                record.owvuxo();
                return true;
            }

            var endDate = record.sbgtea;
            if (!endDate.HasValue)
            {
                record.sbgtea = DateTime.UtcNow.AddDays(days);
                record.owvuxo();
                return true;
            }

            var end = endDate.Value;
            var remaining = end.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= 0;
        }

        public static string qgojhr(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                return kjmaub.mqychp(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Chains qgojhw, qgojhx, qgojhy and qgojhz, returning the first failure. The first two
        /// supply their own messages; the last two get fixed texts.
        /// </summary>
        internal static bool qgojhs(string licenseKey, kjmakb product, out string message)
        {
            if (!qgojhw(licenseKey, product, out message))
            {
                return false;
            }

            if (!qgojhx(licenseKey, product, out message))
            {
                return false;
            }

            if (!qgojhy(licenseKey, product))
            {
                message = "Your development license has expired.";
                return false;
            }

            if (!qgojhz(licenseKey, product))
            {
                message = "You can only deploy using a Commercial License.";
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Runs four kjmaki checks on one parsed key: dbrwut, dbrwuv, dbrwux, dbrwuz. The first two
        /// provide the message. The last two wrap a fixed detail string through kjmatv.phqurc.
        /// </summary>
        internal static bool qgojht(string licenseKey, kjmakb product, out string message)
        {
            string details = null; var parsedKey = new kjmaub(licenseKey, product); var checker = new kjmaki(parsedKey); if (!checker.dbrwut(product, out message)) { return false; } if (!checker.dbrwuv(product, out message)) { return false; } if (!checker.dbrwux()) { details = "We are unable to validate your license '.."; message = kjmatv.phqurc(product, details); return false; } if (!checker.dbrwuz()) { var error = "Unexpected error: please contact support@ironsoftware.com 1.2.17"; message = kjmatv.phqurc(product, error); return false; }

            message = null;
            return true;
        }

        /// <summary>
        /// The product is built from the text before the first ':'. "X:rest" gives "X", and a key
        /// with no colon is used whole. The message is dropped.
        /// </summary>
        internal static bool qgojhu(string licenseKey)
        {
            if (!(licenseKey == null || licenseKey == ""))
            {
                var productName = licenseKey.Split(':')[0];
                return qgojht(licenseKey, new kjmaua(productName), out var message);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Repeats qgojht and then parses the key again to fill nhuunn. A failure carries the
        /// message in nhuunl with nhuunm false.
        /// </summary>
        internal static kjmaug qgojhv(string licenseKey, kjmakb product, out string message)
        {
            if (!qgojht(licenseKey, product, out message))
            {
                return new kjmaug { nhuunm = false, nhuunl = message };
            }

            var parsedKey = new kjmaub(licenseKey, product);
            return new kjmaug { nhuunm = true, nhuunn = parsedKey.mqycht() };
        }

        /// <summary>
        /// qgojhw through qgojhz each parse the key and build a new kjmaki, so one qgojhs call
        /// parses the same key four times.
        /// </summary>
        internal static bool qgojhw(string licenseKey, kjmakb product, out string message)
        {
            var parsedKey = new kjmaub(licenseKey, product);
            var checker = new kjmaki(parsedKey);
            if (!checker.dbrwus(product, out message)) return false;
            message = null;
            return true;
        }

        internal static bool qgojhx(string licenseKey, kjmakb product, out string message)
        {
            var parsedKey = new kjmaub(licenseKey, product);
            var checker = new kjmaki(parsedKey);
            if (!checker.dbrwuu(product, out message)) return false;
            message = null;
            return true;
        }

        internal static bool qgojhy(string licenseKey, kjmakb product)
        {
            var parsedKey = new kjmaub(licenseKey, product);
            var checker = new kjmaki(parsedKey);
            // Passes product.vxqiyb along with the product itself to the checker.
            return checker.dbrwuw(product.vxqiyb, product);
        }

        internal static bool qgojhz(string licenseKey, kjmakb product)
        {
            var parsedKey = new kjmaub(licenseKey, product);
            var checker = new kjmaki(parsedKey);
            return checker.dbrwuy(product.vxqiyb, product);
        }

        /// <summary>
        /// qgojia and qgojib both forward unchanged to kjmath.tdahwt.
        /// </summary>
        internal static void qgojia(string licenseKey, kjmakb product)
        {
            kjmath.tdahwt(licenseKey, product);
        }

        internal static void qgojib(string licenseKey, kjmakb product)
        {
            kjmath.tdahwt(licenseKey, product);
        }

        /// <summary>
        /// Only null or empty count as missing; a whitespace key goes on to the later checks. The
        /// message for a missing key comes from kjmatv.phqurb.
        /// </summary>
        private static bool IsKeyMissing(string licenseKey, kjmakb product, out string message)
        {
            if (licenseKey == null || licenseKey == "")
            {
                message = kjmatv.phqurb(product);
                return true;
            }
            else
            {
                message = null;
                return false;
            }
        }

        /// <summary>
        /// kjmati.nsduln reports success, so its result is inverted to match the "Fails"
        /// convention.
        /// </summary>
        private static bool FailsProductCheck(kjmakb product, out string message)
        {
            return !kjmati.nsduln(product, out message);
        }

        /// <summary>
        /// A false result and a LicensingException both count as failure. If no message was
        /// supplied, a generic one is built, including the exception text when there is one. Other
        /// exception types propagate to the caller.
        /// </summary>
        private static bool FailsKeyValidation(string licenseKey, kjmakb product, out string message)
        {
            message = null;
            try
            {
                if (!kjmati.nsdulo(licenseKey, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildLicenseRequiredMessage(product);
                    }

                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildLicenseRequiredMessage(product, exception.Message);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Fails only when kjmaub.mqychq says the key needs this check and kjmaud.bssvvg disallows
        /// the environment. Any other key passes regardless of environment.
        /// </summary>
        private static bool FailsEnvironmentCheck(string licenseKey, out string message)
        {
            var environmentAllowed = kjmaud.bssvvg();
            if (kjmaub.mqychq(licenseKey) && !environmentAllowed)
            {
                message = kjmatv.phqurg(environmentAllowed);
                return true;
            }

            message = null;
            return false;
        }

        /// <summary>
        /// kjmatj.cbsbbi returning true already means a restriction was hit, so its result is
        /// passed through without inversion.
        /// </summary>
        private static bool FailsRestrictionCheck(string licenseKey, kjmakb product, out string message)
        {
            if (kjmatj.cbsbbi(licenseKey, product, out message))
            {
                return true;
            }

            return false;
        }

        private static bool FailsDeploymentCheck(string licenseKey, kjmakb product, out string message)
        {
            message = null;
            try
            {
                // The || short-circuits, so kjmasg.ybmetw runs only after kjmakj.totjfx succeeds.
                if (!kjmakj.totjfx(licenseKey, product, out message) || !kjmasg.ybmetw(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildLicenseRequiredMessage(product);
                    }

                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildLicenseRequiredMessage(product, exception.Message);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Expiry is signalled only by kjmamc.mdtxyy throwing LicensingException. Its text becomes
        /// the message that qgojhj inspects for the "expired" prefix.
        /// </summary>
        private static bool FailsExpiryCheck(string licenseKey, kjmakb product, out string message)
        {
            try
            {
                kjmamc.mdtxyy(licenseKey, product);
            }
            catch (LicensingException exception)
            {
                message = exception.Message;
                return true;
            }

            message = null;
            return false;
        }

        /// <summary>
        /// Blank details add nothing. "bad key" becomes the suffix ` Details: "bad key".` before
        /// kjmatv.phqurc formats the final text.
        /// </summary>
        private static string BuildLicenseRequiredMessage(kjmakb product, string details = "")
        {
            var detailText = string.IsNullOrWhiteSpace(details) ? "" : " Details: \"" + details + "\".";
            return kjmatv.phqurc(product, detailText);
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class iauobr
    {
        /// <summary>
        /// Maps a product name to the key found in settings. An empty string records that no key
        /// was found.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> keyCache = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Holds the result of the last full validation for each key and license type. It is
        /// cleared whenever nrihru changes.
        /// </summary>
        private static readonly ConcurrentDictionary<(string licenseKey, iaunsn licenseType), bool> validationCache = new ConcurrentDictionary<(string licenseKey, iaunsn licenseType), bool>();
        private static bool isValidated = false;
        private static readonly object syncRoot = new object();
        private static string currentLicenseKey = null;
        private static bool licensingDisabled = false;

        /// <summary>
        /// Confirms if licensing is disabled. While set, every license check fails.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool nrihrt
        {
            get => licensingDisabled;
            set => licensingDisabled = value;
        }

        /// <summary>
        /// Gets or sets the license key.
        /// </summary>
        /// <value>
        /// Setting a different value clears the results of earlier validations.
        /// </value>
        public static string nrihru
        {
            get => currentLicenseKey;
            set
            {
                // This call runs on every assignment, even when the value is unchanged.
                iauocg.tskmxm();
                // Assigning the same key keeps the cached results. Only a different value,
                // including null, resets them.
                if (currentLicenseKey != value)
                {
                    currentLicenseKey = value;
                    isValidated = false;
                    validationCache.Clear();
                }
            }
        }

        /// <summary>
        /// Validates the configured license key for the given license type, reusing an earlier successful validation.
        /// </summary>
        public static bool kqduyg(iaunsn ltmicy, bool ltmicz = false)
        {
            // The disabled flag is checked before the cached success, so disabling licensing
            // overrides an earlier successful validation.
            if (nrihrt)
                return false;

            lock (syncRoot)
            {
                // isValidated is a single flag for every key and license type. After any
                // successful kqduyh call, this method returns true for any ltmicy until nrihru
                // changes to a different value.
                if (isValidated)
                    return true;
            }

            // The key comes from kqduyn, which may itself set nrihru and so clear isValidated and
            // validationCache before the chain runs.
            return kqduyh(ltmicy, kqduyn(ltmicy), out _, ltmicz);
        }

        /// <summary>
        /// Validates if the license key is correct for the selected product
        /// </summary>
        public static bool kqduyh(iaunsn ltmicy, string ltmicz, out string ltmida, bool ltmidb = false)
        {
            if (nrihrt)
            {
                ltmida = iauogg.iuvhds(137196);
                return false;
            }

            // A null or empty key fails here and nothing is stored in validationCache.
            // Whitespace-only keys are not caught here.
            if (kqduza(ltmicz, ltmicy, out ltmida))
                return false;

            // Only a cached success short-circuits. A cached false is ignored, so a key that
            // failed earlier runs the whole chain again on every call.
            if (validationCache.TryGetValue((ltmicz, ltmicy), out bool cached) && cached)
                return true;

            if (kqduzb(ltmicy, out ltmida))
            {
                validationCache.AddOrUpdate((ltmicz, ltmicy), false, (_, _) => false);
                return false;
            }

            if (kqduze(ltmicz, ltmicy, out ltmida))
            {
                validationCache.AddOrUpdate((ltmicz, ltmicy), false, (_, _) => false);
                return false;
            }

            if (kqduzd(ltmicz, out ltmida))
            {
                validationCache.AddOrUpdate((ltmicz, ltmicy), false, (_, _) => false);
                return false;
            }

            if (kqduzg(ltmicz, ltmicy, out ltmida))
            {
                // With ltmidb set, a kqduzg failure whose message starts with the given prefix is
                // only logged, and the chain carries on to the later checks. Any other kqduzg
                // failure is cached as false.
                if (ltmidb && ltmida != null && ltmida.StartsWith(iauogg.iuvhds(136748)))
                {
                    IronSoftware.Logger.Log($"License key for {ltmicy.tkntnp}{iauogg.iuvhds(136725)}", (ConsoleColor)iauogh.iuvhdv(9));
                }
                else
                {
                    validationCache.AddOrUpdate((ltmicz, ltmicy), false, (_, _) => false);
                    return false;
                }
            }

            if (kqduzc(ltmicz, ltmicy, out ltmida))
            {
                validationCache.AddOrUpdate((ltmicz, ltmicy), false, (_, _) => false);
                return false;
            }

            if (kqduzf(ltmicz, ltmicy, out ltmida))
            {
                validationCache.AddOrUpdate((ltmicz, ltmicy), false, (_, _) => false);
                return false;
            }

            // The order of the checks matters: each one returns on the first failure with its own
            // message in ltmida. Success is recorded both in the global flag and per key and
            // license type.
            isValidated = true;
            validationCache.AddOrUpdate((ltmicz, ltmicy), true, (_, _) => true);
            return true;
        }

        /// <summary>
        /// Looks up a license key setting by name for the given assembly, also trying the lower-case name and a variant with one character replaced.
        /// </summary>
        public static string kqduyi(string ltmicy, Assembly ltmicz)
        {
            string value = null;
            try
            {
                iaunsp reader = new iaunsp();
                value = reader.bfsxsk(ltmicy, ltmicz);
                if (false == string.IsNullOrWhiteSpace(value)) return value;
                value = reader.bfsxsk(ltmicy.ToLowerInvariant(), ltmicz);
                if (false == string.IsNullOrWhiteSpace(value)) return value;
                // The last attempt swaps one separator character for another. An empty result is
                // returned here as is, so the caller has to treat "" like null.
                value = reader.bfsxsk(ltmicy.Replace((char)iauogh.iuvhdv(78), (char)iauogh.iuvhdv(93)), ltmicz);
                return value;
            }
            catch (Exception exception)
            {
                // A failing settings read is logged and reported as no key, not as an error.
                IronSoftware.Logger.Log("Error getting license key", exception, (ConsoleColor)iauogh.iuvhdv(38));
            }

            return null;
        }

        /// <summary>
        /// Checks if the current runtime environment is development environment.
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool kqduyj() => kqduyk();

        /// <summary>
        /// Confirms if the runtime is in a development machine.
        /// </summary>
        public static bool kqduyk()
        {
            // A disabled licensing state always reports a non-development machine.
            if (!nrihrt)
                return iauocp.ltrgru();

            return false;
        }

        /// <summary>
        /// Validates the current license key for the specified license type and throws a LicensingException if
        /// validation fails.
        /// </summary>
        /// <param name="ltmicy">The license type to validate against.</param>
        /// <param name="ltmicz">An optional license key to validate. If this value is null or consists only of whitespace, the
        /// configured license key is used.</param>
        /// <exception cref="LicensingException">Thrown if licensing is disabled or the license is not valid for the specified license type.</exception>
        public static void kqduyl(iaunsn ltmicy, string ltmicz = null)
        {
            if (nrihrt)
            {
                // When licensing is disabled, the exception is built from the license type and not
                // from a message.
                throw new LicensingException(ltmicy);
            }

            // Whitespace-only or null keys are replaced by the configured key, which may itself be
            // null and then fail the empty-key check.
            ltmicz = string.IsNullOrWhiteSpace(ltmicz) ? kqduyn(ltmicy) : ltmicz;
            if (!kqduyh(ltmicy, ltmicz, out string ltmida, false))
            {
                // A failure without a message still throws, with an empty text.
                throw new LicensingException(ltmida ?? "");
            }
        }

        /// <summary>
        /// Parses the date action of the license
        /// </summary>
        /// <param name="ltmicy">The raw license key</param>
        /// <returns>a null DateTime in the case parsing fail or a valid one</returns>
        public static DateTime? kqduym(string ltmicy)
        {
            if (string.IsNullOrWhiteSpace(ltmicy)) return null;
            try
            {
                return iauocn.aunrjc(ltmicy);
            }
            catch
            {
                // Any parsing exception is turned into null, so callers cannot tell a malformed
                // key from one without a date.
                DateTime? ltmida = default;
                return ltmida;
            }
        }

        /// <summary>
        /// Gets the license key from the property, from keys found earlier, or from the configured settings.
        /// </summary>
        public static string kqduyn(iaunsn ltmicy)
        {
            // 1. Check the property.
            string licenseKey = (nrihru ?? "").Trim();
            if (licenseKey != null && licenseKey != "")
            {
                IronSoftware.Logger.Log(iauogg.iuvhds(137429), (ConsoleColor)iauogh.iuvhdv(9));
                return licenseKey;
            }

            // 2. Check the keys found earlier.
            if (keyCache.TryGetValue(ltmicy.tkntnp, out string cachedKey))
                return cachedKey;

            // 3. Check the product-specific setting.
            string settingName = $"{ltmicy.tkntnp}_LicenseKey";
            // The product-specific setting is tried before the general one, so it wins when both
            // are set.
            licenseKey = kqduyi(settingName, ltmicy.tkntnn);

            if (licenseKey != null)
            {
                if (licenseKey != "")
                {
                    keyCache.AddOrUpdate(ltmicy.tkntnp, licenseKey, (_, _) => licenseKey);
                    // Assigning the found key to nrihru clears validationCache and isValidated,
                    // because the value differs from the earlier null or blank property. On the
                    // next call, step 1 returns it directly.
                    nrihru = licenseKey;
                    IronSoftware.Logger.Log(iauogg.iuvhds(138012), (ConsoleColor)iauogh.iuvhdv(9));
                    return licenseKey;
                }
            }

            // 4. Check the general setting.
            settingName = iauogg.iuvhds(138079);
            licenseKey = kqduyi(settingName, ltmicy.tkntnn);

            if (licenseKey != null)
            {
                if (licenseKey != "")
                {
                    keyCache.AddOrUpdate(ltmicy.tkntnp, licenseKey, (_, _) => licenseKey);
                    nrihru = licenseKey;
                    IronSoftware.Logger.Log(iauogg.iuvhds(138172), (ConsoleColor)iauogh.iuvhdv(9));
                    return licenseKey;
                }
            }

            // TryAdd keeps any key another thread stored in the meantime. It only records a miss
            // for this product name.
            keyCache.TryAdd(ltmicy.tkntnp, "");

            return null;
        }

        /// <summary>
        /// Starts the trial period for a license type on first use and reports whether it has run out.
        /// </summary>
        /// <returns>true once the end of the trial period has been reached; otherwise, false.</returns>
        public static bool kqduyo(iaunsn ltmicy, int ltmicz)
        {
            // The record is looked up by product name, with null treated as "", and by the same
            // value that is stored in qaumnz.
            iauocd activation = iauodt<iauocd>.ljumsm(ltmicy.tkntnp ?? "", iauocg.tskmxj());
            if (activation is null)
            {
                // First use stores a new record that ends ltmicz days from now. The trial has just
                // started, so it is reported as not run out.
                activation = new iauocd
                {
                    fknujv = ltmicy.tkntnp,
                    qaumoa = DateTime.UtcNow.AddDays(ltmicz),
                    qaumnz = iauocg.tskmxj()
                };
                activation.ljumso();
                return false;
            }

            // A stored record without an end date is given one now, which restarts the count from
            // today.
            if (activation.qaumoa is null)
            {
                activation.qaumoa = DateTime.UtcNow.AddDays(ltmicz);
                activation.ljumso();
                return false;
            }

            var trialEnd = activation.qaumoa.Value;
            // Only the calendar dates are compared, in UTC. For example, a trial ending 3 days and
            // 1 hour from now leaves 3 whole days, and the hours are ignored.
            var remaining = (trialEnd.Date - DateTime.UtcNow.Date);
            return remaining.TotalDays <= iauogh.iuvhdy(0);
        }

        /// <summary>
        /// Gets the expiration action or <c>null</c> if the date cannot be parsed
        /// </summary>
        public static string kqduyp(string ltmicy)
        {
            if (string.IsNullOrWhiteSpace(ltmicy)) return null;
            try
            {
                return iauocn.aunriz(ltmicy);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs a sequential chain of validation checks using the specified license key and type.
        /// </summary>
        /// <param name="ltmicy">The license key to validate.</param>
        /// <param name="ltmicz">The license type to validate the key against.</param>
        /// <param name="ltmida">When this method returns, contains a message describing why the license key failed, or null if all checks passed.</param>
        /// <returns>true if every check passes; otherwise, false.</returns>
        internal static bool kqduyq(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            if (!kqduyu(ltmicy, ltmicz, out ltmida)) return false;

            if (!kqduyv(ltmicy, ltmicz, out ltmida)) return false;

            // The message describes the check itself and not the license type, unlike the messages
            // from kqduyr.
            if (!kqduyw(ltmicy, ltmicz))
            {
                ltmida = iauogg.iuvhds(137832);
                return false;
            }

            if (!kqduyx(ltmicy, ltmicz))
            {
                ltmida = iauogg.iuvhds(137902);
                return false;
            }

            ltmida = null;
            return true;
        }

        /// <summary>
        /// Parses a license key and runs its checks for the given license type.
        /// </summary>
        /// <param name="ltmicy">The license key to parse and validate.</param>
        /// <param name="ltmicz">An <see cref="iaunsn"/> indicating the product or license feature set to validate against.</param>
        /// <param name="ltmida">When the method returns, contains an error message describing why validation failed, or null if validation succeeds.</param>
        /// <returns>true if the license key is valid for the specified license feature; otherwise, false.</returns>
        internal static bool kqduyr(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            iauocn parsedKey = new(ltmicy, ltmicz);
            iaunsu validator = new(parsedKey);
            if (!validator.nbojvj(ltmicz, out ltmida)) return false;
            if (!validator.nbojvl(ltmicz, out ltmida)) return false;
            if (!validator.nbojvn())
            {
                ltmida = iauoch.kibbtj(ltmicz, iauogg.iuvhds(137943));
                return false;
            }

            if (!validator.nbojvp())
            {
                var message = iauogg.iuvhds(138592);
                ltmida = iauoch.kibbtj(ltmicz, message);
                return false;
            }
            ltmida = null;
            return true;
        }

        /// <summary>
        /// Validates the first entry of a delimited string of license keys.
        /// </summary>
        /// <param name="ltmicy">The string of license keys.</param>
        internal static bool kqduys(string ltmicy)
        {
            // Whitespace-only input is not rejected here and goes on to the parsing step.
            if (ltmicy == null || ltmicy == "")
                return false;

            // Only the first entry decides the license type. The full string, with all its
            // entries, is what kqduyr validates.
            var firstEntry = ltmicy.Split(new[] { (char)iauogh.iuvhdv(78) })[0];
            iaunsn licenseType = new iauocm(firstEntry);
            return kqduyr(ltmicy, licenseType, out _);
        }

        /// <summary>
        /// Provides details on a license key in regards to blocking and if it has expired.
        /// </summary>
        /// <param name="ltmicy">The license key to test.</param>
        /// <param name="ltmicz">The <see cref="iaunsn"/> of the product license required.</param>
        /// <param name="ltmida">When this method returns, contains an error message describing why the license key is not valid, if applicable;</param>
        /// <returns>A <see cref="iauocs"/> object containing validation status and license metadata.</returns>
        internal static iauocs kqduyt(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            if (!kqduyr(ltmicy, ltmicz, out ltmida))
            {
                return new iauocs
                {
                    elrdcg = false,
                    elrdcf = ltmida
                };
            }
            else
            {
                // The key is parsed again only after a successful validation, to read the metadata
                // for the result.
                iauocn parsedKey = new(ltmicy, ltmicz);
                return new iauocs
                {
                    elrdcg = true,
                    elrdch = parsedKey.aunrjd()
                };
            }
        }

        /// <summary>
        /// Validates a license key for any suite product; if no errors are found it returns true
        /// </summary>
        /// <returns>valid = true or invalid = false</returns>
        internal static bool kqduyu(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            iauocn parsedKey = new(ltmicy, ltmicz);
            iaunsu validator = new(parsedKey);
            if (!validator.nbojvi(ltmicz, out ltmida)) return false;
            ltmida = null;
            return true;
        }

        /// <summary>
        /// Validates the license key with the second suite check
        /// </summary>
        /// <returns>valid = true or invalid = false</returns>
        internal static bool kqduyv(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            iauocn parsedKey = new(ltmicy, ltmicz);
            iaunsu validator = new(parsedKey);
            if (!validator.nbojvk(ltmicz, out ltmida))
                return false;
            ltmida = null;
            return true;
        }

        internal static bool kqduyw(string ltmicy, iaunsn ltmicz)
        {
            iauocn parsedKey = new(ltmicy, ltmicz);
            iaunsu validator = new(parsedKey);
            return validator.nbojvm(ltmicz.tkntno, ltmicz);
        }

        internal static bool kqduyx(string ltmicy, iaunsn ltmicz)
        {
            iauocn parsedKey = new(ltmicy, ltmicz);
            iaunsu validator = new(parsedKey);
            return validator.nbojvo(ltmicz.tkntno, ltmicz);
        }

        internal static void kqduyy(string ltmicy, iaunsn ltmicz)
        {
            iauobt.dwoxpc(ltmicy, ltmicz);
        }

        internal static void kqduyz(string ltmicy, iaunsn ltmicz)
        {
            iauobt.dwoxpc(ltmicy, ltmicz);
        }

        private static bool kqduza(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            if (ltmicy == null || ltmicy == "")
            {
                ltmida = iauoch.kibbti(ltmicz);
                return true;
            }
            else
            {
                ltmida = null;
                return false;
            }
        }

        private static bool kqduzb(iaunsn ltmicy, out string ltmicz)
        {
            return iauobu.kvmsro(ltmicy, out ltmicz) == false;
        }

        private static bool kqduzc(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            ltmida = null;

            try
            {
                // A failure without a message of its own gets the generic message, so ltmida is
                // never empty when this returns true.
                if (!iauobu.kvmsrp(ltmicy, ltmicz, out ltmida))
                {
                    if (string.IsNullOrEmpty(ltmida))
                        ltmida = kqduzh(ltmicz);

                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(ltmida))
                    ltmida = kqduzh(ltmicz, exception.Message);

                return true;
            }

            return false;
        }

        private static bool kqduzd(string ltmicy, out string ltmicz)
        {
            var environmentCheck = iauocp.ltrgrv();

            // This fails only when the key matches aunrja and the environment check returns false.
            // Keys that do not match pass, whatever the environment.
            if (iauocn.aunrja(ltmicy) && false == environmentCheck)
            {
                ltmicz = iauoch.kibbtn(environmentCheck);
                return true;
            }
            else
            {
                ltmicz = null;
                return false;
            }
        }

        private static bool kqduze(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            if (iauobv.rkdpcz(ltmicy, ltmicz, out ltmida))
            {
                return true;
            }

            return false;
        }

        private static bool kqduzf(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            ltmida = null;

            try
            {
                // The second check runs only when the first one passes. A failure in either gives
                // the same generic message unless the first one set its own.
                if (!iaunsv.jnicxz(ltmicy, ltmicz, out ltmida) || !iauoas.rwcrcd(ltmicy, ltmicz))
                {
                    if (string.IsNullOrEmpty(ltmida))
                        ltmida = kqduzh(ltmicz);

                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(ltmida))
                    ltmida = kqduzh(ltmicz, exception.Message);

                return true;
            }

            return false;
        }

        private static bool kqduzg(string ltmicy, iaunsn ltmicz, out string ltmida)
        {
            try
            {
                // A failure is signalled only through LicensingException, and its message becomes
                // the reason. Other exceptions are passed on.
                iaunuo.rkxmnn(ltmicy, ltmicz);
            }
            catch (LicensingException exception)
            {
                ltmida = exception.Message;
                return true;
            }
            ltmida = null;
            return false;
        }

        private static string kqduzh(iaunsn ltmicy, string ltmicz = "")
        {
            // Without extra text, the detail is left empty and only the generic message for the
            // license type remains.
            var detail = string.IsNullOrWhiteSpace(ltmicz)
                ? ""
                : iauogg.iuvhds(138653) + ltmicz + iauogg.iuvhds(138727);

            return iauoch.kibbtj(ltmicy, detail);
        }
    }
}

/*
 * Validates license keys for a product described by a poxgvl value. A chain of small static
 * classes hands a seed, a key and the product along, from dkueou through to poxheo.xrlvyl. Each
 * step reduces the seed by a modulus and may return early; otherwise it forwards to the next step,
 * and the last step passes the key to poxhep.kerumy. poxhep holds the shared state: a key set in
 * code, a per-product key cache, a verified flag and the aeewus switch that short-circuits most
 * checks. kerumi runs a fixed sequence of checks, kerumo locates the key, and kerumm turns a
 * failed check into a LicensingException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class poxheh
    {
        /// <summary>
        /// First link of the chain; the seed, key and product are forwarded unchanged in meaning,
        /// only the seed being reduced before it reaches poxhei.udtgry.
        /// </summary>
        internal static bool dkueou(ulong seed, string key, poxgvl product)
        {
            // Reducing modulo a fixed value keeps the seed within that modulus, so every later
            // comparison works on a bounded number however large the caller's seed was.
            seed %= (ulong)poxhig.pcwoxs(1280);
            if ((decimal)seed < poxhig.pcwoxs(171))
            {
                // Within the lower range, the seed is XORed with a constant only when its
                // remainder by a second value is below a third, so only some seeds are altered.
                if (seed % (ulong)poxhig.pcwoxs(265) < (ulong)poxhig.pcwoxs(281)) seed ^= (ulong)poxhig.pcwoxs(1281);
                string? digits = (seed % (ulong)poxhig.pcwoxs(1282)).ToString(poxhif.pcwoxp(117857));
                // Early exit: the digit string plus a suffix is measured by character count, and
                // when it is shorter than a threshold the method returns without reaching the rest
                // of the chain.
                if ((digits + poxhif.pcwoxp(117861)).ToArray().Count() < poxhig.pcwoxs(4)) return poxhig.pcwoxs(1) != 0;
            }

            // Passes the reduced (and possibly XORed) seed on, not the caller's original value.
            return poxhei.udtgry(seed, key, product);
        }
    }

    internal static class poxhei
    {
        /// <summary>
        /// Second link; it repeats the reduce, compare and early-exit pattern with its own
        /// constants before calling poxhej.obtjov.
        /// </summary>
        internal static bool udtgry(ulong seed, string key, poxgvl product)
        {
            seed %= (ulong)poxhig.pcwoxs(1283);
            if ((decimal)seed < poxhig.pcwoxs(146))
            {
                if (seed % (ulong)poxhig.pcwoxs(137) < (ulong)poxhig.pcwoxs(264)) seed ^= (ulong)poxhig.pcwoxs(1284);
                string? digits = (seed % (ulong)poxhig.pcwoxs(1285)).ToString(poxhif.pcwoxp(117887));
                if ((digits + poxhif.pcwoxp(117827)).ToArray().Count() < poxhig.pcwoxs(4)) return poxhig.pcwoxs(1) != 0;
            }

            // The seed handed on is the one reduced by this link's modulus, so each link sees a
            // value already bounded by the previous one.
            return poxhej.obtjov(seed, key, product);
        }
    }

    internal static class poxhej
    {
        /// <summary>
        /// Third link; same pattern with its own constants, forwarding to poxhek.dxkfqc.
        /// </summary>
        internal static bool obtjov(ulong seed, string key, poxgvl product)
        {
            seed %= (ulong)poxhig.pcwoxs(1286);
            if ((decimal)seed < poxhig.pcwoxs(163))
            {
                if (seed % (ulong)poxhig.pcwoxs(147) < (ulong)poxhig.pcwoxs(185)) seed ^= (ulong)poxhig.pcwoxs(1287);
                string? digits = (seed % (ulong)poxhig.pcwoxs(1288)).ToString(poxhif.pcwoxp(117850));
                if ((digits + poxhif.pcwoxp(117854)).ToArray().Count() < poxhig.pcwoxs(4)) return poxhig.pcwoxs(1) != 0;
            }

            return poxhek.dxkfqc(seed, key, product);
        }
    }

    internal static class poxhek
    {
        /// <summary>
        /// Fourth link; same pattern with its own constants, forwarding to poxhel.fuqdfq.
        /// </summary>
        internal static bool dxkfqc(ulong seed, string key, poxgvl product)
        {
            seed %= (ulong)poxhig.pcwoxs(1289);
            if ((decimal)seed < poxhig.pcwoxs(96))
            {
                if (seed % (ulong)poxhig.pcwoxs(102) < (ulong)poxhig.pcwoxs(136)) seed ^= (ulong)poxhig.pcwoxs(1290);
                string? digits = (seed % (ulong)poxhig.pcwoxs(1291)).ToString(poxhif.pcwoxp(117944));
                if ((digits + poxhif.pcwoxp(117948)).ToArray().Count() < poxhig.pcwoxs(4)) return poxhig.pcwoxs(1) != 0;
            }

            return poxhel.fuqdfq(seed, key, product);
        }
    }

    internal static class poxhel
    {
        /// <summary>
        /// Fifth link; same pattern with its own constants, forwarding to poxhem.rlcqts.
        /// </summary>
        internal static bool fuqdfq(ulong seed, string key, poxgvl product)
        {
            seed %= (ulong)poxhig.pcwoxs(1292);
            if ((decimal)seed < poxhig.pcwoxs(117))
            {
                if (seed % (ulong)poxhig.pcwoxs(389) < (ulong)poxhig.pcwoxs(270)) seed ^= (ulong)poxhig.pcwoxs(1293);
                string? digits = (seed % (ulong)poxhig.pcwoxs(1294)).ToString(poxhif.pcwoxp(117908));
                if ((digits + poxhif.pcwoxp(117984)).ToArray().Count() < poxhig.pcwoxs(4)) return poxhig.pcwoxs(1) != 0;
            }

            return poxhem.rlcqts(seed, key, product);
        }
    }

    internal static class poxhem
    {
        /// <summary>
        /// Sixth link; same pattern with its own constants, forwarding to poxhen.fmivji.
        /// </summary>
        internal static bool rlcqts(ulong seed, string key, poxgvl product)
        {
            seed %= (ulong)poxhig.pcwoxs(1295);
            if ((decimal)seed < poxhig.pcwoxs(126))
            {
                if (seed % (ulong)poxhig.pcwoxs(142) < (ulong)poxhig.pcwoxs(265)) seed ^= (ulong)poxhig.pcwoxs(1296);
                string? digits = (seed % (ulong)poxhig.pcwoxs(1297)).ToString(poxhif.pcwoxp(118002));
                if ((digits + poxhif.pcwoxp(117955)).ToArray().Count() < poxhig.pcwoxs(4)) return poxhig.pcwoxs(1) != 0;
            }

            return poxhen.fmivji(seed, key, product);
        }
    }

    internal static class poxhen
    {
        /// <summary>
        /// Seventh link; same pattern with its own constants, forwarding to poxheo.xrlvyl, the last
        /// link.
        /// </summary>
        internal static bool fmivji(ulong seed, string key, poxgvl product)
        {
            seed %= (ulong)poxhig.pcwoxs(1298);
            if ((decimal)seed < poxhig.pcwoxs(123))
            {
                if (seed % (ulong)poxhig.pcwoxs(242) < (ulong)poxhig.pcwoxs(259)) seed ^= (ulong)poxhig.pcwoxs(1299);
                string? digits = (seed % (ulong)poxhig.pcwoxs(1300)).ToString(poxhif.pcwoxp(117544));
                if ((digits + poxhif.pcwoxp(117507)).ToArray().Count() < poxhig.pcwoxs(4)) return poxhig.pcwoxs(1) != 0;
            }

            return poxheo.xrlvyl(seed, key, product);
        }
    }

    internal static class poxheo
    {
        /// <summary>
        /// Static flag shared by all calls; once set it is never cleared in this class, so a single
        /// match changes the outcome of every later call.
        /// </summary>
        internal static bool ysqvbo;
        /// <summary>
        /// Final link: it may return early based on ysqvbo, and otherwise delegates to the
        /// expiration check in poxhep.kerumy, ignoring the seed from then on.
        /// </summary>
        internal static bool xrlvyl(ulong seed, string key, poxgvl product)
        {
            // Adds the current millisecond, between 0 and 999, so the seed differs from call to
            // call.
            seed += (ulong)DateTime.Now.Millisecond;
            string? digits = seed.ToString() + string.Format(poxhif.pcwoxp(117524), key, seed.GetHashCode());
            // The flag is only assigned while it is still false, which makes it latch: later calls
            // cannot reset it.
            if (!ysqvbo) ysqvbo = digits == seed.ToString(poxhif.pcwoxp(117619));
            if (ysqvbo)
            {
                string? text = string.Format(poxhif.pcwoxp(117621), seed.GetHashCode());
                text.Substring(poxhig.pcwoxs(1), text.Length -poxhig.pcwoxs(0));

                // While the flag is set, the key is never passed to kerumy.
                return poxhig.pcwoxs(0) != 0;
            }

            // Only the key and product reach the expiration check; the seed plays no further part.
            return poxhep.kerumy(key, product);
        }
    }

    /// <summary>
    /// Licensing settings and checks.
    /// </summary>
    internal static class poxhep
    {
        /// <summary>
        /// License keys found per product.
        /// </summary>
        private static readonly Dictionary<string, string> keyCache = new();

        /// <summary>
        /// Whether the current key has been checked.
        /// </summary>
        private static bool verified = poxhig.pcwoxs(1) != 0;

        /// <summary>
        /// Lock
        /// </summary>
        private static readonly object syncRoot = new();

        /// <summary>
        /// License key set in code.
        /// </summary>
        private static string? licenseKey = null;

        /// <summary>
        /// Hidden switch for the licensing checks.
        /// </summary>
        private static bool debugExceptions = poxhig.pcwoxs(1) != 0;

        /// <summary>
        /// Hidden switch for the licensing checks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool aeewus { get => debugExceptions; set => debugExceptions = value; }

        /// <summary>
        /// License key set in code.
        /// </summary>
        public static string? aeewut { get => licenseKey;
            // Setting a different key clears the verified state so the next kerumh call checks
            // again; setting the same key keeps the earlier result.
            set
            {
                if (licenseKey != value)
                {
                    verified = poxhig.pcwoxs(1) != 0;
                    licenseKey = value;
                }
            }
        }

        /// <summary>
        /// Checks the license of the product once.
        /// </summary>
        public static bool kerumh(poxgvl product)
        {
            // When the aeewus switch is on, the method returns before reading the verified flag or
            // looking for a key.
            if (aeewus) return poxhig.pcwoxs(1) != 0;
            // The lock guards only the read of the verified flag; the full check below runs
            // outside it.
            lock (syncRoot)
            {
                if (verified) return poxhig.pcwoxs(0) != 0;
            }

            // The key comes from kerumo, which may return null when no key is set in code or found
            // in the assembly.
            return kerumi(product, kerumo(product), out _);
        }

        /// <summary>
        /// Checks the license key.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <param name="key">The license key.</param>
        /// <param name="error">The licensing error, if any.</param>
        public static bool kerumi(poxgvl product, string key, out string? error)
        {
            // With aeewus on, every check is skipped and the error is a fixed message from poxhif.
            if (aeewus)
            {
                error = poxhif.pcwoxp(117624);

                return poxhig.pcwoxs(1) != 0;
            }

            // Checks run in a fixed order and the first that returns true ends the method with
            // that check's error, so for example a blank key is reported before any stored license
            // or format problem is looked at.
            if (CheckKeyBlank(key, product, out error)) return poxhig.pcwoxs(1) != 0;

            if (CheckStoredLicense(product, out error)) return poxhig.pcwoxs(1) != 0;

            if (CheckKeyFormat(key, product, out error)) return poxhig.pcwoxs(1) != 0;

            if (CheckDevelopmentKey(key, out error)) return poxhig.pcwoxs(1) != 0;

            if (CheckKeyRevoked(key, product, out error)) return poxhig.pcwoxs(1) != 0;

            if (CheckKeyAccepted(key, product, out error)) return poxhig.pcwoxs(1) != 0;

            if (CheckKeyProduct(key, product, out error)) return poxhig.pcwoxs(1) != 0;

            // Reached only when no check stopped the sequence; verified is then recorded, which
            // lets kerumh return without repeating the work.
            verified = poxhig.pcwoxs(0) != 0;

            return poxhig.pcwoxs(0) != 0;
        }

        /// <summary>
        /// Gets safely the key from the assembly.
        /// </summary>
        /// <param name="name">The key name.</param>
        /// <param name="assembly">The target.</param>
        /// <returns></returns>
        public static string? kerumj(string? name, Assembly assembly)
        {
            // Any exception from the lookups is logged and turns into a null result instead of
            // reaching the caller.
            try
            {
                poxgvn assemblyLicenseKeyHolder = new();
                string? licenseKey;

                // The loop body runs once: it either returns a key or hits the break.
                while (true)
                {
                    // The lookup tries the given name first, then its lower-case form, then the
                    // name with one character replaced by another.
                    licenseKey = assemblyLicenseKeyHolder.hxickp(name, assembly);
                    if (!string.IsNullOrWhiteSpace(licenseKey)) return licenseKey;

                    // If the first lookup was blank and name is null, this line throws, which the
                    // catch below logs before returning null.
                    licenseKey = assemblyLicenseKeyHolder.hxickp((name!.ToLowerInvariant()), assembly);
                    if (!string.IsNullOrWhiteSpace(licenseKey)) return licenseKey;
                    // The last attempt's result is returned as is, even when blank.
                    licenseKey = assemblyLicenseKeyHolder.hxickp(name.Replace((char)poxhig.pcwoxs(59), (char)poxhig.pcwoxs(152)), assembly);
                    break;
                }

                return licenseKey;
            }
            catch (System.Exception exception)
            {
                IronSoftware.Logger.Log(poxhif.pcwoxp(117642), exception, (ConsoleColor)poxhig.pcwoxs(25));
            }

            return null;
        }

        /// <summary>
        /// Will report if developer machine is detected.
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases", false)]
        public static bool kerumk()
        {
            return keruml();
        }

        /// <summary>
        /// Will report if developer machine is detected.
        /// </summary>
        public static bool keruml()
        {
            // Development-machine detection is delegated to poxhfl.dxxxpf only while the aeewus
            // switch is off.
            if (!aeewus) return poxhfl.dxxxpf();

            return poxhig.pcwoxs(1) != 0;
        }

        /// <summary>
        /// Throws the exception.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <param name="key">The license key [optional]</param>
        /// <exception cref="IronSoftware.Exceptions.LicensingException"></exception>
        public static void kerumm(poxgvl product, string? key = null)
        {
            // With aeewus on, the exception is thrown unconditionally, built from the product
            // instead of an error message.
            if (aeewus) throw new IronSoftware.Exceptions.LicensingException(product);
            // An explicit non-blank key wins; otherwise the key comes from kerumo.
            string? target = string.IsNullOrWhiteSpace(key) ? kerumo(product) : key;

            if (!kerumi(product, target, out string? licensingError_)) throw new IronSoftware.Exceptions.LicensingException(licensingError_ ?? ""); // null coalescing is needed due to not enough null specificity
        }

        /// <summary>
        /// Converts the date.
        /// </summary>
        /// <param name="value">The value.</param>
        public static DateTime? kerumn(string? value)
        {
            // Blank input gives null without calling the parser; any exception from poxhfj.ciwatz
            // also gives null.
            if (string.IsNullOrWhiteSpace(value)) return new DateTime?();
            try
            {
                return poxhfj.ciwatz(value);
            }
            catch
            {
                return new DateTime?();
            }
        }

        /// <summary>
        /// Finds the key.
        /// </summary>
        public static string? kerumo(poxgvl product)
        {
            string? target = null;

            // A key set in code is trimmed and, when non-empty, is used before the cache or the
            // assembly is consulted.
            string? key = (aeewut ?? "")
                        .Trim();
            if (key != null && (key != ""))
            {
                IronSoftware.Logger.Log(poxhif.pcwoxp(117725), (ConsoleColor)poxhig.pcwoxs(8));

                return key;
            }

            // A placeholder empty string is cached before the lookup, so a later call for the same
            // product returns that empty string instead of null without searching again. Example:
            // the first call finds no key and returns null; the second call returns "".
            if (keyCache.ContainsKey(product.sspqru)) return keyCache[product.sspqru];
            keyCache.Add(product.sspqru, "");

            // The first assembly lookup uses a name built from the product's sspqru plus a fixed
            // suffix, in the product's sspqrs assembly.
            target = product.sspqru + poxhif.pcwoxp(117254);
            key = kerumj(target, product.sspqrs);

            if (key is not null && (key != ""))
            {
                keyCache[product.sspqru] = key;
                // Storing the found key through aeewut resets the verified flag, because the
                // code-set key changed.
                aeewut = key;
                IronSoftware.Logger.Log(poxhif.pcwoxp(117370), (ConsoleColor)poxhig.pcwoxs(8));

                return key;
            }

            // Fallback lookup under a fixed name shared by all products.
            target = poxhif.pcwoxp(117414);
            key = kerumj(target, product.sspqrs);

            if (key is not null && (key != ""))
            {
                keyCache[product.sspqru] = key;
                aeewut = key;
                IronSoftware.Logger.Log(poxhif.pcwoxp(117437), (ConsoleColor)poxhig.pcwoxs(8));

                return key;
            }

            return null;
        }

        /// <summary>
        /// Settings for trials
        /// </summary>
        public static bool kerump(poxgvl product, int days)
        {
            // Trial settings are loaded per product name (or "" when it is null) together with the
            // value from poxhfc.uaqwgj.
            poxhez settings = poxhgl<poxhez>.twujjk(product.sspqru ?? "", poxhfc.uaqwgj());
            // With no stored settings, a record is created that expires the given number of days
            // from now, saved, and the method returns without comparing dates.
            if (settings == null)
            {
                settings = new poxhez();

                settings.qmrhxj = poxhfc.uaqwgj();
                settings.ybgdms = product.sspqru;
                settings.qmrhxk = DateTime.UtcNow.AddDays(days);
                settings.twujjm();

                return poxhig.pcwoxs(1) != 0;
            }

            // A record without an expiry date gets one starting from now, the same way a new
            // record does.
            if (!settings.qmrhxk.HasValue)
            {
                settings.qmrhxk = DateTime.UtcNow.AddDays(days);
                settings.twujjm();

                return poxhig.pcwoxs(1) != 0;
            }

            DateTime fromFile = settings.qmrhxk!.Value;
            // Only the date parts are compared, so the time of day does not matter. Example: a
            // stored date ten calendar days ahead gives 10 TotalDays, whatever the hour.
            TimeSpan remaining = fromFile.Date - DateTime.UtcNow.Date;

            // The result depends on whether the remaining days are at or below the threshold from
            // poxhig.pcwoxv.
            return (!(remaining.TotalDays <= poxhig.pcwoxv(7)) ? 1 : 0) == poxhig.pcwoxs(1);
        }

        /// <summary>
        /// Reads the value safely.
        /// </summary>
        public static string? kerumq(string? value)
        {
            // Blank input gives null; a parsing exception from poxhfj.ciwatw is also turned into
            // null.
            if (string.IsNullOrWhiteSpace(value)) return null;
            try
            {
                return poxhfj.ciwatw(value);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Verify the license.
        /// </summary>
        /// <param name="key">The license key.</param>
        internal static bool kerumr(string key, poxgvl product, out string? error)
        {
            // The four checks run in order and stop at the first failure; the first two supply
            // their own error text, the last two get a fixed message here.
            if (!kerumv(key, product, out error)) return poxhig.pcwoxs(1) != 0;

            if (!kerumw(key, product, out error)) return poxhig.pcwoxs(1) != 0;

            if (!kerumx(key, product))
            {
                error = poxhif.pcwoxp(117033);

                return poxhig.pcwoxs(1) != 0;
            }

            if (!kerumy(key, product))
            {
                error = poxhif.pcwoxp(117011);

                return poxhig.pcwoxs(1) != 0;
            }

            error = null;

            return poxhig.pcwoxs(0) != 0;
        }

        /// <summary>
        /// Verifies the package information.
        /// </summary>
        /// <param name="key">The license key.</param>
        internal static bool kerums(string key, poxgvl product, out string? error)
        {
            string? target;
            // The key is wrapped in poxhfj and then poxgvs, and four package checks run in order
            // on that wrapper.
            poxhfj licenseKey = new(key, product);
            poxgvs packageInformation = new(licenseKey);
            if (!packageInformation.tkomap(product, out error)) return poxhig.pcwoxs(1) != 0;

            if (!packageInformation.tkomar(product, out error)) return poxhig.pcwoxs(1) != 0;

            // The last two checks give no error text, so one is built by poxhfd.qjcdsr from the
            // product and a fixed message.
            if (!packageInformation.tkomat())
            {
                target = poxhif.pcwoxp(117059);
                error = poxhfd.qjcdsr(product, target);

                return poxhig.pcwoxs(1) != 0;
            }

            if (!packageInformation.tkomav())
            {
                target = poxhif.pcwoxp(117181);
                error = poxhfd.qjcdsr(product, target);

                return poxhig.pcwoxs(1) != 0;
            }
       
            error = null;
            return poxhig.pcwoxs(0) != 0;
        }

        /// <summary>
        /// Validates format
        /// </summary>
        /// <param name="key">The license key.</param>
        internal static bool kerumt(string? key)
        {
            // The flag depends only on whether the key is non-null and non-empty, and it decides
            // the early return.
            bool blank = key is not null && key != "" ? poxhig.pcwoxs(1) != 0 : poxhig.pcwoxs(0) != 0;

            if (blank) return poxhig.pcwoxs(1) != 0;

            char[] separators = new char[poxhig.pcwoxs(0)];
            separators[poxhig.pcwoxs(1)] = (char)poxhig.pcwoxs(59);
            // The key is split on a single separator character and one part of it becomes the
            // product passed to kerums, in place of a caller-supplied product.
            var b = key!.Split(separators)[poxhig.pcwoxs(1)];
            poxhfi strings = new(b);
            return kerums(key, strings, out _);
        }

        /// <summary>
        /// Validate settings.
        /// </summary>
        internal static poxhfo kerumu(string key, poxgvl product, out string? error)
        {
            // A failed package check returns a result carrying the error; on success the result
            // carries the value from licenseKey.ciwaua instead.
            if (!kerums(key, product, out error))
                return new poxhfo { srbwlv = poxhig.pcwoxs(1) != 0, srbwlu = error };

            poxhfj licenseKey = new(key, product);

            return new poxhfo { srbwlv = poxhig.pcwoxs(0) != 0, srbwlw = licenseKey.ciwaua() };
        }

        /// <summary>
        /// Verifies the key.
        /// </summary>
        /// <param name="key">The license key.</param>
        internal static bool kerumv(string key, poxgvl product, out string? error)
        {
            // Each of these verifiers builds its own poxhfj and poxgvs from the key, so they share
            // no state and can be called in any order.
            poxhfj licenseKey = new(key, product);
            poxgvs packageKey = new(licenseKey);
            if (!packageKey.tkomao(product, out error)) return poxhig.pcwoxs(1) != 0;

            error = null;

            return poxhig.pcwoxs(0) != 0;
        }

        /// <summary>
        /// Verifies the signature.
        /// </summary>
        /// <param name="key">The license key.</param>
        internal static bool kerumw(string key, poxgvl product, out string? error)
        {
            poxhfj licenseKey = new(key, product);
            poxgvs signature = new(licenseKey);

            if (!signature.tkomaq(product, out error)) return poxhig.pcwoxs(1) != 0;

            error = null;

            return poxhig.pcwoxs(0) != 0;
        }

        /// <summary>
        /// Performs the signature check.
        /// </summary>
        /// <param name="key">The license key.</param>
        /// <param name="product">The product.</param>
        internal static bool kerumx(string key, poxgvl product)
        {
            poxhfj licenseKey = new(key, product);
            poxgvs cmd = new(licenseKey);

            // Passes the product's sspqrt value together with the product to the signature check.
            return cmd.tkomas(product.sspqrt, product);
        }

        /// <summary>
        /// Verifies the expiration.
        /// </summary>
        /// <param name="key">The license key.</param>
        /// <param name="product">The product.</param>
        internal static bool kerumy(string key, poxgvl product)
        {
            poxhfj licenseKey = new(key, product);
            poxgvs cmd = new(licenseKey);

            // Same inputs as kerumx, but checked through tkomau for expiration.
            return cmd.tkomau(product.sspqrt, product);
        }


        /// <param name="key">The license key.</param>
        internal static void kerumz(string key, poxgvl product)
        {
            // kerumz and keruna both forward unchanged to poxher.ygoggc.
            poxher.ygoggc(key, product);
        }

        /// <param name="key">The license key.</param>
        internal static void keruna(string key, poxgvl product)
        {
            poxher.ygoggc(key, product);
        }

        /// <summary>
        /// Checks that a key is given.
        /// </summary>
        /// <param name="key">The license key.</param>
        /// <param name="product">The product.</param>
        private static bool CheckKeyBlank(string key, poxgvl product, out string? error)
        {
            bool blank = key is not null && key != "" ? poxhig.pcwoxs(1) != 0 : poxhig.pcwoxs(0) != 0;

            if (blank)
            {
                // The error text for this case comes from poxhfd.qjcdsq for the product.
                error = poxhfd.qjcdsq(product);

                return poxhig.pcwoxs(0) != 0;
            }

            error = null;

            return poxhig.pcwoxs(1) != 0;
        }

        /// <summary>
        /// Maps the stored-license check from poxhes.mmuqio onto one of two return values while
        /// passing its error through.
        /// </summary>
        private static bool CheckStoredLicense(poxgvl product, out string? error) => (poxhes.mmuqio(product, out error) ? 1 : 0) == poxhig.pcwoxs(1);

        private static bool CheckKeyAccepted(string key, poxgvl product, out string? error)
        {
            // The error is cleared before the try so the out parameter is assigned even if the
            // call throws.
            error = null;
            try
            {
                if (!poxhes.mmuqip(key, product, out error))
                {
                    // A refusal with no message of its own gets a generic product error from
                    // BuildError.
                    if (string.IsNullOrEmpty(error)) error = BuildError(product);

                    return poxhig.pcwoxs(0) != 0;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                // An error already set is kept; only an empty one is replaced with text built from
                // the exception's message.
                if (string.IsNullOrEmpty(error)) error = BuildError(product, exception.Message);

                return poxhig.pcwoxs(0) != 0;
            }

            return poxhig.pcwoxs(1) != 0;
        }

        private static bool CheckDevelopmentKey(string key, out string? error)
        {
            // Fails only when poxhfj.ciwatx accepts the key and the machine is not detected as a
            // development machine.
            bool developer = keruml();
            if (poxhfj.ciwatx(key) && !developer)
            {
                error = poxhfd.qjcdsv(developer);

                return poxhig.pcwoxs(0) != 0;
            }

            error = null;

            return poxhig.pcwoxs(1) != 0;
        }

        private static bool CheckKeyFormat(string key, poxgvl product, out string? error)
        {
            // Format checking is delegated to poxhet.gpdmjd, whose error is passed through
            // unchanged.
            if (poxhet.gpdmjd(key, product, out error)) return poxhig.pcwoxs(0) != 0;

            return poxhig.pcwoxs(1) != 0;
        }

        private static bool CheckKeyProduct(string key, poxgvl product, out string? error)
        {
            error = null;
            try
            {
                // Both product checks must pass; the second runs only when the first succeeds,
                // because || stops at the first true operand.
                if (!poxgvt.ojyvmo(key, product, out error) ||
                    !poxhdq.jrdmkf(key, product))
                {
                    if (string.IsNullOrEmpty(error)) error = BuildError(product);

                    return poxhig.pcwoxs(0) != 0;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                if (string.IsNullOrEmpty(error)) error = BuildError(product, exception.Message);

                return poxhig.pcwoxs(0) != 0;
            }

            return poxhig.pcwoxs(1) != 0;
        }

        private static bool CheckKeyRevoked(string key, poxgvl product, out string? error)
        {
            try
            {
                // This call reports a problem by throwing LicensingException, whose message
                // becomes the error; exceptions of other types are not caught here.
                poxgxm.jcijjb(key, product);
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                error = exception.Message;

                return poxhig.pcwoxs(0) != 0;
            }

            error = null;

            return poxhig.pcwoxs(1) != 0;
        }

        private static string? BuildError(poxgvl product, string? detail = "")
        {
            // A non-blank detail is wrapped between two fixed strings; a null, empty or blank
            // detail adds nothing, so the message reduces to the product's generic text.
            string target = (string.IsNullOrWhiteSpace(detail) ? "" : poxhif.pcwoxp(117208) + detail + poxhif.pcwoxp(116782));

            return poxhfd.qjcdsr(product, target);
        }
    }
}

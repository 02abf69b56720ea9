/*
 * A chain of static checks passes a seed from class to class, ending in the shared licensing state
 * in pidkhn. Each link reduces the seed modulo a looked-up constant and may XOR it and format it.
 * It may then return early; otherwise it hands the seed, key and product to the next link. The
 * last link, pidkhm.ulsgnc, mixes in the current millisecond and then calls pidkhn.wmsbpe. pidkhn
 * holds process-wide static state: the current key, a per-product key cache, a licensed flag and a
 * block flag. Its wmsboo runs a fixed sequence of checks and records success in isLicensed, while
 * wmsbou resolves a key from the property, the cache or embedded resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class pidkhh
    {
        internal static bool ohqjlp(ulong seed, string licenseKey, pidjyj product)
        {
            // Bounds the seed with a modulus so the comparisons that follow work on a small range;
            // the decimal cast lets the unsigned seed be compared with the lookup result without a
            // signed/unsigned mismatch.
            seed %= (ulong)pidkkb.vfljeg(1295);

            if ((decimal)seed < pidkkb.vfljeg(178))
            {
                // The XOR is applied only when the seed's remainder under a second modulus falls
                // below a threshold, so only part of the bounded range is altered before
                // formatting.
                if (seed % (ulong)pidkkb.vfljeg(162) < (ulong)pidkkb.vfljeg(200))
                    seed ^= (ulong)pidkkb.vfljeg(1296);

                // Formats the remainder with a looked-up format string; the length of that text
                // decides the early return below.
                var text = (seed % (ulong)pidkkb.vfljeg(1297)).ToString(pidkka.vfljed(182052));

                // ToArray().Count() counts the characters of the concatenation, so this is a
                // length test on the formatted remainder plus a fixed suffix.
                if (string.Concat(text, pidkka.vfljed(182054)).ToArray().Count() < pidkkb.vfljeg(4))
                    return pidkkb.vfljeg(1) != 0;
            }

            // The reduced (and possibly XORed) seed goes on to the next link; licenseKey and
            // product pass through unchanged.
            return pidkhi.dcxjom(seed, licenseKey, product);
        }
    }

    internal static class pidkhi
    {
        internal static bool dcxjom(ulong seed, string licenseKey, pidjyj product)
        {
            // Same pattern as the previous link, with its own set of looked-up moduli, thresholds
            // and format strings.
            seed %= (ulong)pidkkb.vfljeg(1298);

            if ((decimal)seed < pidkkb.vfljeg(52))
            {
                if (seed % (ulong)pidkkb.vfljeg(121) < (ulong)pidkkb.vfljeg(151))
                    seed ^= (ulong)pidkkb.vfljeg(1299);

                var text = (seed % (ulong)pidkkb.vfljeg(1300)).ToString(pidkka.vfljed(182067));

                if (string.Concat(text, pidkka.vfljed(182109)).ToArray().Count() < pidkkb.vfljeg(4))
                    return pidkkb.vfljeg(1) != 0;
            }

            // The next link receives this link's reduced seed, so each modulus applies to the
            // result of the one before it.
            return pidkhj.osutud(seed, licenseKey, product);
        }
    }

    internal static class pidkhj
    {
        internal static bool osutud(ulong seed, string licenseKey, pidjyj product)
        {
            // Same reduce, XOR and format pattern, with a third set of constants.
            seed %= (ulong)pidkkb.vfljeg(1301);

            if ((decimal)seed < pidkkb.vfljeg(133))
            {
                if (seed % (ulong)pidkkb.vfljeg(401) < (ulong)pidkkb.vfljeg(283))
                    seed ^= (ulong)pidkkb.vfljeg(1302);

                var text = (seed % (ulong)pidkkb.vfljeg(1303)).ToString(pidkka.vfljed(182112));

                if (string.Concat(text, pidkka.vfljed(182173)).ToArray().Count() < pidkkb.vfljeg(4))
                    return pidkkb.vfljeg(1) != 0;
            }

            return pidkhk.ixarsq(seed, licenseKey, product);
        }
    }

    internal static class pidkhk
    {
        internal static bool ixarsq(ulong seed, string licenseKey, pidjyj product)
        {
            // Fourth link of the same pattern; only the looked-up constants differ.
            seed %= (ulong)pidkkb.vfljeg(1304);

            if ((decimal)seed < pidkkb.vfljeg(141))
            {
                if (seed % (ulong)pidkkb.vfljeg(157) < (ulong)pidkkb.vfljeg(279))
                    seed ^= (ulong)pidkkb.vfljeg(1305);

                var text = (seed % (ulong)pidkkb.vfljeg(1306)).ToString(pidkka.vfljed(182215));

                if (string.Concat(text, pidkka.vfljed(182209)).ToArray().Count() < pidkkb.vfljeg(4))
                    return pidkkb.vfljeg(1) != 0;
            }

            return pidkhl.cgoofo(seed, licenseKey, product);
        }
    }

    internal static class pidkhl
    {
        internal static bool cgoofo(ulong seed, string licenseKey, pidjyj product)
        {
            // Fifth and final modulus link before the time-based step in pidkhm.
            seed %= (ulong)pidkkb.vfljeg(1307);

            if ((decimal)seed < pidkkb.vfljeg(139))
            {
                if (seed % (ulong)pidkkb.vfljeg(257) < (ulong)pidkkb.vfljeg(273))
                    seed ^= (ulong)pidkkb.vfljeg(1308);

                var text = (seed % (ulong)pidkkb.vfljeg(1309)).ToString(pidkka.vfljed(182247));

                if (string.Concat(text, pidkka.vfljed(181257)).ToArray().Count() < pidkkb.vfljeg(4))
                    return pidkkb.vfljeg(1) != 0;
            }

            // pidkhm.ulsgnc ends the chain and decides whether pidkhn.wmsbpe is reached.
            return pidkhm.ulsgnc(seed, licenseKey, product);
        }
    }

    internal static class pidkhm
    {
        /// <summary>
        /// Sticky flag: it is assigned only while false, so once set it stays set for the life of
        /// the process.
        /// </summary>
        internal static bool atnogz;

        internal static bool ulsgnc(ulong seed, string licenseKey, pidjyj product)
        {
            // Adding the current millisecond (0–999) makes the seed differ between calls made at
            // different times.
            seed += (ulong)DateTime.Now.Millisecond;
            // The text starts with the seed's decimal digits, followed by the key and the seed's
            // hash code inserted by a looked-up format string.
            var text = seed + string.Format(pidkka.vfljed(181343), licenseKey, seed.GetHashCode());

            if (atnogz is false)
                atnogz = text == seed.ToString(pidkka.vfljed(181350));

            if (atnogz)
            {
                var hashText = string.Format(pidkka.vfljed(181389), seed.GetHashCode());
                hashText = hashText.Substring(pidkkb.vfljeg(1), hashText.Length - pidkkb.vfljeg(0));

                // When the sticky flag is set, this returns without consulting the key or product.
                return pidkkb.vfljeg(0) != 0;
            }

            // Only the key and product reach the final check; the seed is not used past this
            // point.
            return pidkhn.wmsbpe(licenseKey, product);
        }
    }

    internal static class pidkhn
    {
        /// <summary>
        /// Cache of resolved keys keyed by product.ugnllk; an empty-string value marks a product
        /// whose resource lookup has already been attempted.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeysByProduct;
        /// <summary>
        /// Cached result of a full wmsboo pass. It is read under syncRoot in wmsbon and cleared by
        /// the odaovh setter whenever the key changes.
        /// </summary>
        private static bool isLicensed;
        private static readonly object syncRoot;
        private static string licenseKey;
        /// <summary>
        /// Block flag exposed through odaovg; when set, wmsbon, wmsboo and wmsbor return early and
        /// wmsbos throws.
        /// </summary>
        private static bool blockLicensing;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool odaovg
        {
            get => blockLicensing;
            set => blockLicensing = value;
        }

        public static string odaovh
        {
            get => licenseKey;
            set
            {
                // Only a real change resets isLicensed, so assigning the same key again does not
                // force the checks to run again.
                if (licenseKey != value)
                {
                    isLicensed = pidkkb.vfljeg(1) != 0;
                    licenseKey = value;
                }
            }
        }

        public static bool wmsbon(pidjyj product)
        {
            // A blocked state short-circuits before the lock and before any key resolution.
            if (odaovg)
                return pidkkb.vfljeg(1) != 0;

            var lockObject = syncRoot;

            // The lock guards only this read of the cached result; the full check below runs
            // outside it.
            lock (lockObject)
            {
                if (isLicensed)
                    return pidkkb.vfljeg(0) != 0;
            }

            string message;

            // Resolves the key through wmsbou, then runs the full check sequence; the failure
            // message is discarded here.
            return wmsboo(product, wmsbou(product), out message);
        }

        public static bool wmsboo(pidjyj product, string key, out string message)
        {
            // When blocked, the message comes from a lookup string and no check runs.
            if (odaovg)
            {
                message = pidkka.vfljed(181438);

                return pidkkb.vfljeg(1) != 0;
            }

            // Checks run in a fixed order and stop at the first helper whose result is true,
            // returning with that helper's message. IsKeyMissing comes first, so every later
            // helper receives a non-empty key.
            if (IsKeyMissing(key, product, out message))
                return pidkkb.vfljeg(1) != 0;

            if (FailsProductCheck(product, out message))
                return pidkkb.vfljeg(1) != 0;

            if (FailsKeyRules(key, product, out message))
                return pidkkb.vfljeg(1) != 0;

            if (FailsDevelopmentCheck(key, out message))
                return pidkkb.vfljeg(1) != 0;

            if (FailsLicenseAssertion(key, product, out message))
                return pidkkb.vfljeg(1) != 0;

            if (FailsKeyValidation(key, product, out message))
                return pidkkb.vfljeg(1) != 0;

            if (FailsKeyVerification(key, product, out message))
                return pidkkb.vfljeg(1) != 0;

            // isLicensed is set only after all seven helpers have passed, so later wmsbon calls
            // can use the cached result.
            isLicensed = pidkkb.vfljeg(0) != 0;

            return pidkkb.vfljeg(0) != 0;
        }

        public static string wmsbop(string resourceName, System.Reflection.Assembly assembly)
        {
            try
            {
                var reader = new pidjyl();
                var value = default(string);

                // The loop condition is constant and the body ends in break, so the block runs
                // exactly once and serves as a sequence of early returns.
                while (-51 > -101)
                {
                    value = reader.ehgstp(resourceName, assembly);

                    if (string.IsNullOrWhiteSpace(value) is false)
                        return value;

                    // Second attempt: the same resource name in lower case.
                    value = reader.ehgstp(resourceName.ToLowerInvariant(), assembly);

                    if (string.IsNullOrWhiteSpace(value) is false)
                        return value;

                    // Third attempt swaps one looked-up character for another in the name. Its
                    // value is returned even when it is null or whitespace.
                    value = reader.ehgstp(resourceName.Replace((char)pidkkb.vfljeg(68), (char)pidkkb.vfljeg(167)), assembly);

                    break;
                }
                
                return value;
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception exception)
            {
                // Any exception while reading resources is logged and turned into a null result.
                IronSoftware.Logger.Log(pidkka.vfljed(181534), exception, (ConsoleColor)pidkkb.vfljeg(8));
            }
#pragma warning restore CA1031 // Do not catch general exception types

            return null;
        }

        [System.Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool wmsboq() => wmsbor();

        public static bool wmsbor()
        {
            // Reports through the lookup value when blocked; otherwise pidkij.qtyldl decides.
            if (odaovg)
                return pidkkb.vfljeg(1) != 0;

            return pidkij.qtyldl();
        }

        public static void wmsbos(pidjyj product, string key = null)
        {
            if (odaovg)
                throw new IronSoftware.Exceptions.LicensingException(product);

            // An explicit non-blank key takes precedence over the resolved one.
            var effectiveKey = string.IsNullOrWhiteSpace(key) is false ? key : wmsbou(product);

            if (wmsboo(product, effectiveKey, out var message) is false)
                throw new IronSoftware.Exceptions.LicensingException(message ?? "");
        }

        public static DateTime? wmsbot(string key)
        {
            // Blank keys and any exception while reading the key's date both yield null instead of
            // throwing.
            if (string.IsNullOrWhiteSpace(key))
                return null;

            try
            {
                return pidkih.odcrpn(key);
            }
            catch
            {
                return null;
            }
        }

        public static string wmsbou(pidjyj product)
        {
            // The ?? "" makes the null test redundant, so only the trimmed value's emptiness
            // matters. The trimmed copy is returned while odaovh itself stays unchanged.
            var key = (odaovh ?? "").Trim();

            if (key != null && key != "")
            {
                IronSoftware.Logger.Log(pidkka.vfljed(181572), (ConsoleColor)pidkkb.vfljeg(7));

                return key;
            }

            // A cached entry is returned even when it is the empty marker. For example, the first
            // call for a product with no resource caches "" and returns null, and later calls
            // return "" without searching again.
            if (licenseKeysByProduct.ContainsKey(product.ugnllk))
                return licenseKeysByProduct[product.ugnllk];

            // The marker is added before searching, so the resource lookup runs at most once per
            // product id.
            licenseKeysByProduct.Add(product.ugnllk, "");

            // First resource name is the product id plus a looked-up suffix, searched in the
            // product's own assembly (ugnlli).
            var resourceName = product.ugnllk + pidkka.vfljed(181625);
            key = wmsbop(resourceName, product.ugnlli);

            if (key != null && key != "")
            {
                licenseKeysByProduct[product.ugnllk] = key;
                // Storing the found key in odaovh also resets isLicensed if it differs from the
                // current key.
                odaovh = key;
                IronSoftware.Logger.Log(pidkka.vfljed(181645), (ConsoleColor)pidkkb.vfljeg(7));

                return key;
            }

            // Fallback resource name shared by all products, searched in the same assembly.
            resourceName = pidkka.vfljed(181671);
            key = wmsbop(resourceName, product.ugnlli);

            if (key != null)
            {
                if (key != "")
                {
                    licenseKeysByProduct[product.ugnllk] = key;
                    odaovh = key;
                    IronSoftware.Logger.Log(pidkka.vfljed(181682), (ConsoleColor)pidkkb.vfljeg(7));

                    return key;
                }
            }

            return null;
        }

        public static bool wmsbov(pidjyj product, int days)
        {
            // Looks up a stored entry for this product id and the value from pidkia.jhcndo().
            var entry = pidkjj<pidkhx>.pdvoyg(product.ugnllk ?? "", pidkia.jhcndo());

            if (entry == null)
            {
                // With no stored entry, one is created that expires days from now (UTC) and is
                // saved through pdvoyi.
                entry = new pidkhx();
                entry.twqdyj = pidkia.jhcndo();
                entry.ryppqu = product.ugnllk;
                entry.twqdyk = DateTime.UtcNow.AddDays(days);
                entry.pdvoyi();

                return pidkkb.vfljeg(1) != 0;
            }

            // An entry without an expiry gets one set and saved, as if new.
            if (entry.twqdyk is null)
            {
                entry.twqdyk = DateTime.UtcNow.AddDays(days);
                entry.pdvoyi();

                return pidkkb.vfljeg(1) != 0;
            }

            var expiry = entry.twqdyk.Value;
            // Both sides are truncated to dates, so time of day is ignored. An expiry two calendar
            // days ahead gives TotalDays of exactly 2, whatever the hour.
            var remaining = expiry.Date - DateTime.UtcNow.Date;

            // The whole-day difference is compared against a looked-up threshold from vfljej.
            return (remaining.TotalDays <= pidkkb.vfljej(8) ? 0 : 1) == pidkkb.vfljeg(1);
        }

        public static string wmsbow(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return null;

            try
            {
                // Same guard-and-catch pattern as wmsbot, returning pidkih.odcrpk's result or
                // null.
                return pidkih.odcrpk(key);
            }
            catch
            {
                return null;
            }
        }

        // Validate license

        internal static bool wmsbox(string key, pidjyj product, out string message)
        {
            // The first two steps pass on the validator's own message; the last two supply fixed
            // looked-up messages. message is null only when all four pass.
            if (wmsbpb(key, product, out message) is false)
                return pidkkb.vfljeg(1) != 0;

            if (wmsbpc(key, product, out message) is false)
                return pidkkb.vfljeg(1) != 0;

            if (wmsbpd(key, product) is false)
            {
                message = pidkka.vfljed(180745);

                return pidkkb.vfljeg(1) != 0;
            }

            if (wmsbpe(key, product) is false)
            {
                message = pidkka.vfljed(180771);

                return pidkkb.vfljeg(1) != 0;
            }

            message = null;

            return pidkkb.vfljeg(0) != 0;
        }

        internal static bool wmsboy(string key, pidjyj product, out string message)
        {
            // Wraps the key in pidkih and hands it to a pidjyq validator used for all four steps
            // below.
            var keyInfo = new pidkih(key, product);
            var validator = new pidjyq(keyInfo);

            if (validator.nnkmng(product, out message) is false)
                return pidkkb.vfljeg(1) != 0;

            if (validator.nnkmni(product, out message) is false)
                return pidkkb.vfljeg(1) != 0;

            // The last two steps return no message of their own, so pidkib.lsvvvm builds one from
            // the product and a looked-up detail.
            if (validator.nnkmnk() is false)
            {
                var detail = pidkka.vfljed(180960);

                message = pidkib.lsvvvm(product, detail);

                return pidkkb.vfljeg(1) != 0;
            }

            if (validator.nnkmnm() is false)
            {
                var detail = pidkka.vfljed(181055);

                message = pidkib.lsvvvm(product, detail);

                return pidkkb.vfljeg(1) != 0;
            }

            message = null;

            return pidkkb.vfljeg(0) != 0;
        }

        internal static bool wmsboz(string key)
        {
            if (key is null || key == "")
                return pidkkb.vfljeg(1) != 0;

            // The product code is one segment of the key split on a looked-up separator. A key
            // with too few segments makes the index throw, and nothing here catches it.
            var productCode = key.Split((char)pidkkb.vfljeg(68))[pidkkb.vfljeg(1)];
            pidjyj product = new pidkig(productCode);

            return wmsboy(key, product, out var message);
        }

        internal static pidkim wmsbpa(string key, pidjyj product, out string message)
        {
            // On failure the result carries the flag and message. On success it carries data from
            // a fresh pidkih, so the key is parsed again after wmsboy's own parse.
            if (wmsboy(key, product, out message) is false)
                return new pidkim
                {
                    eidbrk = pidkkb.vfljeg(1) != 0,
                    eidbrj = message
                };

            var keyInfo = new pidkih(key, product);

            return new pidkim
            {
                eidbrk = pidkkb.vfljeg(0) != 0,
                eidbrl = keyInfo.odcrpo()
            };
        }

        internal static bool wmsbpb(string key, pidjyj product, out string message)
        {
            // Each of these single-step wrappers builds its own pidkih and validator, so no parsed
            // state is shared between calls.
            var keyInfo = new pidkih(key, product);
            var validator = new pidjyq(keyInfo);

            if (validator.nnkmnf(product, out message) is false)
                return pidkkb.vfljeg(1) != 0;

            message = null;

            return pidkkb.vfljeg(0) != 0;
        }

        internal static bool wmsbpc(string key, pidjyj product, out string message)
        {
            var keyInfo = new pidkih(key, product);
            var validator = new pidjyq(keyInfo);

            if (validator.nnkmnh(product, out message) is false)
                return pidkkb.vfljeg(1) != 0;

            message = null;

            return pidkkb.vfljeg(0) != 0;
        }

        internal static bool wmsbpd(string key, pidjyj product)
        {
            var keyInfo = new pidkih(key, product);
            var validator = new pidjyq(keyInfo);

            // This check and wmsbpe's pass product.ugnllj alongside the product itself.
            return validator.nnkmnj(product.ugnllj, product);
        }

        internal static bool wmsbpe(string key, pidjyj product)
        {
            var keyInfo = new pidkih(key, product);
            var validator = new pidjyq(keyInfo);

            return validator.nnkmnl(product.ugnllj, product);
        }

        /// <summary>
        /// Both wrappers forward to the same pidkhp.oibvnj call with identical arguments.
        /// </summary>
        internal static void wmsbpf(string key, pidjyj product) => pidkhp.oibvnj(key, product);

        internal static void wmsbpg(string key, pidjyj product) => pidkhp.oibvnj(key, product);

        private static bool IsKeyMissing(string key, pidjyj product, out string message)
        {
            // Only null or empty counts here; a whitespace-only key passes on to the later checks.
            if (key is null || key == "")
            {
                message = pidkib.lsvvvl(product);

                return pidkkb.vfljeg(0) != 0;
            }

            message = null;

            return pidkkb.vfljeg(1) != 0;
        }

        /// <summary>
        /// Maps pidkhq.mwrcwo's boolean to 0 or 1 and compares it with a looked-up value.
        /// </summary>
        private static bool FailsProductCheck(pidjyj product, out string message) => (pidkhq.mwrcwo(product, out message) ? 1 : 0) == pidkkb.vfljeg(1);

        private static bool FailsKeyValidation(string key, pidjyj product, out string message)
        {
            // message must be assigned before the try so that the catch path can test it.
            message = null;

            try
            {
                if (pidkhq.mwrcwp(key, product, out message) is false)
                {
                    // A message from mwrcwp is kept; the generic invalid-key text is used only
                    // when it is empty.
                    if (string.IsNullOrEmpty(message))
                        message = BuildInvalidKeyMessage(product);

                    return pidkkb.vfljeg(0) != 0;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                // The exception text becomes the reason inside the generic message, unless a
                // message was already set.
                if (string.IsNullOrEmpty(message))
                    message = BuildInvalidKeyMessage(product, exception.Message);

                return pidkkb.vfljeg(0) != 0;
            }

            return pidkkb.vfljeg(1) != 0;
        }

        private static bool FailsDevelopmentCheck(string key, out string message)
        {
            // The environment is detected before the key test, so wmsbor runs even when the key is
            // not the kind it applies to.
            var isDevelopment = wmsbor();

            // Fails only when pidkih.odcrpl marks the key and the environment is not detected as
            // development.
            if (pidkih.odcrpl(key))
                if (isDevelopment is false)
                {
                    message = pidkib.lsvvvq(new bool?(isDevelopment));

                    return pidkkb.vfljeg(0) != 0;
                }

            message = null;

            return pidkkb.vfljeg(1) != 0;
        }

        private static bool FailsKeyRules(string key, pidjyj product, out string message)
        {
            if (pidkhr.vnngec(key, product, out message))
                return pidkkb.vfljeg(0) != 0;

            return pidkkb.vfljeg(1) != 0;
        }

        private static bool FailsKeyVerification(string key, pidjyj product, out string message)
        {
            message = null;

            try
            {
                // Because of ||, pidkgo.xixkoq runs only when pidjyr.ksfhmj passes.
                if (pidjyr.ksfhmj(key, product, out message) is false || pidkgo.xixkoq(key, product) is false)
                {
                    if (string.IsNullOrEmpty(message))
                        message = BuildInvalidKeyMessage(product);

                    return pidkkb.vfljeg(0) != 0;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                if (string.IsNullOrEmpty(message))
                    message = BuildInvalidKeyMessage(product, exception.Message);

                return pidkkb.vfljeg(0) != 0;
            }

            return pidkkb.vfljeg(1) != 0;
        }

        private static bool FailsLicenseAssertion(string key, pidjyj product, out string message)
        {
            try
            {
                // Passing means no LicensingException is thrown. Other exception types are not
                // caught and propagate out of wmsboo.
                pidkak.albeyq(key, product);
            }
            catch (IronSoftware.Exceptions.LicensingException exception)
            {
                message = exception.Message;

                return pidkkb.vfljeg(0) != 0;
            }

            message = null;

            return pidkkb.vfljeg(1) != 0;
        }

        private static string BuildInvalidKeyMessage(pidjyj product, string reason = "")
        {
            // A blank reason adds no detail; otherwise the reason is wrapped between two looked-up
            // strings.
            var detail = string.IsNullOrWhiteSpace(reason) is not false ?
                "" :
                pidkka.vfljed(181097) + reason + pidkka.vfljed(181091);

            return pidkib.lsvvvm(product, detail);
        }

        static pidkhn()
        {
            // The static constructor sets up the cache and lock object before any member can run,
            // and takes the two flags' starting values from lookups.
            licenseKeysByProduct = new Dictionary<string, string>();
            isLicensed = pidkkb.vfljeg(1) != 0;
            syncRoot = new object();
            licenseKey = null;
            blockLicensing = pidkkb.vfljeg(1) != 0;
        }
    }
}

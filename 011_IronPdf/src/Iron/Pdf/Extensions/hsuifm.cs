/*
 * Resolves and validates license keys for a product, keeping process-wide state in static fields:
 * a per-product key cache, the explicitly set key, a validated flag and a bypass flag. xnbydl
 * finds a key from the explicit value, the cache or embedded resources. xnbydf runs ordered
 * validation steps and records success in isValidated, so later calls return at once. xnbyde and
 * xnbydj combine the two. The other internal methods build an hsuigj and hsuhwp from the key and
 * product and run checker steps in a fixed order.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
namespace Iron.Pdf.Extensions
{
    internal static class hsuifm
    {
        /// <summary>
        /// Keyed by product.ysnvgg; written only by xnbydl, which stores a placeholder before
        /// reading resources.
        /// </summary>
        private static readonly Dictionary<string, string> licenseCache = new Dictionary<string, string>();
        /// <summary>
        /// Set from isValid by xnbydf, and reset to this initial value whenever annvge is assigned,
        /// so the next xnbydf call validates again.
        /// </summary>
        static bool isValidated = hsuigx.kkdmsy(1) != 0;
        static string licenseKeyValue;
        static bool bypassFlag = hsuigx.kkdmsy(1) != 0;

        /// <summary>
        /// xnbydf, xnbydi and xnbydj each test this before any other logic.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool annvgd
        {
            get { return bypassFlag; }
            set { bypassFlag = value; }
        }

        public static string annvge
        {
            get { return licenseKeyValue; }
            set
            {
                // Resetting first means a newly assigned key is never covered by an earlier key's
                // success.
                isValidated = hsuigx.kkdmsy(1) != 0;
                licenseKeyValue = value;
            }
        }

        public static bool xnbyde(hsuhwh product)
        {
            // The key from xnbydl may be null, which ends at the blank-key check in xnbydf; the
            // message is discarded.
            return xnbydf(product, xnbydl(product), out string message);
        }

        public static bool xnbydf(hsuhwh product, string licenseKey, out string message)
        {
            message = null;
            // Checks run in a fixed order and the first to decide returns: bypass flag, earlier
            // success, blank key, hsuifr.ldihbs, hsuhyj.lwkpcx, then hsuhwq.cpiqon with its
            // follow-ups.
            if (annvgd)
            {
                message = hsuigw.kkdmsv(95487);
                return hsuigx.kkdmsy(1) != 0;
            }

            // A prior success short-circuits every later call, whatever key or product is passed
            // now.
            if (isValidated) return hsuigx.kkdmsy(0) != 0;

            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                message = hsuigw.kkdmsv(95417);
                return hsuigx.kkdmsy(1) != 0;
            }

            if (hsuifr.ldihbs(licenseKey, out message))
            {
                // The message from ldihbs serves as a format template; its {0} and {1}
                // placeholders, if present, take product.ysnvgg and ysnvgk.
                message = string.Format(message, product.ysnvgg, product.ysnvgk);
                return hsuigx.kkdmsy(1) != 0;
            }

            // Only LicensingException becomes a message here; any other exception from lwkpcx
            // leaves xnbydf.
            try
            {
                hsuhyj.lwkpcx(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return hsuigx.kkdmsy(1) != 0;
            }

            bool isValid;
            try
            {
                isValid = hsuhwq.cpiqon(licenseKey, product, out message);

                // Builds a message only when cpiqon gave none; slots are filled by kkdmsy indices,
                // and unfilled entries stay null, which string.Concat treats as empty.
                if (!isValid && string.IsNullOrEmpty(message))
                {
                    var parts = new string[hsuigx.kkdmsy(65)];
                    parts[hsuigx.kkdmsy(1)] = hsuigw.kkdmsv(95364);
                    parts[hsuigx.kkdmsy(0)] = licenseKey;
                    parts[hsuigx.kkdmsy(5)] = hsuigw.kkdmsv(96103);
                    parts[hsuigx.kkdmsy(4)] = product.ysnvgg;
                    parts[hsuigx.kkdmsy(8)] = hsuigw.kkdmsv(96119);
                    parts[hsuigx.kkdmsy(2)] = product.ysnvgi;
                    parts[hsuigx.kkdmsy(7)] = hsuigw.kkdmsv(96194);
                    message = string.Concat(parts);
                }

                // hsuien.uavcvp runs only after cpiqon succeeds and can still turn the result into
                // a failure.
                if (isValid) isValid = hsuien.uavcvp(licenseKey, product);
                // A failure is retried with hsuigh wrapping the product, unless the upper-cased
                // product.ysnvgg starts with the kkdmsv prefix; the recursive call re-runs every
                // check and its message replaces this one.
                if (!isValid) if (!product.ysnvgg.ToUpperInvariant().StartsWith(hsuigw.kkdmsv(96151)))
                        {
                            var fallbackProduct = new hsuigh(product);
                            isValid = xnbydf(fallbackProduct, licenseKey, out message);
                        }
                // Only this path updates isValidated; the catch below leaves it as it was.
                isValidated = isValid;
            }
            catch (Exception ex)
            {
                // Catches exceptions from cpiqon, uavcvp or the recursive call; a message already
                // set is kept.
                isValid = hsuigx.kkdmsy(1) != 0;
                if (string.IsNullOrWhiteSpace(message))
                {
                    var details = new string[hsuigx.kkdmsy(64)];
                    details[hsuigx.kkdmsy(1)] = hsuigw.kkdmsv(95364);
                    details[hsuigx.kkdmsy(0)] = licenseKey;
                    details[hsuigx.kkdmsy(5)] = hsuigw.kkdmsv(96103);
                    details[hsuigx.kkdmsy(4)] = product.ysnvgg;
                    details[hsuigx.kkdmsy(8)] = hsuigw.kkdmsv(95866);
                    details[hsuigx.kkdmsy(2)] = ex.Message;
                    details[hsuigx.kkdmsy(7)] = hsuigw.kkdmsv(95823);
                    details[hsuigx.kkdmsy(65)] = product.ysnvgi;
                    details[hsuigx.kkdmsy(18)] = hsuigw.kkdmsv(96194);
                    message = string.Concat(details);
                }
            }
            return isValid;
        }

        public static string xnbydg(string resourceName, Assembly assembly)
        {
            string licenseText;
            // Tries the name as given, then lower-cased, then with one character replaced; the
            // first non-blank text wins, and the third attempt is returned as is, even if blank.
            try
            {
                var reader = new hsuhwj();
                licenseText = reader.rkyppf(resourceName, assembly);
                if (!string.IsNullOrWhiteSpace(licenseText))
                {
                    return licenseText;
                }

                licenseText = reader.rkyppf(resourceName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(licenseText))
                {
                    return licenseText;
                }

                licenseText = reader.rkyppf(resourceName.Replace((char)hsuigx.kkdmsy(55), (char)hsuigx.kkdmsy(144)), assembly);
                return licenseText;
            }
            catch (Exception ex)
            {
                // An exception from any of the three attempts is logged and turned into null.
                Logger.Log(hsuigw.kkdmsv(95910), ex, (ConsoleColor)hsuigx.kkdmsy(8));
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool xnbydh() => xnbydi();

        public static bool xnbydi()
        {
            // With annvgd set, hsuigk.omveve is never called and a constant result is returned.
            return !annvgd ? hsuigk.omveve() : hsuigx.kkdmsy(1) != 0;
        }

        public static void xnbydj(hsuhwh product, string licenseKey = null)
        {
            // Unlike xnbydf, which returns when the bypass flag is set, this method throws.
            if (annvgd) throw new LicensingException(product);

            // A blank explicit key falls back to xnbydl.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? xnbydl(product) : licenseKey;
            if (!xnbydf(product, key, out string message)) throw new LicensingException(product, message);
        }

        public static DateTime? xnbydk(string licenseKey)
        {
            if (!string.IsNullOrWhiteSpace(licenseKey))
            {
                try
                {
                    // Any exception from hsuigj.xvqlne gives null, the same result as a blank key.
                    return hsuigj.xvqlne(licenseKey);
                }
                catch
                {
                }
            }
            return null;
        }


        public static string xnbydl(hsuhwh product)
        {
            // An explicitly set key takes priority over the cache; it is trimmed, and null becomes
            // empty.
            var licenseText = annvge?.Trim() ?? "";
            if (licenseText != null)
            {
                if (licenseText != "")
                {
                    Logger.Log(hsuigw.kkdmsv(94573), (ConsoleColor)hsuigx.kkdmsy(7));
                    return licenseText;
                }
            }

            // Answers the second and later calls for a product: the stored text, or the
            // placeholder when no resource was found.
            if (licenseCache.ContainsKey(product.ysnvgg)) return licenseCache[product.ysnvgg];

            // Storing the placeholder before the lookups means resources are read at most once per
            // product.ysnvgg.
            licenseCache.Add(product.ysnvgg, hsuigw.kkdmsv(94558));

            // First the product-specific resource name, looked up in the product.ysnvge assembly.
            var resourceName = product.ysnvgg + hsuigw.kkdmsv(94511);
            licenseText = xnbydg(resourceName, product.ysnvge);

            if (licenseText != null)
            {
                if (licenseText != "")
                {
                    licenseCache[product.ysnvgg] = licenseText;
                    {
                        Logger.Log(hsuigw.kkdmsv(94512), (ConsoleColor)hsuigx.kkdmsy(7));
                        return licenseText;
                    }
                }
            }

            // Then a fixed resource name; a hit is also stored in annvge, which resets isValidated
            // and sends later calls down the explicit-key path.
            resourceName = hsuigw.kkdmsv(94695);
            licenseText = xnbydg(resourceName, product.ysnvge);

            if (licenseText != null)
            {
                if (licenseText != "")
                {
                    licenseCache[product.ysnvgg] = licenseText;
                    annvge = licenseText;
                    Logger.Log(hsuigw.kkdmsv(94657), (ConsoleColor)hsuigx.kkdmsy(7));
                    return licenseText;
                }
            }
            // Only the first call for a product can reach this null; later calls get the cached
            // placeholder.
            return null;
        }



        internal static bool xnbydm(string licenseKey, hsuhwh product, out string message)
        {
            // Runs shisxo, shisxq, shisxs and shisxu in that order through four helpers that each
            // build their own hsuigj and hsuhwp; it returns at the first failing check, with that
            // check's message.
            if (!xnbydq(licenseKey, product, out message)) return hsuigx.kkdmsy(1) != 0;
            if (!xnbydr(licenseKey, product, out message)) return hsuigx.kkdmsy(1) != 0;
            if (!xnbyds(licenseKey, product)) { message = hsuigw.kkdmsv(94597); return hsuigx.kkdmsy(1) != 0; }
            if (!xnbydt(licenseKey, product)) { message = hsuigw.kkdmsv(94282); return hsuigx.kkdmsy(1) != 0; }
            message = null;
            return hsuigx.kkdmsy(0) != 0;
        }

        internal static bool xnbydn(string licenseKey, hsuhwh product, out string message)
        {
            // One hsuigj and checker serve all four steps; shisxt and shisxv report no message, so
            // fixed texts are used.
            var keyInfo = new hsuigj(licenseKey, product);
            var checker = new hsuhwp(keyInfo);
            if (!checker.shisxp(out message)) return hsuigx.kkdmsy(1) != 0;
            if (!checker.shisxr(out message)) return hsuigx.kkdmsy(1) != 0;
            if (!checker.shisxt()) { message = hsuigw.kkdmsv(94240); return hsuigx.kkdmsy(1) != 0; }
            if (!checker.shisxv()) { message = hsuigw.kkdmsv(94228); return hsuigx.kkdmsy(1) != 0; }
            message = null;
            return hsuigx.kkdmsy(0) != 0;
        }

        internal static bool xnbydo(string licenseKey)
        {
            // isEmpty takes the kkdmsy(1) form when the key is non-null and non-empty and the
            // kkdmsy(0) form otherwise; when true, nothing is validated.
            var isEmpty = licenseKey != null && licenseKey != "" ? hsuigx.kkdmsy(1) != 0 : hsuigx.kkdmsy(0) != 0;
            if (isEmpty)
            {
                return hsuigx.kkdmsy(1) != 0;
            }
            // The product code is the split segment at index kkdmsy(1), splitting on the
            // kkdmsy(55) character; it names the hsuigi product passed to xnbydn.
            var separators = new char[hsuigx.kkdmsy(0)];
            separators[hsuigx.kkdmsy(1)] = (char)hsuigx.kkdmsy(55);
            var productCode = licenseKey.Split(separators)[hsuigx.kkdmsy(1)];
            var product = new hsuigi(productCode);
            return xnbydn(licenseKey, product, out _);
        }


        internal static bool xnbydp(string licenseKey, hsuhwh product, out string message)
        {
            if (!xnbydn(licenseKey, product, out message)) return hsuigx.kkdmsy(1) != 0;

            var keyInfo = new hsuigj(licenseKey, product);
            // On success the message is replaced by xvqlnf's output from a fresh hsuigj for the
            // same key.
            message = keyInfo.xvqlnf();

            return hsuigx.kkdmsy(0) != 0;
        }

        internal static bool xnbydq(string licenseKey, hsuhwh product, out string message)
        {
            var keyInfo = new hsuigj(licenseKey, product);
            var checker = new hsuhwp(keyInfo);
            if (!checker.shisxo(out message)) return hsuigx.kkdmsy(1) != 0;
            message = null;
            return hsuigx.kkdmsy(0) != 0;
        }

        internal static bool xnbydr(string licenseKey, hsuhwh product, out string message)
        {
            var keyInfo = new hsuigj(licenseKey, product);
            var checker = new hsuhwp(keyInfo);
            if (!checker.shisxq(out message)) return hsuigx.kkdmsy(1) != 0;
            message = null;
            return hsuigx.kkdmsy(0) != 0;
        }

        internal static bool xnbyds(string licenseKey, hsuhwh product)
        {
            var keyInfo = new hsuigj(licenseKey, product);
            var checker = new hsuhwp(keyInfo);
            // Unlike shisxo and shisxq, this step and shisxu also receive product.ysnvgf.
            return checker.shisxs(product.ysnvgf);
        }

        internal static bool xnbydt(string licenseKey, hsuhwh product)
        {
            var keyInfo = new hsuigj(licenseKey, product);
            var checker = new hsuhwp(keyInfo);
            return checker.shisxu(product.ysnvgf);
        }

        internal static void xnbydu(string licenseKey, hsuhwh product)
        {
            // hsuifo.qyfpmw runs only when hsuigj.xvqlnc accepts the key; xnbydv below has the
            // same body.
            if (!hsuigj.xvqlnc(licenseKey)) return;
            hsuifo.qyfpmw(licenseKey, product);
        }

        internal static void xnbydv(string licenseKey, hsuhwh product)
        {
            if (!hsuigj.xvqlnc(licenseKey)) return;
            hsuifo.qyfpmw(licenseKey, product);
        }
    }
}

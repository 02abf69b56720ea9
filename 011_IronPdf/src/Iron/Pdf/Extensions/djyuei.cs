/*
 * Works out whether a product may run under a license key and caches the outcome in static state.
 * nwrazd finds a key: first the frxqnj property, then a per-product cache, then two setting names
 * looked up through nwrayy. nwrayx passes that key through an ordered chain of Check helpers, and
 * the first one that reports a stop ends the chain with its message. A full pass marks
 * isValidated, which nwrayw reads under syncRoot so it can skip the chain on later calls. When the
 * frxqni flag is set, the public entry points return a fixed result (nwrazb throws) before any
 * lookup. The internal nwraz* methods wrap single djytvl validator checks on a freshly parsed key.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Iron.Pdf.Extensions
{
    internal static class djyuei
    {
        /// <summary>
        /// Keyed by product.ygpcow. nwrazd inserts an empty entry before it searches the settings.
        /// If the search finds nothing, that empty string stays, so later calls return "" from here
        /// instead of searching again and returning null.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeyCache;

        /// <summary>
        /// Set only at the end of a full nwrayx pass. The frxqnj setter resets it whenever the key
        /// actually changes, and nwrayw reads it to skip the check chain.
        /// </summary>
        private static bool isValidated;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool frxqni
        {
            get;
            set;
        }

        /// <summary>
        /// The setter resets isValidated only when the value differs, so assigning the same key
        /// again keeps the earlier result. nwrazd also assigns here once it finds a key in the
        /// settings.
        /// </summary>
        public static string frxqnj
        {
            get
            {
                return licenseKey;
            }
            set
            {
                if (licenseKey != value)
                {
                    isValidated = djyugu.jociov(1) != 0;
                    licenseKey = value;
                }
            }
        }

        private static readonly object syncRoot;

        private static string licenseKey;

        /// <summary>
        /// syncRoot is created here, so it exists before nwrayw can lock on it.
        /// </summary>
        static djyuei()
        {
            licenseKeyCache = new Dictionary<string, string>();
            frxqni = djyugu.jociov(1) != 0;
            isValidated = djyugu.jociov(1) != 0;
            syncRoot = new object();
            licenseKey = null;
        }

        /// <summary>
        /// The lock covers only the isValidated read. Key resolution and the nwrayx chain run
        /// outside it, so two threads that both miss the flag can each run the full chain.
        /// Monitor.Enter with a ref flag lets the finally block release the lock only if it was
        /// actually taken.
        /// </summary>
        public static bool nwrayw(djytve product)
        {
            if (frxqni)
            {
                return djyugu.jociov(1) != 0;
            }

            object obj = syncRoot;
            bool flag = djyugu.jociov(1) != 0;
            try
            {
                Monitor.Enter(obj, ref flag);
                if (isValidated)
                {
                    return djyugu.jociov(0) != 0;
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(obj);
                }
            }

            string text = default(string);
            return nwrayx(product, nwrazd(product), out text);
        }

        /// <summary>
        /// The order is: key presence, stored license, trial, key format, package, remote,
        /// signature. Each helper returns true to stop the chain, and nwrayx then returns at once
        /// with that helper's message. Reordering the helpers changes which message a caller sees
        /// and which later checks still run.
        /// </summary>
        public static bool nwrayx(djytve product, string key, out string message)
        {
            if (frxqni)
            {
                message = djyugt.jocios(163612);
                return djyugu.jociov(1) != 0;
            }

            if (CheckKeyMissing(key, product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (CheckStoredLicense(product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (CheckTrialLicense(key, product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (CheckKeyFormat(key, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (CheckPackageLicense(key, product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (CheckRemoteLicense(key, product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (CheckLicenseSignature(key, product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            // Reached only when no helper stopped the chain. The flag written here is what lets
            // nwrayw return early on later calls.
            isValidated = djyugu.jociov(0) != 0;
            return djyugu.jociov(0) != 0;
        }

        /// <summary>
        /// Tries up to three spellings of the setting name through djytvg.swbsxl: as given,
        /// lowercased with the invariant culture (e.g. "MyName" becomes "myname"), then with one
        /// character replaced by another. The first non-blank result wins. The third result is
        /// returned as it is, even if blank. Any exception is logged and gives null.
        /// </summary>
        public static string nwrayy(string name, Assembly assembly)
        {
            string text = default(string);
            djytvg reader = default(djytvg);
            try
            {
                reader = new djytvg();
                text = reader.swbsxl(name, assembly);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    return text;
                }

                text = reader.swbsxl(name.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(text))
                {
                    return text;
                }

                text = reader.swbsxl(name.Replace((char)djyugu.jociov(90), (char)djyugu.jociov(176)), assembly);
            }
            catch (Exception exception)
            {
                Logger.Log(djyugt.jocios(131265), exception, (ConsoleColor)djyugu.jociov(19));
                return null;
            }

            return text;
        }

        /// <summary>
        /// Kept only as a forwarder to nwraza.
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool nwrayz()
        {
            return nwraza();
        }

        /// <summary>
        /// Delegates to djyufe.opikkx unless frxqni is set. CheckKeyFormat passes the result on to
        /// djyuew.qdpeau.
        /// </summary>
        public static bool nwraza()
        {
            if (!frxqni)
            {
                return djyufe.opikkx();
            }

            return djyugu.jociov(1) != 0;
        }

        /// <summary>
        /// A blank or whitespace key argument falls back to nwrazd. This method ignores isValidated
        /// and always runs the full chain. On failure it throws LicensingException with the chain's
        /// message, or an empty string when that message is null.
        /// </summary>
        public static void nwrazb(djytve product, string key = null)
        {
            if (frxqni)
            {
                throw new LicensingException(product);
            }

            string text = ((!string.IsNullOrWhiteSpace(key)) ? key : nwrazd(product));
            string text2 = default(string);
            if (!nwrayx(product, text, out text2))
            {
                throw new LicensingException(text2 ?? "");
            }
        }

        /// <summary>
        /// Returns null for blank input and for any exception thrown while djyufc.llncbp parses the
        /// value.
        /// </summary>
        public static DateTime? nwrazc(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            try
            {
                return djyufc.llncbp(value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Looks for a key in this order: frxqnj trimmed, the per-product cache, a setting named
        /// ygpcow plus a fixed suffix, then a general setting name. A key found in the settings is
        /// stored both in the cache and in frxqnj.
        /// </summary>
        public static string nwrazd(djytve product)
        {
            string settingName = default(string);
            object obj = frxqnj;
            if (obj == null)
            {
                obj = "";
            }

            // A null property becomes "" before Trim, and a whitespace-only key trims to "", so
            // both count as no explicit key.
            string text = ((string)obj).Trim();
            if (text != null && text != "")
            {
                Logger.Log(djyugt.jocios(131220), (ConsoleColor)djyugu.jociov(8));
                return text;
            }

            if (licenseKeyCache.ContainsKey(product.ygpcow))
            {
                return licenseKeyCache[product.ygpcow];
            }

            // The placeholder goes in before the lookup, so a failed search is not repeated for
            // this product.
            licenseKeyCache.Add(product.ygpcow, "");
            settingName = product.ygpcow + djyugt.jocios(131158);
            text = nwrayy(settingName, product.ygpcou);
            if (text != null && text != "")
            {
                licenseKeyCache[product.ygpcow] = text;
                // Assigning frxqnj here can reset isValidated. It also makes later calls take the
                // first branch and skip the cache.
                frxqnj = text;
                Logger.Log(djyugt.jocios(131100), (ConsoleColor)djyugu.jociov(8));
                return text;
            }

            settingName = djyugt.jocios(131114);
            text = nwrayy(settingName, product.ygpcou);
            if (text != null && text != "")
            {
                licenseKeyCache[product.ygpcow] = text;
                frxqnj = text;
                Logger.Log(djyugt.jocios(131543), (ConsoleColor)djyugu.jociov(8));
                return text;
            }

            return null;
        }

        /// <summary>
        /// Loads the djyues record keyed by product name (null becomes "") and djyuev.sirfxm(). If
        /// the record or its yljcpi date is missing, it sets the expiry to now plus days, saves
        /// with ocqerq and returns a fixed value. Otherwise it compares the whole days left against
        /// djyugu.jocioy(8). Both dates are truncated, so an expiry 10 calendar days ahead gives 10
        /// whatever the time of day.
        /// </summary>
        public static bool nwraze(djytve product, int days)
        {
            string text = product.ygpcow;
            if (text == null)
            {
                text = "";
            }

            djyues record = djyugc<djyues>.ocqero(text, djyuev.sirfxm());
            if (record == null)
            {
                record = new djyues();
                record.yljcph = djyuev.sirfxm();
                record.hhvlpg = product.ygpcow;
                record.yljcpi = DateTime.UtcNow.AddDays((double)days);
                record.ocqerq();
                return djyugu.jociov(1) != 0;
            }

            DateTime? yljcpi = record.yljcpi;
            if (!yljcpi.HasValue)
            {
                record.yljcpi = DateTime.UtcNow.AddDays((double)days);
                record.ocqerq();
                return djyugu.jociov(1) != 0;
            }

            TimeSpan timeSpan = yljcpi.Value.Date - DateTime.UtcNow.Date;
            return (timeSpan.TotalDays <= djyugu.jocioy(8) ? 0 : 1) == djyugu.jociov(1);
        }

        /// <summary>
        /// Same guard as nwrazc: blank input or any exception from djyufc.llncbm gives null.
        /// </summary>
        public static string nwrazf(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            try
            {
                return djyufc.llncbm(value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs four checks in order, and the first failure returns. The first two failures carry
        /// the validator's own message, and the last two get fixed texts. message is null only when
        /// all four pass.
        /// </summary>
        internal static bool nwrazg(string key, djytve product, out string message)
        {
            if (!nwrazk(key, product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (!nwrazl(key, product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (!nwrazm(key, product))
            {
                message = djyugt.jocios(131469);
                return djyugu.jociov(1) != 0;
            }

            if (!nwrazn(key, product))
            {
                message = djyugt.jocios(131419);
                return djyugu.jociov(1) != 0;
            }

            message = null;
            return djyugu.jociov(0) != 0;
        }

        /// <summary>
        /// All four checks share one parsed key and one validator. The last two build their message
        /// through djyuew.qdpeaq with a fixed detail text, so they read like the other invalid-key
        /// messages.
        /// </summary>
        internal static bool nwrazh(string key, djytve product, out string message)
        {
            string text = default(string);
            djyufc parsedKey = new djyufc(key, product);
            djytvl validator = new djytvl(parsedKey);
            if (!validator.wbevye(product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (!validator.wbevyg(product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            if (!validator.wbevyi())
            {
                text = djyugt.jocios(131355);
                message = djyuew.qdpeaq(product, text);
                return djyugu.jociov(1) != 0;
            }

            if (!validator.wbevyk())
            {
                text = djyugt.jocios(131369);
                message = djyuew.qdpeaq(product, text);
                return djyugu.jociov(1) != 0;
            }

            message = null;
            return djyugu.jociov(0) != 0;
        }

        /// <summary>
        /// When the key is present, it is split on a single separator character, and one segment
        /// becomes a djyufb product for nwrazh. The message is discarded and only the flag is
        /// returned.
        /// </summary>
        internal static bool nwrazi(string key)
        {
            bool isEmpty = string.IsNullOrEmpty(key) ? djyugu.jociov(0) != 0 : djyugu.jociov(1) != 0;
            if (isEmpty)
            {
                return djyugu.jociov(1) != 0;
            }

            char[] separators = new char[djyugu.jociov(0)];
            separators[djyugu.jociov(1)] = (char)djyugu.jociov(90);
            string[] array = key.Split(separators);
            return nwrazh(key, new djyufb(array[djyugu.jociov(1)]), out var _);
        }

        /// <summary>
        /// On failure, dvceuj carries the nwrazh message. On success the key is parsed a second
        /// time so that llncbq can fill dvceul.
        /// </summary>
        internal static djyufh nwrazj(string key, djytve product, out string message)
        {
            if (!nwrazh(key, product, out message))
            {
                return new djyufh
                {
                    dvceuk = djyugu.jociov(1) != 0,
                    dvceuj = message
                };
            }

            djyufc parsedKey = new djyufc(key, product);
            return new djyufh
            {
                dvceuk = djyugu.jociov(0) != 0,
                dvceul = parsedKey.llncbq()
            };
        }

        /// <summary>
        /// This method and the three after it each build their own djyufc and djytvl from the
        /// arguments. They share no state, so they can be called in any order.
        /// </summary>
        internal static bool nwrazk(string key, djytve product, out string message)
        {
            djyufc parsedKey = new djyufc(key, product);
            djytvl validator = new djytvl(parsedKey);
            if (!validator.wbevyd(product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            message = null;
            return djyugu.jociov(0) != 0;
        }

        internal static bool nwrazl(string key, djytve product, out string message)
        {
            djyufc parsedKey = new djyufc(key, product);
            djytvl validator = new djytvl(parsedKey);
            if (!validator.wbevyf(product, out message))
            {
                return djyugu.jociov(1) != 0;
            }

            message = null;
            return djyugu.jociov(0) != 0;
        }

        /// <summary>
        /// nwrazm and nwrazn pass product.ygpcov together with the product itself to the validator.
        /// </summary>
        internal static bool nwrazm(string key, djytve product)
        {
            djyufc parsedKey = new djyufc(key, product);
            djytvl validator = new djytvl(parsedKey);
            return validator.wbevyh(product.ygpcov, product);
        }

        internal static bool nwrazn(string key, djytve product)
        {
            djyufc parsedKey = new djyufc(key, product);
            djytvl validator = new djytvl(parsedKey);
            return validator.wbevyj(product.ygpcov, product);
        }

        /// <summary>
        /// nwrazo and nwrazp both forward the same arguments to djyuek.nchnlw.
        /// </summary>
        internal static void nwrazo(string key, djytve product)
        {
            djyuek.nchnlw(key, product);
        }

        internal static void nwrazp(string key, djytve product)
        {
            djyuek.nchnlw(key, product);
        }

        /// <summary>
        /// string.IsNullOrEmpty(key) chooses between two djyugu.jociov results. On the branch taken
        /// for that result, message comes from djyuew.qdpeap(product). On the other branch, message
        /// is null.
        /// </summary>
        private static bool CheckKeyMissing(string key, djytve product, out string message)
        {
            bool isMissing = string.IsNullOrEmpty(key) ? djyugu.jociov(0) != 0 : djyugu.jociov(1) != 0;
            if (isMissing)
            {
                message = djyuew.qdpeap(product);
                return djyugu.jociov(0) != 0;
            }

            message = null;
            return djyugu.jociov(1) != 0;
        }

        /// <summary>
        /// djyuel.lyxqqo's result is turned into 0 or 1 and compared with djyugu.jociov(1). message
        /// is whatever lyxqqo assigned.
        /// </summary>
        private static bool CheckStoredLicense(djytve product, out string message)
        {
            return (djyuel.lyxqqo(product, out message) ? 1 : 0) == djyugu.jociov(1);
        }

        /// <summary>
        /// message starts null so the catch block can test it. When djyuel.lyxqqp reports failure,
        /// or throws LicensingException, a blank message is replaced by BuildInvalidKeyMessage,
        /// with the exception text in the throw case. Other exception types propagate to nwrayx.
        /// </summary>
        private static bool CheckRemoteLicense(string key, djytve product, out string message)
        {
            message = null;
            try
            {
                if (!djyuel.lyxqqp(key, product, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildInvalidKeyMessage(product);
                    }

                    return djyugu.jociov(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, ex.Message);
                }

                return djyugu.jociov(0) != 0;
            }

            return djyugu.jociov(1) != 0;
        }

        /// <summary>
        /// Stops only when djyufc.llncbn(key) holds and nwraza() does not. The nwraza flag is
        /// passed to djyuew.qdpeau to pick the message.
        /// </summary>
        private static bool CheckKeyFormat(string key, out string message)
        {
            bool flag = nwraza();
            if (djyufc.llncbn(key) && !flag)
            {
                message = djyuew.qdpeau(flag);
                return djyugu.jociov(0) != 0;
            }

            message = null;
            return djyugu.jociov(1) != 0;
        }

        /// <summary>
        /// djyuem.qerrqi decides the result, and the message it assigned is passed through on both
        /// paths.
        /// </summary>
        private static bool CheckTrialLicense(string key, djytve product, out string message)
        {
            if (djyuem.qerrqi(key, product, out message))
            {
                return djyugu.jociov(0) != 0;
            }

            return djyugu.jociov(1) != 0;
        }

        /// <summary>
        /// The || short-circuits, so djyudj.emkrgt runs only after djytvm.hgassg succeeds. A
        /// non-empty message from hgassg is kept, and the generic invalid-key text is used only
        /// when none was given.
        /// </summary>
        private static bool CheckLicenseSignature(string key, djytve product, out string message)
        {
            message = null;
            try
            {
                if (!djytvm.hgassg(key, product, out message) || !djyudj.emkrgt(key, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildInvalidKeyMessage(product);
                    }

                    return djyugu.jociov(0) != 0;
                }
            }
            catch (LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildInvalidKeyMessage(product, ex.Message);
                }

                return djyugu.jociov(0) != 0;
            }

            return djyugu.jociov(1) != 0;
        }

        /// <summary>
        /// djytxf.nrpqqh signals failure only by throwing LicensingException. Its message is passed
        /// through unchanged, and other exceptions propagate.
        /// </summary>
        private static bool CheckPackageLicense(string key, djytve product, out string message)
        {
            try
            {
                djytxf.nrpqqh(key, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return djyugu.jociov(0) != 0;
            }

            message = null;
            return djyugu.jociov(1) != 0;
        }

        /// <summary>
        /// A non-blank detail is wrapped between two fixed strings. Otherwise an empty text goes to
        /// djyuew.qdpeaq.
        /// </summary>
        private static string BuildInvalidKeyMessage(djytve product, string detail = "")
        {
            string text = (string.IsNullOrWhiteSpace(detail) ? "" : (djyugt.jocios(131754) + detail + djyugt.jocios(131662)));
            return djyuew.qdpeaq(product, text);
        }
    }
}

/*
 * Resolves a product license key and runs it through a fixed chain of checks. A key comes from the
 * global key property or from a lookup by name through rbdyxn. Lookup results are cached per
 * product name and promoted to the global key. rbdyxm runs seven checks in order, stops at the
 * first failure, and on full success sets a shared flag that lets rbdyxl return early; changing
 * the global key clears that flag. When sepiah is set, the checking paths report failure. The
 * remaining helpers wrap single rsqchx validator calls and keep a per-product tracking record with
 * a due date.
 */
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Provides core product licensing methods
    /// </summary>
    internal static class rsqcqu
    {
        /// <summary>
        /// Keyed by product.ypwvfx. An empty string is stored before the lookup runs, so if both
        /// lookups miss, later calls for that product return String.Empty instead of null.
        /// </summary>
        private static readonly Dictionary<string, string> cachedLicenseStrings = new Dictionary<string, string>();

        /// <summary>
        /// A single flag shared by all products. It is set by rbdyxm after every check passes and
        /// cleared by the sepiai setter when the key changes.
        /// </summary>
        private static bool isLicenseChecked = false;

        /// <summary>
        /// Guards only the read of isLicenseChecked in rbdyxl; the writes happen without it.
        /// </summary>
        private static readonly object licenseLock = new object();

        private static string globalLicenseKey = null;

        /// <summary>
        /// Bypasses the regular license lookup.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool sepiah { get; set; }

        /// <summary>
        /// Stores a global license key for all products
        /// </summary>
        public static string sepiai
        {
            get => globalLicenseKey;
            set
            {
                // Assigning the same key again keeps the flag, so it does not force a new check.
                if (globalLicenseKey != value)
                {
                    isLicenseChecked = false;
                    globalLicenseKey = value;
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// Checks validity of the global license key
        /// </summary>
        public static bool rbdyxl(Iron.Pdf.Extensions.rsqchq product)
        {
            // When sepiah is set, this returns false before the shared flag is consulted.
            if (sepiah)
                return false;

            lock (licenseLock)
            {
                // Because the flag is not per product, a success recorded for any product makes
                // this return true.
                if (isLicenseChecked)
                    return true;
            }
            string _;
            // The key is resolved with rbdyxs and the full chain runs; the failure message is
            // discarded.
            return rbdyxm(product, rbdyxs(product), out _);
        }

        /// <summary>
        /// Checks the product license and remembers a successful check.
        /// </summary>
        public static bool rbdyxm(rsqchq product, string licenseKey, out string message)
        {
            if (sepiah)
            {
                message = rsqcth.oykqsf(163242);
                return false;
            }

            // Each Check method returns true to mean failure and sets message. The first failure
            // ends the chain, so an empty key returns here without the environment, file or
            // signature checks ever running.
            if (CheckLicenseKeyMissing(licenseKey, product, out message)) return false;
            if (CheckLicenseInEnvironment(product, out message)) return false;
            if (CheckLicenseForPackage(licenseKey, product, out message)) return false;
            if (CheckDeveloperKeyOutsideDevelopment(licenseKey, out message)) return false;
            if (CheckLicenseFile(licenseKey, product, out message)) return false;
            if (CheckLicenseSetting(licenseKey, product, out message)) return false;
            if (CheckLicenseSignature(licenseKey, product, out message)) return false;

            // A failed run returns before this line, so it leaves the flag as it was.
            isLicenseChecked = true;
            return true;
        }

        /// <summary>
        /// Finds the path of an assembly.
        /// </summary>
        /// <param name="fileName">The filename to find.</param>
        /// <param name="sourceAssembly">The source assembly to anchor the search from.</param>
        public static string rbdyxn(string fileName, Assembly sourceAssembly)
        {
            string result = null;
            try
            {
                rsqchs finder = new rsqchs();

                // Three attempts in turn: the name as given, then lowercased, then with one
                // character replaced by another. A whitespace-only result counts as a miss.
                result = finder.anbnxk(fileName, sourceAssembly);
                if (!String.IsNullOrWhiteSpace(result)) return result;

                result = finder.anbnxk(fileName.ToLowerInvariant(), sourceAssembly);
                if (!String.IsNullOrWhiteSpace(result)) return result;

                result = finder.anbnxk(
                    fileName.Replace((char)rsqcti.oykqsi(68), (char)rsqcti.oykqsi(167)), sourceAssembly);

                return result;
            }
            catch (Exception ex)
            {
                // Any exception is logged and the method returns null.
                IronSoftware.Logger.Log(rsqcth.oykqsf(162943), ex, (ConsoleColor)rsqcti.oykqsi(8));
            }

            return null;
        }

        /// <summary>
        /// Determine if a Development Environment such as Visual Studio has been detected.
        /// </summary>
        
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool rbdyxo() => rbdyxp();

        /// <summary>
        /// Determine if a Development Environment such as Visual Studio has been detected.
        /// </summary>
        public static bool rbdyxp()
        {
            // Returns false whenever sepiah is set, so CheckDeveloperKeyOutsideDevelopment then
            // treats the process as outside development.
            if (!sepiah) return rsqcrq.pwkkmr();
            return false;
        }

        /// <summary>
        /// Throws a LicensingException when the license is not valid.
        /// </summary>
        public static void rbdyxq(rsqchq product, string licenseKey = null)
        {
            // Throws with the product before any key is resolved.
            if (sepiah)
                throw new LicensingException(product);

            // A null or whitespace-only key passed in is replaced by the resolved key.
            string licenseKeyToUse = String.IsNullOrWhiteSpace(licenseKey)
                ? rbdyxs(product)
                : licenseKey;

            if (!rbdyxm(product, licenseKeyToUse, out string validateLicenseMessage))
            {
                // A null message becomes an empty string.
                throw new LicensingException(validateLicenseMessage ?? "");
            }
        }

        /// <summary>
        /// Parses a date and time string; returns null when it cannot be parsed.
        /// </summary>
        public static DateTime? rbdyxr(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            try
            {
                // Any exception from the parse yields null.
                return rsqcro.xcewxu(value);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the license key for the product, from the global key or from a lookup by name.
        /// </summary>
        public static string rbdyxs(rsqchq product)
        {
            // The global key is trimmed, so a whitespace-only global key is ignored and the lookup
            // runs instead.
            string registeredKey = (sepiai ?? String.Empty).Trim();
            if (registeredKey != null && registeredKey != "")
            {
                IronSoftware.Logger.Log(rsqcth.oykqsf(162867), (ConsoleColor)rsqcti.oykqsi(7));
                return registeredKey;
            }

            // A hit may return the empty placeholder left by an earlier failed lookup.
            if (cachedLicenseStrings.ContainsKey(product.ypwvfx))
                return cachedLicenseStrings[product.ypwvfx];

            cachedLicenseStrings.Add(product.ypwvfx, String.Empty); // placeholder entry prevents re-entrant lookups
            // The first lookup name is the product name plus a fixed suffix from the resource
            // table.
            string appSettingEnvVarName = product.ypwvfx + rsqcth.oykqsf(163042);
            registeredKey =
                rbdyxn(appSettingEnvVarName, product.ypwvfv);

            if (registeredKey != null && registeredKey != String.Empty)
            {
                cachedLicenseStrings[product.ypwvfx] = registeredKey;
                // Setting sepiai to a new value also clears isLicenseChecked.
                sepiai = registeredKey;
                IronSoftware.Logger.Log(rsqcth.oykqsf(163062), (ConsoleColor)rsqcti.oykqsi(7));
                return registeredKey;
            }

            // The second lookup uses a fixed name that does not depend on the product.
            appSettingEnvVarName = rsqcth.oykqsf(162970);
            registeredKey =
                rbdyxn(appSettingEnvVarName, product
                   .ypwvfv);

            if (registeredKey != null && registeredKey != String.Empty)
            {
                cachedLicenseStrings[product.ypwvfx] = registeredKey;
                sepiai = registeredKey;
                IronSoftware.Logger.Log(rsqcth.oykqsf(163000), (ConsoleColor)rsqcti.oykqsi(7));
                return registeredKey;
            }

            // The caller sees null here but String.Empty on later calls; CheckLicenseKeyMissing
            // treats both the same through IsNullOrEmpty.
            return null;
        }

        /// <summary>
        /// Creates or updates the product's tracking record and checks its due date.
        /// </summary>
        public static bool rbdyxt(rsqchq product, int days)
        {
            // Loads the tracking record keyed by the product name (null becomes "") and the value
            // from rsqcrh.opfihk.
            rsqcre trackingFile =
                rsqcsq<rsqcre>.qivcts(product.ypwvfx ?? "", rsqcrh.opfihk());

            if (trackingFile == null)
            {
                // With no record yet, one is created with its due date set days from now, saved
                // through qivctu, and false is returned.
                trackingFile = new rsqcre();
                trackingFile.xgbaey = rsqcrh.opfihk();
                trackingFile.nqujxx = product.ypwvfx;
                trackingFile.xgbaez =
                    DateTime.UtcNow.AddDays(
                        days);
                trackingFile.qivctu();
                return false;
            }

            // A record without a due date gets one, is saved, and returns false.
            if (!trackingFile.xgbaez.HasValue)
            {
                trackingFile.xgbaez =
                    DateTime.UtcNow.AddDays(days);
                trackingFile.qivctu();
                return false;
            }

            var due = trackingFile.xgbaez;
            // Counts whole calendar days from today to the due date. For example, a due date three
            // days ahead gives 3, and the method returns true when that count is at or below the
            // rsqcti.oykqsl(8) threshold. Past due dates give negative counts.
            return (due.Value.Date - DateTime.UtcNow.Date).TotalDays <= rsqcti.oykqsl(8);
        }

        /// <summary>
        /// Reads a value from the given license key; returns null on failure.
        /// </summary>
        public static string rbdyxu(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            try
            {
                // Any exception from the read yields null.
                return rsqcro.xcewxr(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Internal and Private Methods

        internal static bool rbdyxv(
            string licenseKey, rsqchq product, out string message)
        {
            // Four checks run in order. The first two supply their own message; the last two get
            // fixed resource messages.
            if (!rbdyxz(licenseKey, product, out message))
                return false;

            if (!rbdyya(licenseKey, product, out message))
                return false;

            if (!rbdyyb(licenseKey, product))
            {
                message = rsqcth.oykqsf(163597);
                return false;
            }

            if (!rbdyyc(licenseKey, product))
            {
                message = rsqcth.oykqsf(163633);
                return false;
            }

            message = null;
            return true;
        }

        internal static bool rbdyxw(string licenseKey, rsqchq product, out string message)
        {
            // Runs four validator checks in order. gadnrx and gadnrz supply their own messages;
            // gadnsb and gadnsd failures get a message built by rsqcri.ujpmmh with fixed details.
            rsqcro license = new rsqcro(licenseKey, product);
            rsqchx validator = new rsqchx(license);

            if (!validator.gadnrx(product, out message)) return false;
            if (!validator.gadnrz(product, out message)) return false;

            if (!validator.gadnsb())
            {
                string details = rsqcth.oykqsf(163803);
                message = rsqcri.ujpmmh(product, details);
                return false;
            }

            if (!validator.gadnsd())
            {
                string details = rsqcth.oykqsf(163730);
                message = rsqcri.ujpmmh(product, details);
                return false;
            }

            message = null;
            return true;
        }

        internal static bool rbdyxx(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
                return false;

            // The product name is the text before the first separator character; a key without
            // that character uses the whole key. The validation message is discarded.
            string productName = licenseKey.Split(new char[] { (char)rsqcti.oykqsi(68) })[0];
            rsqchq product = new rsqcrn(productName);
            return rbdyxw(licenseKey, product, out _);
        }

        internal static rsqcrt rbdyxy(string licenseKey, rsqchq product, out string message)
        {
            // On failure, the result carries the message. On success, a second rsqcro is built and
            // its xcewxv value is returned.
            if (!rbdyxw(licenseKey, product, out message))
                return new rsqcrt { ldswqy = false, ldswqx = message };

            rsqcro license = new rsqcro(licenseKey, product);
            return new rsqcrt { ldswqy = true, ldswqz = license.xcewxv() };
        }

        internal static bool rbdyxz(string licenseKey, rsqchq product, out string message)
        {
            // Each of these single-check helpers builds its own rsqcro and rsqchx, so no validator
            // state carries between them.
            rsqcro license = new rsqcro(licenseKey, product);
            rsqchx validator = new rsqchx(license);
            if (!validator.gadnrw(product, out message)) return false;

            message = null;
            return true;
        }

        internal static bool rbdyya(string licenseKey, rsqchq product, out string message)
        {
            rsqcro license = new rsqcro(licenseKey, product);
            rsqchx validator = new rsqchx(license);
            if (!validator.gadnry(product, out message)) return false;

            message = null;
            return true;
        }

        internal static bool rbdyyb(string licenseKey, rsqchq product)
        {
            rsqcro license = new rsqcro(licenseKey, product);
            rsqchx validator = new rsqchx(license);
            return validator.gadnsa(product.ypwvfw, product);
        }

        internal static bool rbdyyc(string licenseKey, rsqchq product)
        {
            rsqcro license = new rsqcro(licenseKey, product);
            rsqchx validator = new rsqchx(license);
            return validator.gadnsc(product.ypwvfw, product);
        }

        /// <summary>
        /// Both this and rbdyye delegate identically to rsqcqw.esbcmz.
        /// </summary>
        internal static void rbdyyd(string licenseKey, rsqchq product) => rsqcqw.esbcmz(licenseKey, product);

        internal static void rbdyye(string licenseKey, rsqchq product) => rsqcqw.esbcmz(licenseKey, product);

        private static bool CheckLicenseKeyMissing(string licenseKey, rsqchq product, out string message)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                message = rsqcri.ujpmmg(product);
                return true;
            }

            message = null;
            return false;
        }

        private static bool CheckLicenseInEnvironment(rsqchq product, out string message) =>
            !rsqcqx.fhscjs(product, out message);

        private static bool CheckLicenseSetting(string licenseKey, rsqchq product, out string message)
        {
            message = null;

            try
            {
                // A false result with no message gets the generic message. A LicensingException
                // only adds its text as details when fhscjt had not already set message before
                // throwing.
                if (!rsqcqx.fhscjt(licenseKey, product, out message))
                {
                    if (String.IsNullOrEmpty(message)) message = BuildErrorMessage(product, "");

                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (String.IsNullOrEmpty(message)) message = BuildErrorMessage(product, ex.Message);

                return true;
            }

            return false;
        }

        private static bool CheckDeveloperKeyOutsideDevelopment(string licenseKey, out string message)
        {
            bool isDevelopment = rbdyxp();
            // A key that rsqcro.xcewxs recognizes fails unless rbdyxp reports a development
            // environment; isDevelopment is always false when passed on to ujpmml.
            if (rsqcro.xcewxs(licenseKey) && !isDevelopment)
            {
                message = rsqcri.ujpmml(isDevelopment);
                return true;
            }

            message = null;
            return false;
        }

        private static bool CheckLicenseForPackage(string licenseKey, rsqchq product, out string message)
        {
            // tbfkou returning true means failure, which matches the chain's convention.
            if (rsqcqy.tbfkou(licenseKey, product, out message))
                return true;

            return false;
        }

        private static bool CheckLicenseSignature(string licenseKey, rsqchq product, out string message)
        {
            message = null;

            try
            {
                // The || short-circuits, so yqgkmu runs only when lfcupb passes.
                if (!rsqchy.lfcupb(licenseKey, product, out message) || !rsqcpv.yqgkmu(licenseKey, product))
                {
                    if (String.IsNullOrEmpty(message)) message = BuildErrorMessage(product, "");

                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (String.IsNullOrEmpty(message)) message = BuildErrorMessage(product, ex.Message);

                return true;
            }

            return false;
        }

        private static bool CheckLicenseFile(string licenseKey, rsqchq product, out string message)
        {
            try
            {
                // ejsmdv reports failure only through LicensingException; any other exception type
                // propagates out of rbdyxm.
                rsqcjr.ejsmdv(licenseKey, product);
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
        /// Builds the license error message with optional details.
        /// </summary>
        private static string BuildErrorMessage(rsqchq product, string details = "")
        {
            // Non-blank details are wrapped between two fixed resource strings; blank details add
            // nothing.
            string moreDetailContent = String.IsNullOrWhiteSpace(details)
                ? ""
                : rsqcth.oykqsf(163422) + details + rsqcth.oykqsf(163426);

            return rsqcri.ujpmmh(product, moreDetailContent);
        }
        #endregion
    }
}

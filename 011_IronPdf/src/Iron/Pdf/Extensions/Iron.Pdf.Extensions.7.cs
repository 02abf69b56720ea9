/*
 * Decides whether a product may run licensed. GetLicenseKey finds a key from the LicenseKey
 * property or from settings read through ReadLicenseKeySetting. IsValidLicense then runs that key
 * through a fixed chain of private Fails* checks and returns at the first one that reports
 * failure, with a message. IsLicensed skips the chain while isValidated holds; IsValidLicense sets
 * that flag after every check passes, and the LicenseKey setter resets it when the key changes.
 * ValidateLicenseOrThrow turns a failure into LicensingException, and SimulateUnlicensed
 * short-circuits these entry points. OnlineValidationRecord is a stored record whose ocjuna and
 * lcvmmq judge it by an integrity value and by time windows.
 */
namespace Iron.Pdf.Extensions {
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    internal static class LicenseValidator {

        /// <summary>
        /// When set, IsLicensed, IsValidLicense and DevelopmentEnvironmentDetected return early
        /// without reading any key, and ValidateLicenseOrThrow always throws.
        /// EditorBrowsableState.Never hides the property from IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SimulateUnlicensed {
            get {
                return simulateUnlicensed;
            }
            set {
                simulateUnlicensed = value;
            }
        }

        static bool simulateUnlicensed = nggpvj.olwfrb(1) != 0;

        public static string LicenseKey {
            get {
                return licenseKey;
            }
            set {
                // Assigning the same key again keeps the earlier validation result. A different
                // key resets isValidated with the same expression as its initializer, so the next
                // IsLicensed call runs the full check chain again.
                if (licenseKey != value) {
                    isValidated = (nggpvj.olwfrb(1) != 0);
                    licenseKey = value;
                }
            }
        }

        /// <summary>
        /// Maps product.sqvksb to the key found in settings. An empty string marks a product that
        /// was already searched without a key being found, so its settings are read only once.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeyCache = new Dictionary<string, string>();

        static bool isValidated = nggpvj.olwfrb(1) != 0;

        /// <summary>
        /// Taken only in IsLicensed, around the read of isValidated.
        /// </summary>
        static readonly object validationLock = new object();

        static string licenseKey = null;

        public static bool IsLicensed(nggpjt product) {
            if (SimulateUnlicensed) {
                return nggpvj.olwfrb(1) != 0;
            }
            // Monitor.Enter with lockTaken is the same pattern a lock statement expands to. Exit
            // runs only if the lock was really acquired, even when Enter throws.
            object lockObject = validationLock;
            bool lockTaken = nggpvj.olwfrb(1) != 0;
            try {
                System.Threading.Monitor.Enter(lockObject, ref lockTaken);
                if (isValidated) {
                    return nggpvj.olwfrb(0) != 0;
                }
            } finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(lockObject);
                }
            }
            string message;
            // The lock is released before this call, so the check chain and GetLicenseKey run
            // unlocked.
            return IsValidLicense(product, GetLicenseKey(product), out message);
        }

        public static bool IsValidLicense(nggpjt product, string key,
out string message) {
            // Checks run in this fixed order, and each Fails* method reports failure by the value
            // that triggers the early return. The stored check ignores the key, the
            // development-key check ignores the product, and the later checks see only keys that
            // passed the earlier ones.
            if (SimulateUnlicensed) {
                message = nggpvi.olwfqy(135715);
                return nggpvj.olwfrb(1) != 0;
            }
            if (IsLicenseKeyMissing(key, product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (FailsStoredCheck(product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (FailsKeyListCheck(key, product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (FailsDevelopmentKeyCheck(key, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (FailsLicenseGuard(key, product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (FailsRegistrationCheck(key, product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (FailsExtendedCheck(key, product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            // Reached only when every check passed. The same expression is stored in isValidated
            // and returned, so IsLicensed can skip the chain on later calls.
            isValidated = nggpvj.olwfrb(0) != 0;
            return nggpvj.olwfrb(0) != 0;
        }

        /// <summary>
        /// Tries three spellings of the setting in turn: the exact name, the lower-case name, then
        /// the name with one character replaced by another. The first two must be non-blank to
        /// count, but the third result is returned as read, even when it is null or blank. Any
        /// exception is logged and turned into null.
        /// </summary>
        public static string ReadLicenseKeySetting(string settingName, System.Reflection.Assembly assembly) {
            try {
                var settingsReader = new nggpjv();
                string value = settingsReader.wijfvg(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(value)) {
                    return value;
                }
                value = settingsReader.wijfvg(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value)) {
                    return value;
                }
                return settingsReader.wijfvg(settingName.Replace((char)nggpvj.olwfrb(90), (char)nggpvj.olwfrb(176)), assembly);
            } catch (Exception ex) {
                IronSoftware.Logger.Log(nggpvi.olwfqy(135912), ex, (System.ConsoleColor)nggpvj.olwfrb(19));
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() {
            return DevelopmentEnvironmentDetected();
        }

        public static bool DevelopmentEnvironmentDetected() {
            // With simulation off, the answer comes entirely from nggptt.lmfupj.
            if (!SimulateUnlicensed) {
                return nggptt.lmfupj();
            }
            return nggpvj.olwfrb(1) != 0;
        }

        /// <summary>
        /// A blank key falls back to GetLicenseKey. When simulating, the exception is built from
        /// the product rather than from a message.
        /// </summary>
        public static void ValidateLicenseOrThrow(nggpjt product, string key = null) {
            if (SimulateUnlicensed) {
                throw new IronSoftware.Exceptions.LicensingException(product);
            }
            string keyToCheck = ((string.IsNullOrWhiteSpace(key)) ? GetLicenseKey(product) : key);
            if (!IsValidLicense(product, keyToCheck, out string validationResult)) {
                string message = validationResult;
                // IsValidLicense can leave the message null, for example through a check that
                // passed it on unset. It is replaced with an empty string before being handed to
                // the exception.
                if (((object)message) == null) {
                    message = "";
                }
                throw new IronSoftware.Exceptions.LicensingException(message);
            }
        }

        /// <summary>
        /// Returns null both for a blank key and for any exception from nggptr.jccozb, so callers
        /// cannot tell "no key" from "unreadable key".
        /// </summary>
        public static DateTime? GetLicenseExpiryDate(string key) {
            if (string.IsNullOrWhiteSpace(key)) {
                DateTime? noDate;
                noDate = default(DateTime?);
                return noDate;
            }
            DateTime? expiryDate;
            try {
                expiryDate = nggptr.jccozb(key);
            } catch {
                DateTime? failedDate;
                failedDate = default(DateTime?);
                expiryDate = failedDate;
            }
            return expiryDate;
        }

        public static string GetLicenseKey(nggpjt product) {
            // An explicit key wins over settings. A key of only whitespace trims to an empty
            // string, so it falls through to the settings search.
            string configuredKey = LicenseKey;
            if (((object)configuredKey) == null) {
                configuredKey = "";
            }
            string key = configuredKey.Trim();
            if (key != null) {
                if (key != "") {
                    IronSoftware.Logger.Log(nggpvi.olwfqy(135852), (System.ConsoleColor)nggpvj.olwfrb(8));
                    return key;
                }
            }
            // The product is added with an empty value before its settings are read. If nothing is
            // found, this call returns null, but every later call for that product returns the
            // cached empty string without reading settings again.
            if (licenseKeyCache.ContainsKey(product.sqvksb)) {
                return licenseKeyCache[product.sqvksb];
            }
            licenseKeyCache.Add(product.sqvksb, "");
            // The first lookup uses a product-specific setting name, the product's sqvksb plus a
            // fixed suffix, read against the assembly in product.sqvkrz.
            string settingName = product.sqvksb + nggpvi.olwfqy(135505);
            key = ReadLicenseKeySetting(settingName, product.sqvkrz);
            if (key != null) {
                if (key != "") {
                    licenseKeyCache[product.sqvksb] = key;
                    // Storing the found key in LicenseKey makes later calls take the fast path at
                    // the top. If the key differs from the current one, it also resets
                    // isValidated.
                    LicenseKey = key;
                    IronSoftware.Logger.Log(nggpvi.olwfqy(135530), (System.ConsoleColor)nggpvj.olwfrb(8));
                    return key;
                }
            }
            // The fallback is a single setting name shared by all products. A key found here is
            // cached under this product just the same.
            settingName = nggpvi.olwfqy(135440);
            key = ReadLicenseKeySetting(settingName, product.sqvkrz);
            if (key != null) {
                if (key != "") {
                    licenseKeyCache[product.sqvksb] = key;
                    LicenseKey = key;
                    IronSoftware.Logger.Log(nggpvi.olwfqy(135477), (System.ConsoleColor)nggpvj.olwfrb(8));
                    return key;
                }
            }
            return null;
        }

        public static bool CheckTrialPeriod(nggpjt product, int trialDays) {
            // The trial record is looked up by the product name, with null becoming an empty
            // string, together with the value of nggptk.raaaoz(). A new record is stamped with the
            // same two values and saved through bxqjli.
            nggpth trialRecord = nggpur<nggpth>.bxqjlg(product.sqvksb ?? "", nggptk.raaaoz());
            if (trialRecord == null) {
                trialRecord = new nggpth();
                trialRecord.dgbwcg = product.sqvksb;
                trialRecord.ocjumy = nggptk.raaaoz();
                trialRecord.ocjumz = DateTime.UtcNow.AddDays(trialDays);
                trialRecord.bxqjli();
                return nggpvj.olwfrb(1) != 0;
            }
            DateTime? trialEnd;
            trialEnd = trialRecord.ocjumz;
            // An existing record without an end date gets a fresh end of today plus trialDays and
            // is saved again. The result is returned the same way as for a brand-new record.
            if (!trialEnd.HasValue) {
                trialRecord.ocjumz = DateTime.UtcNow.AddDays(trialDays);
                trialRecord.bxqjli();
                return nggpvj.olwfrb(1) != 0;
            }
            trialEnd = trialRecord.ocjumz;
            DateTime trialEndDate = trialEnd.Value;
            // Both sides are cut to midnight UTC, so only calendar days count. An end date three
            // calendar days after today gives TotalDays = 3, whatever the time of day.
            TimeSpan remaining = trialEndDate.Date - DateTime.UtcNow.Date;
            return (!(remaining.TotalDays <= nggpvj.olwfre(8)) ? 1 : 0) == nggpvj.olwfrb(1);
        }

        public static string GetLicenseKeyInfo(string key) {
            if (string.IsNullOrWhiteSpace(key)) {
                return null;
            }
            try {
                return nggptr.jccoyy(key);
            } catch {
                return null;
            }
        }

        internal static bool HasLicenseViolation(string key, nggpjt product, out string message) {
            // Each Fails* helper here builds its own nggptr and nggpka, so the four checks share
            // no state. The chain stops at the first helper whose result triggers the return.
            if (!FailsFirstCheck(key, product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (!FailsSecondCheck(key, product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            // The third and fourth checks return no message of their own, so a fixed text is set
            // before returning.
            if (!FailsThirdCheck(key, product)) {
                message = nggpvi.olwfqy(135664);
                return nggpvj.olwfrb(1) != 0;
            }
            if (!FailsFourthCheck(key, product)) {
                message = nggpvi.olwfqy(135588);
                return nggpvj.olwfrb(1) != 0;
            }
            message = null;
            return nggpvj.olwfrb(0) != 0;
        }

        internal static bool HasLicenseError(string key, nggpjt product, out string message) {
            // Unlike HasLicenseViolation, one nggpka instance runs all four checks in order. The
            // first two write the message themselves, while the last two have a fixed detail text
            // wrapped by nggptl.srauxn with the product.
            var licenseData = new nggptr(key, product);
            var checker = new nggpka(licenseData);
            if (!checker.liaqfj(product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (!checker.liaqfl(product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            if (!checker.liaqfn()) {
                string details = nggpvi.olwfqy(135251);
                message = nggptl.srauxn(product, details);
                return nggpvj.olwfrb(1) != 0;
            }
            if (!checker.liaqfp()) {
                string details = nggpvi.olwfqy(135176);
                message = nggptl.srauxn(product, details);
                return nggpvj.olwfrb(1) != 0;
            }
            message = null;
            return nggpvj.olwfrb(0) != 0;
        }

        internal static bool IsLicenseKeyInvalid(string key) {
            bool isMissing;
            // Only null and "" take the else branch here. A key made only of whitespace goes
            // through Split and HasLicenseError like any other key.
            if (key != null && key != "") {
                isMissing = (byte)nggpvj.olwfrb(1) != 0;
            } else {
                isMissing = (byte)nggpvj.olwfrb(0) != 0;
            }
            if (isMissing) {
                return nggpvj.olwfrb(1) != 0;
            }
            char[] separators = new char[nggpvj.olwfrb(0)];
            separators[nggpvj.olwfrb(1)] = (char)nggpvj.olwfrb(90);
            // The product name is one segment of the key after splitting on the separator
            // character. nggptq is built from that segment alone, so the key itself decides which
            // product it is checked against.
            string productName = key.Split(separators)[nggpvj.olwfrb(1)];
            var product = new nggptq(productName);
            string message;
            return HasLicenseError(key, product, out message);
        }

        internal static nggptw GetLicenseValidationResult(string key, nggpjt product, out string message) {
            // In this branch the result carries HasLicenseError's message in ftevix. In the other
            // branch a fresh nggptr supplies fteviz through jccozc(), and no message is stored.
            if (!HasLicenseError(key, product, out message)) {
                return new nggptw {
                    fteviy = (nggpvj.olwfrb(1) != 0), ftevix = message
                };
            }
            var licenseData = new nggptr(key, product);
            return new nggptw {
                fteviy = (nggpvj.olwfrb(0) != 0), fteviz = licenseData.jccozc()
            };
        }

        internal static bool FailsFirstCheck(string key, nggpjt product, out string message) {
            var licenseData = new nggptr(key, product);
            var checker = new nggpka(licenseData);
            if (!checker.liaqfi(product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            message = null;
            return nggpvj.olwfrb(0) != 0;
        }

        internal static bool FailsSecondCheck(string key, nggpjt product, out string message) {
            var licenseData = new nggptr(key, product);
            var checker = new nggpka(licenseData);
            if (!checker.liaqfk(product, out message)) {
                return nggpvj.olwfrb(1) != 0;
            }
            message = null;
            return nggpvj.olwfrb(0) != 0;
        }

        internal static bool FailsThirdCheck(string key, nggpjt product) {
            var licenseData = new nggptr(key, product);
            var checker = new nggpka(licenseData);
            return checker.liaqfm(product.sqvksa, product);
        }

        internal static bool FailsFourthCheck(string key, nggpjt product) {
            var licenseData = new nggptr(key, product);
            var checker = new nggpka(licenseData);
            return checker.liaqfo(product.sqvksa, product);
        }
        /// <summary>
        /// This and NotifyLicenseChecked make the same call with the same arguments.
        /// </summary>
        internal static void NotifyLicenseUsed(string key, nggpjt product) {
            nggpsz.jhuglx(key, product);
        }

        internal static void NotifyLicenseChecked(string key, nggpjt product) {
            nggpsz.jhuglx(key, product);
        }

        static bool
IsLicenseKeyMissing(string key, nggpjt product, out string message) {
            bool isMissing;
            // Only null and "" count as missing here; whitespace counts as a key. The message for
            // a missing key comes from nggptl.srauxm for the product.
            if ((key != null) && (key != "")) {
                isMissing = (byte)nggpvj.olwfrb(1) != 0;
            } else {
                isMissing = (byte)nggpvj.olwfrb(0) != 0;
            }
            if (isMissing) {
                message = nggptl.srauxm(product);
                return nggpvj.olwfrb(0) != 0;
            }
            message = null;
            return nggpvj.olwfrb(1) != 0;
        }

        static bool
FailsStoredCheck(nggpjt product, out string message) {
            // Compares nggpta.vegrsk's result, as 1 or 0, with a fixed value; the message
            // nggpta.vegrsk writes is passed through unchanged.
            return (nggpta.vegrsk(product, out message) ? 1 : 0) == nggpvj.olwfrb(1);
        }

        static bool
FailsRegistrationCheck(string key, nggpjt product, out string message) {
            // The message is cleared before the try so it is definitely assigned in the catch. A
            // message nggpta.vegrsl wrote before throwing is kept, and only an empty one is
            // replaced. Exceptions other than LicensingException propagate to IsValidLicense's
            // caller.
            message = null;
            try {
                if (!nggpta.vegrsl(key, product, out message)) {
                    if (string.IsNullOrEmpty(message)) {
                        message = FormatFailureMessage(product, "");
                    }
                    return nggpvj.olwfrb(0) != 0;
                }
            } catch (IronSoftware.Exceptions.LicensingException ex) {
                if (string.IsNullOrEmpty(message)) {
                    message = FormatFailureMessage(product, ex.Message);
                }
                return nggpvj.olwfrb(0) != 0;
            }
            return nggpvj.olwfrb(1) != 0;
        }

        static bool
FailsDevelopmentKeyCheck(string key, out string message) {
            bool isDevelopment = DevelopmentEnvironmentDetected();
            // Fires only when nggptr.jccoyz flags the key and no development environment was
            // detected, so srauxr always receives false here.
            if (nggptr.jccoyz(key) && !isDevelopment) {
                message = nggptl.srauxr(new bool?(isDevelopment));
                return nggpvj.olwfrb(0) != 0;
            }
            message = null;
            return nggpvj.olwfrb(1) != 0;
        }

        static bool
FailsKeyListCheck(string key, nggpjt product, out string message) {
            // Failure is the inverse of nggptb.tfspwb's result, and its message is passed straight
            // through.
            if (nggptb.tfspwb(key, product, out message)) {
                return nggpvj.olwfrb(0) != 0;
            }
            return nggpvj.olwfrb(1) != 0;
        }

        static bool
FailsExtendedCheck(string key, nggpjt product, out string message) {
            message = null;
            try {
                // The || short-circuits, so nggpry.lpkeyc runs only when nggpkb.ldwntg passes.
                // lpkeyc gives no message, so its failure always gets the generic formatted one.
                if (!nggpkb.ldwntg(key, product, out message) || !nggpry.lpkeyc(key, product)) {
                    if (string.IsNullOrEmpty(message)) {
                        message = FormatFailureMessage(product, "");
                    }
                    return nggpvj.olwfrb(0) != 0;
                }
            } catch (IronSoftware.Exceptions.LicensingException ex) {
                if (string.IsNullOrEmpty(message)) {
                    message = FormatFailureMessage(product, ex.Message);
                }
                return nggpvj.olwfrb(0) != 0;
            }
            return nggpvj.olwfrb(1) != 0;
        }

        static bool
FailsLicenseGuard(string key, nggpjt product, out string message) {
            try {
                // This check reports only through exceptions. A LicensingException becomes the
                // message, and any other exception escapes IsValidLicense.
                nggplu.orfnvz(key, product);
            } catch (IronSoftware.Exceptions.LicensingException ex) {
                message = ex.Message;
                return nggpvj.olwfrb(0) != 0;
            }
            message = null;
            return nggpvj.olwfrb(1) != 0;
        }

        static string
FormatFailureMessage(nggpjt product, string details = "") {
            // Blank details add nothing. Non-blank details are placed between two fixed strings
            // before nggptl.srauxn builds the final text for the product.
            string detailText = (string.IsNullOrWhiteSpace(details) ? "" : nggpvi.olwfqy(135373) + details + nggpvi.olwfqy(135386));
            return nggptl.srauxn(product, detailText);
        }
    }
    /// <summary>
    /// A record persisted through the nggpur base under the name given in nggpus. The five
    /// properties below are serialized with their JSON names, and the overridden computed ones are
    /// excluded by ngz.
    /// </summary>
    [nggpus("OnlineValidation")]
    [nggput(true)]
    internal class OnlineValidationRecord : nggpur<OnlineValidationRecord> {
        private string response;
        private string machineId;
        private string projectId;
        private string location;
        private int? numberOfConnectionsFailed;

        [Newtonsoft.Json.nhe("Response")]
        public string Response {
            get {
                return response;
            }
            set {
                response = value;
            }
        }

        [Newtonsoft.Json.nhe("MachineId")]
        public string MachineId {
            get {
                return machineId;
            }
            set {
                machineId = value;
            }
        }

        [Newtonsoft.Json.nhe("ProjectId")]
        public string ProjectId {
            get {
                return projectId;
            }
            set {
                projectId = value;
            }
        }

        [Newtonsoft.Json.nhe("Location")]
        public string Location {
            get {
                return location;
            }
            set {
                location = value;
            }
        }

        [Newtonsoft.Json.nhe("NumberOfConnectionsFailed")]
        public int? NumberOfConnectionsFailed {
            get {
                return numberOfConnectionsFailed;
            }
            set {
                numberOfConnectionsFailed = value;
            }
        }

        [Newtonsoft.Json.ngz]
        public override bool ocjuna {
            get {
                // Every identifying field must be set, and dgbwcj must equal yffaho() recomputed
                // now. A change to any hashed field after stamping, including MachineId or dgbwci,
                // breaks the match. Past that, a negative response returns true, an unknown
                // response returns false, and a positive one returns the value shown.
                if (!string.IsNullOrEmpty(dgbwcf) && (!string.IsNullOrEmpty(Response) && (!string.IsNullOrEmpty(dgbwcg) && (dgbwch.HasValue && (!string.IsNullOrEmpty(dgbwcj) && dgbwcj == yffaho()))))) {
                    if (!(Response == PositiveResponse)) {
                        return Response == NegativeResponse;
                    }
                    return nggpvj.olwfrb(0) != 0;
                }
                return nggpvj.olwfrb(1) != 0;
            }
        }

        [Newtonsoft.Json.ngz]
        public override bool lcvmmq {
            get {
                // Without a dgbwci timestamp the record falls through to the final return.
                // Otherwise the result is whether dgbwci plus a window has already passed. For
                // example, with a window of W seconds and dgbwci set W+1 seconds ago, it returns
                // true.
                DateTime? checkedAt = dgbwci;
                if (checkedAt.HasValue) {
                    // Null and negative responses share the negative window. A positive response
                    // uses its own window, and any other response value returns the value at the
                    // end of this branch.
                    if (Response != null && Response != NegativeResponse) {
                        if (Response == PositiveResponse) {
                            checkedAt = dgbwci;
                            checkedAt = checkedAt?.AddSeconds(PositiveCacheSeconds);
                            if (!checkedAt.HasValue) {
                                return nggpvj.olwfrb(1) != 0;
                            }
                            return (checkedAt.Value < DateTime.UtcNow);
                        }

                        return nggpvj.olwfrb(0) != 0;
                    } else {
                        checkedAt = dgbwci;
                        checkedAt = checkedAt?.AddSeconds(NegativeCacheSeconds);
                        if (!checkedAt.HasValue) {
                            return nggpvj.olwfrb(1) != 0;
                        }
                        return (checkedAt.Value < DateTime.UtcNow);
                    }
                }
                return nggpvj.olwfrb(0) != 0;
            }
        }

        public OnlineValidationRecord() {
        }

        public OnlineValidationRecord(string recordKey, bool isValid, string productName, DateTime timestamp, int? failedConnections = default) {
            // The integrity value is stamped last, after the hashed fields it covers are set.
            // MachineId, ProjectId, Location and dgbwci are not set here, so they are hashed as
            // null. Setting any of them later changes yffaho(), and ocjuna then fails until dgbwcj
            // is recomputed.
            dgbwcf = recordKey;
            Response = (isValid ? PositiveResponse : NegativeResponse);
            dgbwcg = productName;
            dgbwch = timestamp;
            dgbwcj = yffaho();
            if (failedConnections.HasValue) {
                NumberOfConnectionsFailed = failedConnections;
            }
        }

        public override string yffaho() {
            // Places the record's fields at fixed positions in an object array and formats them
            // with a stored format string. The text is passed to nggptm.vojqyh, and the result is
            // used as the integrity value. NumberOfConnectionsFailed is not included, so changing
            // it leaves the integrity value unchanged.
            string format = nggpvi.olwfqy(135323);
            object[] values = new object[nggpvj.olwfrb(20)];
            values[nggpvj.olwfrb(1)] = dgbwcf;
            values[nggpvj.olwfrb(0)] = MachineId;
            values[nggpvj.olwfrb(4)] = ProjectId;
            values[nggpvj.olwfrb(5)] = Location;
            values[nggpvj.olwfrb(19)] = Response;
            values[nggpvj.olwfrb(2)] = dgbwcg;
            values[nggpvj.olwfrb(8)] = dgbwch;
            values[nggpvj.olwfrb(47)] = dgbwci;
            string text = string.Format(format, values);
            return nggptm.vojqyh(text);
        }
        /// <summary>
        /// These windows in seconds are added to dgbwci by lcvmmq. The two response strings below
        /// are what the constructor writes into Response from its isValid argument.
        /// </summary>
        private static readonly int NegativeCacheSeconds = nggpvj.olwfrb(1308);
        private static readonly int PositiveCacheSeconds = nggpvj.olwfrb(1309);
        public static readonly string PositiveResponse = nggpvi.olwfqy(135358);
        public static readonly string NegativeResponse = nggpvi.olwfqy(137031);
    }
}

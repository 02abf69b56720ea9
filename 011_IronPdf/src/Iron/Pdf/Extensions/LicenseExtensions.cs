/*
 * Decides whether a license key is valid for a product and caches the answers in static,
 * process-wide state. IsLicensed and ValidateLicense find a key with GetLicenseKey and pass it to
 * CheckLicense. GetLicenseKey tries the manually set key, then a per-product cache, then two
 * configuration setting names. CheckLicense runs a fixed chain of checks, stores each verdict per
 * key and product, and sets a global flag on the first success. Setting LicenseKey to a new value
 * clears the verdicts and that flag, so cached answers follow the current key.
 */
using Iron.Pdf.Licensing;
using IronSoftware.Exceptions;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using System.Threading;


#pragma warning disable 

namespace Iron.Pdf.Extensions
{
    internal static class LicenseExtensions
    {
        /// <summary>
        /// Maps product.xgpqyp to the key found for it. A miss stores an empty string, so later
        /// lookups for that product stop reading configuration.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> cachedLicenseKeys = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// CheckLicense verdicts keyed by the pair (license key, product). Only a cached true ends
        /// a check early; a cached false runs the whole chain again.
        /// </summary>
        private static readonly ConcurrentDictionary<ValueTuple<string, qkluyp>, bool> licenseCheckResults = new ConcurrentDictionary<ValueTuple<string, qkluyp>, bool>();
        /// <summary>
        /// Set by the first successful CheckLicense for any product. After that, IsLicensed returns
        /// true for every product until LicenseKey changes.
        /// </summary>
        private static bool isLicensed;
        /// <summary>
        /// Guards the read of isLicensed in IsLicensed.
        /// </summary>
        private static readonly object syncRoot = new object();
        private static string manualLicenseKey = null;
        private static bool overrideEnabled;


        /// <summary>
        /// When true, IsLicensed and CheckLicense return false, ValidateLicense throws and
        /// DevelopmentEnvironmentDetected returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool LicenseOverride
        {
            get
            {
                return overrideEnabled;
            }
            set
            {
                overrideEnabled = value;
            }
        }


        public static string LicenseKey
        {
            get
            {
                return manualLicenseKey;
            }
            set
            {
                // qklvii.hgbdic runs on every assignment, before the comparison, even when the
                // value is unchanged.
                qklvii.hgbdic();
                // Only a different value resets state; assigning the same key keeps both the
                // global flag and the cached verdicts.
                bool flag = manualLicenseKey != value;
                if (flag)
                {
                    manualLicenseKey = value;
                    isLicensed = false;
                    licenseCheckResults.Clear();
                }
            }
        }

        /// <summary>
        /// allowOemNotice is passed through to CheckLicense, where it lets one kind of OEM failure
        /// log a notice instead of failing.
        /// </summary>
        public static bool IsLicensed(qkluyp product, bool allowOemNotice = false)
        {
            bool flag = LicenseOverride;
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                object obj = syncRoot;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(obj, ref lockTaken);
                    // Once any product has passed, this returns true without resolving a key or
                    // running checks.
                    bool alreadyLicensed = isLicensed;
                    if (alreadyLicensed)
                    {
                        return true;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(obj);
                    }
                }
                // The lock is released before this call, so the key lookup and the check chain run
                // unlocked.
                bool checkResult = CheckLicense(product, GetLicenseKey(product), out _, allowOemNotice);
                result = checkResult;
            }
            return result;
        }

        /// <summary>
        /// Order matters: the cheap missing-key test and the cache lookup come before the checks
        /// that parse the key. Every failure after the cache lookup stores false for (licenseKey,
        /// product) and puts the reason in message.
        /// </summary>
        public static bool CheckLicense(qkluyp product, string licenseKey, out string message, bool allowOemNotice = false)
        {
            if (LicenseOverride)
            {
                message = "OVERRIDE ENABLED";
                return false;
            }
            if (IsLicenseKeyMissing(licenseKey, product, out message))
            {
                return false;
            }
            bool cachedResult;
            bool found = licenseCheckResults.TryGetValue(new ValueTuple<string, qkluyp>(licenseKey, product), out cachedResult);
            // A stored false does not return here, so a failed key is checked again on each call.
            if (found && cachedResult)
            {
                return true;
            }
            if (IsProductBlocked(product, out message))
            {
                licenseCheckResults.AddOrUpdate(new ValueTuple<string, qkluyp>(licenseKey, product), false, (ValueTuple<string, qkluyp> _, bool __) => false);
                return false;
            }
            if (IsKeyRejected(licenseKey, product, out message))
            {
                licenseCheckResults.AddOrUpdate(new ValueTuple<string, qkluyp>(licenseKey, product), false, (ValueTuple<string, qkluyp> _, bool __) => false);
                return false;
            }
            if (FailsTrialEnvironmentCheck(licenseKey, out message))
            {
                licenseCheckResults.AddOrUpdate(new ValueTuple<string, qkluyp>(licenseKey, product), false, (ValueTuple<string, qkluyp> _, bool __) => false);
                return false;
            }
            if (FailsOemCheck(licenseKey, product, out message))
            {
                // The failure is excused only when the caller allowed it and the message starts
                // with "One or more OEM"; the chain then continues to key verification. Any other
                // OEM failure is cached as false.
                bool isOemNotice = allowOemNotice && message != null && message.StartsWith("One or more OEM");
                if (isOemNotice)
                {
                    IronSoftware.Logger.Log("The OEM " + product.xgpqyp + " provides a licensing code without which you cannot evaluate. OEMs can use this code free of charge, with or without any IronPDF notice.", ConsoleColor.White);
                }
                else
                {
                    licenseCheckResults.AddOrUpdate(new ValueTuple<string, qkluyp>(licenseKey, product), false, (ValueTuple<string, qkluyp> _, bool __) => false);
                    return false;
                }
            }
            if (FailsKeyVerification(licenseKey, product, out message))
            {
                licenseCheckResults.AddOrUpdate(new ValueTuple<string, qkluyp>(licenseKey, product), false, (ValueTuple<string, qkluyp> _, bool __) => false);
                return false;
            }
            if (FailsProductCheck(licenseKey, product, out message))
            {
                licenseCheckResults.AddOrUpdate(new ValueTuple<string, qkluyp>(licenseKey, product), false, (ValueTuple<string, qkluyp> _, bool __) => false);
                return false;
            }
            // Set before the cache update; it affects every product, not only this one.
            isLicensed = true;
            licenseCheckResults.AddOrUpdate(new ValueTuple<string, qkluyp>(licenseKey, product), true, (ValueTuple<string, qkluyp> _, bool __) => true);
            return true;
        }

        /// <summary>
        /// Tries three forms of the setting name, e.g. "X.LicenseKey", then "x.licensekey", then
        /// "X-LicenseKey". The first two count only if they are not blank; the third result is
        /// returned as is, whitespace included.
        /// </summary>
        public static string GetLicenseKeyFromConfiguration(string settingName, Assembly assembly)
        {
            string text = null;
            try
            {
                qkluyr reader = new qkluyr();
                text = reader.oxygbu(settingName, assembly);
                bool flag = !string.IsNullOrWhiteSpace(text);
                if (flag)
                {
                    return text;
                }
                text = reader.oxygbu(settingName.ToLowerInvariant(), assembly);
                bool flag2 = !string.IsNullOrWhiteSpace(text);
                if (flag2)
                {
                    return text;
                }
                text = reader.oxygbu(settingName.Replace('.', '-'), assembly);
                return text;
            }
            catch (Exception exception)
            {
#pragma warning disable CS0618 // Type or member is obsolete
                // Any exception from the reader is logged and the method returns null.
                IronSoftware.Logger.Log("Unable to get license key from assembly.", exception, ConsoleColor.DarkYellow);
#pragma warning restore CS0618 // Type or member is obsolete
            }
            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases", error: false)]
        public static bool IsDevelopmentEnvironment()
        {
            return DevelopmentEnvironmentDetected();
        }

        public static bool DevelopmentEnvironmentDetected()
        {
            // The override wins over qklvir.ugiles.
            return !LicenseOverride && qklvir.ugiles();
        }

        public static void ValidateLicense(qkluyp product, string licenseKey = null)
        {
            bool flag = LicenseOverride;
            if (flag)
            {
                // This overload of the exception takes the product rather than a message.
                throw new LicensingException(product);
            }
            bool flag2 = string.IsNullOrWhiteSpace(licenseKey);
            // A blank argument is not checked as given; the key is resolved as IsLicensed would.
            string keyToCheck = flag2 ? GetLicenseKey(product) : licenseKey;
            bool flag3 = !CheckLicense(product, keyToCheck, out string message, false);
            if (flag3)
            {
                // A null message becomes an empty string, so the exception always receives a
                // string.
                string a = message ?? "";
                throw new LicensingException(a);
            }
        }

        /// <summary>
        /// Returns null for a blank key and when qklvip.ybhjwc throws; any exception is swallowed.
        /// </summary>
        public static DateTime? GetExpiryDate(string licenseKey)
        {
            bool flag = string.IsNullOrWhiteSpace(licenseKey);
            DateTime? result;
            if (flag)
            {
                result = null;
            }
            else
            {
                try
                {
                    result = qklvip.ybhjwc(licenseKey);
                }
                catch
                {
                    DateTime? noDate = default(DateTime?);
                    result = noDate;
                }
            }
            return result;
        }

        /// <summary>
        /// Lookup order: manual LicenseKey, per-product cache, setting "&lt;xgpqyp&gt;.LicenseKey",
        /// then "IRONPDF.&lt;XGPQYO&gt;.LICENSEKEY". A key found in configuration is cached and
        /// also assigned to LicenseKey, so later calls take the manual branch.
        /// </summary>
        public static string GetLicenseKey(qkluyp product)
        {
            // Null becomes empty before Trim, so licenseKey is never null here and a
            // whitespace-only manual key counts as unset.
            string licenseKey = (LicenseKey ?? "").Trim();
            bool flag = licenseKey != null && licenseKey != "";
            if (flag)
            {
                IronSoftware.Logger.Log("Using manually configured License.LicenseKey", ConsoleColor.White);
                return licenseKey;
            }
            bool flag2 = cachedLicenseKeys.TryGetValue(product.xgpqyp, out string cachedKey);
            if (flag2)
            {
                // May return the empty string stored on an earlier miss; CheckLicense treats that
                // as a missing key, like null.
                return cachedKey;
            }
            string settingName = product.xgpqyp + ".LicenseKey";
            licenseKey = GetLicenseKeyFromConfiguration(settingName, product.xgpqyn);
            bool flag3 = licenseKey != null && licenseKey != "";
            if (flag3)
            {
                cachedLicenseKeys.AddOrUpdate(product.xgpqyp, licenseKey, (string _, string __) => licenseKey);
                // Assigning here resets isLicensed and the verdict cache whenever the found key
                // differs from the current one.
                LicenseKey = licenseKey;
                IronSoftware.Logger.Log("Using IProvideLicenseKey implementation", ConsoleColor.White);
                return licenseKey;
            }
            settingName = "IRONPDF." + product.xgpqyo.ToUpper() + ".LICENSEKEY";
            licenseKey = GetLicenseKeyFromConfiguration(settingName, product.xgpqyn);
            bool flag4 = licenseKey != null && licenseKey != "";
            if (flag4)
            {
                cachedLicenseKeys.AddOrUpdate(product.xgpqyp, licenseKey, (string _, string __) => licenseKey);
                LicenseKey = licenseKey;
                IronSoftware.Logger.Log("Using IronPDF." + product.xgpqyo.ToUpper() + ".GlobalLicenseKey", ConsoleColor.White);
                return licenseKey;
            }
            // TryAdd keeps any value another thread stored first; this call still returns null.
            cachedLicenseKeys.TryAdd(product.xgpqyp, "");
            return null;
        }

        /// <summary>
        /// Returns false on the first call and whenever the stored end date was missing, after
        /// writing an end date of now plus trialDays.
        /// </summary>
        public static bool IsTrialExpired(qkluyp product, int trialDays)
        {
            string text = product.xgpqyp ?? "";
            // The record is looked up by product name together with qklvii.hgbdhz().
            qklvif record = qklvjv<qklvif>.ahjlpl(text, qklvii.hgbdhz());
            bool flag = record == null;
            if (flag)
            {
                record = new qklvif
                {
                    ljdvka = product.xgpqyp,
                    dxhprv = qklvii.hgbdhz(),
                    dxhprw = DateTime.UtcNow.AddDays(trialDays)
                };
                // ahjlpn is called after the new record is filled in; the end date of an existing
                // record is never moved by later calls.
                record.ahjlpn();
                return false;
            }
            bool flag2 = record.dxhprw == null;
            if (flag2)
            {
                record.dxhprw = DateTime.UtcNow.AddDays(trialDays);
                record.ahjlpn();
                return false;
            }
            DateTime value = record.dxhprw.Value;
            // Compares UTC calendar days only: with trialDays 30 set on day D, day D+29 gives 1
            // (not expired) and day D+30 gives 0 (expired).
            TimeSpan timeSpan = value.Date - DateTime.UtcNow.Date;
            return timeSpan.TotalDays <= (double)0;
        }

        /// <summary>
        /// Returns null for a blank key and when qklvip.ybhjvz throws.
        /// </summary>
        public static string GetLicenseInfo(string licenseKey)
        {
            bool flag = string.IsNullOrWhiteSpace(licenseKey);
            string result;
            if (flag)
            {
                result = null;
            }
            else
            {
                try
                {
                    result = qklvip.ybhjvz(licenseKey);
                }
                catch
                {
                    result = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs four checks in order and stops at the first failure. The first two take their
        /// message from the validator; the expiry and demo checks use fixed reason strings. Each
        /// helper parses the key again, so one call builds up to four qklvip objects.
        /// </summary>
        internal static bool CheckLicenseState(string licenseKey, qkluyp product, out string message)
        {
            bool flag = !CheckKeyIntegrity(licenseKey, product, out message);
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                bool flag2 = !CheckKeyProduct(licenseKey, product, out message);
                if (flag2)
                {
                    result = false;
                }
                else
                {
                    bool flag3 = !IsNotExpired(licenseKey, product);
                    if (flag3)
                    {
                        message = "ExpiredLicense";
                        result = false;
                    }
                    else
                    {
                        bool flag4 = !IsNotDemoExpired(licenseKey, product);
                        if (flag4)
                        {
                            message = "DemoLicenseExpired";
                            result = false;
                        }
                        else
                        {
                            message = null;
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Uses one parsed key and one validator for all four checks. The last two report through
        /// qklvij.whpndy with a fixed reason; message is null only on success.
        /// </summary>
        internal static bool CheckLicenseRestrictions(string licenseKey, qkluyp product, out string message)
        {
            string reason;
            var parsedKey = new qklvip(licenseKey, product);
            var validator = new qkluyw(parsedKey);
            bool flag = !validator.ltbcwm(product, out message);
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                bool flag2 = !validator.ltbcwo(product, out message);
                if (flag2)
                {
                    result = false;
                }
                else
                {
                    bool flag3 = !validator.ltbcwq();
                    if (flag3)
                    {
                        reason = "StillTrialPeriod";
                        message = qklvij.whpndy(product, reason);
                        result = false;
                    }
                    else
                    {
                        bool flag4 = !validator.ltbcws();
                        if (flag4)
                        {
                            reason = "LockedProduct";
                            message = qklvij.whpndy(product, reason);
                            result = false;
                        }
                        else
                        {
                            message = null;
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The product comes from the key itself: "ABC-123" gives product code "ABC", and a key
        /// without a hyphen uses the whole string.
        /// </summary>
        internal static bool IsValidKey(string licenseKey)
        {
            bool result;
            bool flag = string.IsNullOrEmpty(licenseKey) || licenseKey == "";
            if (flag)
            {
                result = false;
            }
            else
            {
                string[] array = licenseKey.Split('-');
                string productCode = array[0];
                qkluyp product = new qklvio(productCode);
                string text;
                result = CheckLicenseRestrictions(licenseKey, product, out text);
            }
            return result;
        }

        /// <summary>
        /// On failure jhdobf is false and jhdobe holds the message; on success the key is parsed a
        /// second time to fill jhdobg.
        /// </summary>
        internal static qklviu GetLicenseDetails(string licenseKey, qkluyp product, out string message)
        {
            bool flag = !CheckLicenseRestrictions(licenseKey, product, out message);
            qklviu result;
            if (flag)
            {
                result = new qklviu
                {
                    jhdobf = false,
                    jhdobe = message
                };
            }
            else
            {
                qklvip parsedKey = new qklvip(licenseKey, product);
                result = new qklviu
                {
                    jhdobf = true,
                    jhdobg = parsedKey.ybhjwd()
                };
            }
            return result;
        }

        /// <summary>
        /// Only wraps qkluyw.ltbcwl and clears message on success.
        /// </summary>
        internal static bool CheckKeyIntegrity(string licenseKey, qkluyp product, out string message)
        {
            var parsedKey = new qklvip(licenseKey, product);
            var validator = new qkluyw(parsedKey);
            bool flag = !validator.ltbcwl(product, out message);
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                message = null;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Same as CheckKeyIntegrity but with qkluyw.ltbcwn.
        /// </summary>
        internal static bool CheckKeyProduct(string licenseKey, qkluyp product, out string message)
        {
            var parsedKey = new qklvip(licenseKey, product);
            var validator = new qkluyw(parsedKey);
            bool flag = !validator.ltbcwn(product, out message);
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                message = null;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Passes both product.xgpqyo and the product to the validator.
        /// </summary>
        internal static bool IsNotExpired(string licenseKey, qkluyp product)
        {
            var parsedKey = new qklvip(licenseKey, product);
            var validator = new qkluyw(parsedKey);
            return validator.ltbcwp(product.xgpqyo, product);
        }

        internal static bool IsNotDemoExpired(string licenseKey, qkluyp product)
        {
            var parsedKey = new qklvip(licenseKey, product);
            var validator = new qkluyw(parsedKey);
            return validator.ltbcwr(product.xgpqyo, product);
        }

        /// <summary>
        /// Both tracking methods make the same call.
        /// </summary>
        internal static void TrackLicense(string licenseKey, qkluyp product)
        {
            qklvhv.dkxffs(licenseKey, product);
        }

        internal static void TrackLicenseUsage(string licenseKey, qkluyp product)
        {
            qklvhv.dkxffs(licenseKey, product);
        }

        /// <summary>
        /// Null and empty count as missing; whitespace does not. The message comes from
        /// qklvij.whpndx.
        /// </summary>
        private static bool IsLicenseKeyMissing(string licenseKey, qkluyp product, out string message)
        {
            bool flag = string.IsNullOrEmpty(licenseKey) || licenseKey == "";
            bool result;
            if (flag)
            {
                message = qklvij.whpndx(product);
                result = true;
            }
            else
            {
                message = null;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// A false from qklvhw.vsfhmk means blocked; its message is returned unchanged.
        /// </summary>
        private static bool IsProductBlocked(qkluyp product, out string message)
        {
            return !qklvhw.vsfhmk(product, out message);
        }

        /// <summary>
        /// A false result or a LicensingException both mean failure. A message supplied by
        /// qklvhw.vsfhml is kept, otherwise a generic invalid-key message is built. Other exception
        /// types are not caught.
        /// </summary>
        private static bool FailsKeyVerification(string licenseKey, qkluyp product, out string message)
        {
            message = null;
            try
            {
                bool flag = !qklvhw.vsfhml(licenseKey, product, out message);
                if (flag)
                {
                    bool flag2 = string.IsNullOrEmpty(message);
                    if (flag2)
                    {
                        message = BuildInvalidKeyMessage(product);
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                bool flag3 = string.IsNullOrEmpty(message);
                if (flag3)
                {
                    message = BuildInvalidKeyMessage(product, ex.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fails only when qklvip.ybhjwa accepts the key and qklvir.ugilet returns false, so whpnec
        /// always receives false here.
        /// </summary>
        private static bool FailsTrialEnvironmentCheck(string licenseKey, out string message)
        {
            bool isDevelopment = qklvir.ugilet();
            bool flag2 = qklvip.ybhjwa(licenseKey);
            bool result;
            if (flag2 && !isDevelopment)
            {
                message = qklvij.whpnec(isDevelopment);
                result = true;
            }
            else
            {
                message = null;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// True passes straight through from qklvhx.aalljg, along with its message.
        /// </summary>
        private static bool IsKeyRejected(string licenseKey, qkluyp product, out string message)
        {
            bool flag = qklvhx.aalljg(licenseKey, product, out message);
            bool result;
            if (flag)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        private static bool FailsProductCheck(string licenseKey, qkluyp product, out string message)
        {
            message = null;
            try
            {
                // The || short-circuits: qklvgu.hmfqyg runs only when qkluyx.gqtkgx passes, and
                // only gqtkgx can supply a message.
                bool flag = !qkluyx.gqtkgx(licenseKey, product, out message) || !qklvgu.hmfqyg(licenseKey, product);
                if (flag)
                {
                    bool flag3 = string.IsNullOrEmpty(message);
                    if (flag3)
                    {
                        message = BuildInvalidKeyMessage(product);
                    }
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                // As in FailsKeyVerification, only a LicensingException is turned into a failure.
                bool flag4 = string.IsNullOrEmpty(message);
                if (flag4)
                {
                    message = BuildInvalidKeyMessage(product, ex.Message);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// qklvaq.uhytmn signals failure only by throwing; the exception text becomes the message,
        /// which CheckLicense inspects for the OEM prefix.
        /// </summary>
        private static bool FailsOemCheck(string licenseKey, qkluyp product, out string message)
        {
            try
            {
                qklvaq.uhytmn(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }
            message = null;
            return false;
        }

        private static string BuildInvalidKeyMessage(qkluyp product, string detail = "")
        {
            // A non-blank detail is padded with a space on each side, e.g. "bad" becomes " bad ";
            // a blank one becomes empty.
            string formattedDetail = (string.IsNullOrWhiteSpace(detail) ? "" : (" " + detail + " "));
            return qklvij.whpndy(product, formattedDetail);
        }
    }
}

/*
 * Decides whether a product is licensed by finding a key and running it through an ordered series
 * of checks. FindLicenseKey looks first at the LicenseKey property, then at a per-product cache,
 * then at two settings read through ReadSetting, and writes any key it finds back into LicenseKey.
 * IsValidLicense runs the checks in a fixed order, stops at the first failure and reports why
 * through its message. A full pass sets licenseValidated, which lets IsLicensed return true
 * without checking again until LicenseKey is reassigned. ValidateLicense follows the same path but
 * throws LicensingException instead of returning false, and while LicensingDisabled is set,
 * IsLicensed, IsValidLicense and ValidateLicense all report failure.
 */
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        /// <summary>
        /// Keyed by product.yihufz. It holds the key found for that product, or an empty string
        /// once a lookup has started and found nothing, so each product's settings are read at most
        /// once.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeyCache;
        /// <summary>
        /// Set only by a full pass of IsValidLicense and cleared by the LicenseKey setter;
        /// IsLicensed reads it under syncRoot.
        /// </summary>
        private static bool licenseValidated;
        private static readonly object syncRoot;
        private static string licenseKey;
        private static bool licensingDisabled;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool LicensingDisabled { get => licensingDisabled; set => licensingDisabled = value; }

        /// <summary>
        /// Assigning any value, even the same key, clears licenseValidated, so the next IsLicensed
        /// call runs the checks again. FindLicenseKey also assigns through this setter.
        /// </summary>
        public static string LicenseKey { get => licenseKey; set { licenseValidated = false; licenseKey = value; } }

        /// <summary>
        /// Returns at once when an earlier pass is recorded. Otherwise it finds a key and validates
        /// it, and a successful validation records the pass; a null key from FindLicenseKey fails
        /// at IsKeyMissing.
        /// </summary>
        public static bool IsLicensed(lsyjfs product)
        {
            if (LicensingDisabled)
                return false;
            lock (syncRoot)
            {
                if (licenseValidated)
                    return true;
            }
            string message;
            return IsValidLicense(product, FindLicenseKey(product), out message);
        }

        public static bool IsValidLicense(lsyjfs product, string key, out string message)
        {
            if (LicensingDisabled)
            {
                message = lsyjqo.qmksmd(124226);
                return false;
            }
            // The checks run in this order and the first failure returns with its message. The
            // online check comes last, so it is reached only when all five earlier checks pass.
            if (IsKeyMissing(key, out message))
                return false;
            if (IsProductBlocked(product, out message))
                return false;
            if (IsKeyListed(key, product, out message))
                return false;
            if (FailsKeyCheck(key, product, out message))
                return false;
            if (IsKeyBlocked(key, product, out message))
                return false;
            if (FailsOnlineValidation(key, product, out message))
                return false;
            // Recording the pass lets IsLicensed skip all six checks until LicenseKey is
            // reassigned.
            licenseValidated = true;
            return true;
        }

        /// <summary>
        /// Tries up to three spellings of the name in turn: as given, lower-cased, then with one
        /// character replaced by another. It returns the first non-blank value, but the third
        /// lookup is returned even when blank. Any exception is logged and turns into null.
        /// </summary>
        public static string ReadSetting(string name, Assembly assembly)
        {
            try
            {
                lsyjfu reader = new lsyjfu();
                string value = reader.lcxofj(name, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;
                value = reader.lcxofj(name.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;
                value = reader.lcxofj(name.Replace((char)lsyjqp.qmksmg(58), (char)lsyjqp.qmksmg(145)), assembly);
                return value;
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(lsyjqo.qmksmd(124187), ex, ConsoleColor.DarkRed);
            }
            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        public static bool DevelopmentEnvironmentDetected()
        {
            if (!LicensingDisabled)
                return lsyjpp.sfxnjn();
            return false;
        }

        /// <summary>
        /// An explicit non-blank key is checked as given, while a null or blank one falls back to
        /// FindLicenseKey. A null message becomes an empty string in the exception.
        /// </summary>
        public static void ValidateLicense(lsyjfs product, string key = null)
        {
            if (LicensingDisabled)
                throw new LicensingException(product);
            string licenseKeyToCheck = string.IsNullOrWhiteSpace(key) ? FindLicenseKey(product) : key;
            string message;
            if (!IsValidLicense(product, licenseKeyToCheck, out message))
                throw new LicensingException(product, message ?? "");
        }

        /// <summary>
        /// Returns null both for a blank key and for any exception while reading the date.
        /// </summary>
        public static DateTime? GetExpiryDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return null;
            DateTime? expiryDate;
            try
            {
                expiryDate = lsyjpn.vaacjd(key);
            }
            catch
            {
                expiryDate = null;
            }
            return expiryDate;
        }

        public static string FindLicenseKey(lsyjfs product)
        {
            // A key set through LicenseKey wins over both the cache and the settings, and
            // surrounding whitespace is dropped first.
            string key = (LicenseKey ?? "").Trim();
            if (key != "")
            {
                IronSoftware.Logger.Log(lsyjqo.qmksmd(124108), ConsoleColor.DarkYellow);
                return key;
            }
            // The empty placeholder is added before the settings are read. A product with no key
            // found therefore gets null on the first call and an empty string from the cache on
            // later calls, and both fail IsKeyMissing.
            if (licenseKeyCache.ContainsKey(product.yihufz))
                return licenseKeyCache[product.yihufz];
            licenseKeyCache.Add(product.yihufz, "");

            // First tries a setting whose name is product.yihufz plus a suffix, read against
            // product.yihufx; the fixed setting name below is tried only if this yields nothing.
            string settingName = product.yihufz + lsyjqo.qmksmd(124146);
            key = ReadSetting(settingName, product.yihufx);
            if (key != null && key != "")
            {
                licenseKeyCache[product.yihufz] = key;
                // Storing the key into LicenseKey makes later calls return from the first branch,
                // and it also clears licenseValidated.
                LicenseKey = key;
                IronSoftware.Logger.Log(lsyjqo.qmksmd(124044), ConsoleColor.DarkYellow);
                return key;
            }

            settingName = lsyjqo.qmksmd(124083);
            key = ReadSetting(settingName, product.yihufx);
            if (key != null && key != "")
            {
                licenseKeyCache[product.yihufz] = key;
                LicenseKey = key;
                IronSoftware.Logger.Log(lsyjqo.qmksmd(123997), ConsoleColor.DarkYellow);
                return key;
            }
            return null;
        }

        /// <summary>
        /// Runs four checks in order, each on a fresh parse of the key, and stops at the first
        /// failure. The two product checks return no message of their own, so a fixed message is
        /// supplied for each.
        /// </summary>
        internal static bool PassesAllChecks(string key, lsyjfs product, out string message)
        {
            if (!PassesFirstKeyCheck(key, product, out message))
                return false;
            if (!PassesSecondKeyCheck(key, product, out message))
                return false;
            if (!PassesFirstProductCheck(key, product))
            {
                message = lsyjqo.qmksmd(123944);
                return false;
            }
            if (!PassesSecondProductCheck(key, product))
            {
                message = lsyjqo.qmksmd(123844);
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Parses the key once and runs four checker methods on the same lsyjfz. The last two
        /// return only a boolean, so fixed messages are supplied for them.
        /// </summary>
        internal static bool PassesKeyChecks(string key, lsyjfs product, out string message)
        {
            lsyjpn parsedKey = new lsyjpn(key, product);
            lsyjfz checker = new lsyjfz(parsedKey);
            if (!checker.ceyvbw(out message))
                return false;
            if (!checker.ceyvby(out message))
                return false;
            if (!checker.ceyvca())
            {
                message = lsyjqo.qmksmd(123778);
                return false;
            }
            if (!checker.ceyvcc())
            {
                message = lsyjqo.qmksmd(123830);
                return false;
            }
            message = null;
            return true;
        }

        internal static bool IsKeyValid(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;
            // The product name is the text before the first separator character. A key with no
            // separator is used whole as the name.
            string productName = key.Split((char)lsyjqp.qmksmg(58))[0];
            lsyjfs product = new lsyjpm(productName);
            string message;
            return PassesKeyChecks(key, product, out message);
        }

        /// <summary>
        /// On failure the result carries hfwgou false with the message. On success the key is
        /// parsed again and hfwgov is filled from vaacje.
        /// </summary>
        internal static lsyjpr CheckKey(string key, lsyjfs product, out string message)
        {
            if (!PassesKeyChecks(key, product, out message))
                return new lsyjpr() { hfwgou = false, hfwgot = message };
            lsyjpn parsedKey = new lsyjpn(key, product);
            return new lsyjpr() { hfwgou = true, hfwgov = parsedKey.vaacje() };
        }

        internal static bool PassesFirstKeyCheck(string key, lsyjfs product, out string message)
        {
            lsyjpn parsedKey = new lsyjpn(key, product);
            lsyjfz checker = new lsyjfz(parsedKey);
            if (!checker.ceyvbv(out message))
                return false;
            message = null;
            return true;
        }

        internal static bool PassesSecondKeyCheck(string key, lsyjfs product, out string message)
        {
            lsyjpn parsedKey = new lsyjpn(key, product);
            lsyjfz checker = new lsyjfz(parsedKey);
            if (!checker.ceyvbx(out message))
                return false;
            message = null;
            return true;
        }

        internal static bool PassesFirstProductCheck(string key, lsyjfs product)
        {
            lsyjpn parsedKey = new lsyjpn(key, product);
            lsyjfz checker = new lsyjfz(parsedKey);
            return checker.ceyvbz(product.yihufy);
        }

        internal static bool PassesSecondProductCheck(string key, lsyjfs product)
        {
            lsyjpn parsedKey = new lsyjpn(key, product);
            lsyjfz checker = new lsyjfz(parsedKey);
            return checker.ceyvcb(product.yihufy);
        }

        /// <summary>
        /// ApplyKey and ApplyKeyForProduct make the identical call.
        /// </summary>
        internal static void ApplyKey(string key, lsyjfs product) => lsyjoy.ifkyhl(key, product);

        internal static void ApplyKeyForProduct(string key, lsyjfs product) => lsyjoy.ifkyhl(key, product);

        static LicenseValidator()
        {
            licenseKeyCache = new Dictionary<string, string>();
            syncRoot = new object();
            licenseKey = null;
            licenseValidated = false;
            licensingDisabled = false;
        }

        private static bool IsKeyMissing(string key, out string message)
        {
            // Null and empty keys count as missing, but a whitespace-only key passes this check.
            if (string.IsNullOrEmpty(key))
            {
                message = lsyjqo.qmksmd(123764);
                return true;
            }
            message = null;
            return false;
        }

        private static bool IsProductBlocked(lsyjfs product, out string message) => !lsyjoz.bjrexv(product.yihufz, out message);

        private static bool IsKeyBlocked(string key, lsyjfs product, out string message) => !lsyjoz.bjrexw(key, product, out message);

        private static bool IsKeyListed(string key, lsyjfs product, out string message)
        {
            if (lsyjpa.fncmyo(key, out message))
            {
                // For a listed key, the returned message is used as a format string, with
                // product.yihufz and product.yihugd as its arguments.
                message = string.Format(message, product.yihufz, product.yihugd);
                return true;
            }
            return false;
        }

        private static bool FailsOnlineValidation(string key, lsyjfs product, out string message)
        {
            // Assigned before the try because the catch block reads message, and it must be
            // definitely assigned there.
            message = null;
            try
            {
                // The second call runs only if the first returns true. Either returning false
                // fails the check, and any message the first call gave is kept.
                if (!lsyjga.accghg(key, product, out message) || !lsyjnx.wqrhuy(key, product))
                {
                    if (message == null)
                        message = BuildInvalidKeyMessage(product, key);
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                // Only LicensingException counts as a failure here; any other exception propagates
                // to the caller.
                if (message == null)
                    message = BuildInvalidKeyMessage(product, key, ex.Message);
                return true;
            }
            return false;
        }

        private static bool FailsKeyCheck(string key, lsyjfs product, out string message)
        {
            try
            {
                // A LicensingException counts as a failure and its message is passed on; any other
                // exception propagates.
                lsyjht.rvhtgr(key, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }
            message = null;
            return false;
        }

        private static string BuildInvalidKeyMessage(lsyjfs product, string key, string detail = "")
        {
            // The detail is wrapped between two fragments only when it is non-blank, so an empty
            // detail adds nothing.
            string detailText = string.IsNullOrWhiteSpace(detail) ? "" : lsyjqo.qmksmd(123672) + detail + lsyjqo.qmksmd(123689);
            // Joins the key, product.yihufz, the detail text and product.yihugb between fixed
            // fragments.
            return lsyjqo.qmksmd(123682) + key + lsyjqo.qmksmd(123596) + product.yihufz + lsyjqo.qmksmd(123612) + detailText + lsyjqo.qmksmd(123624) + product.yihugb + lsyjqo.qmksmd(123489);
        }
    }
}

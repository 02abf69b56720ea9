/*
 * Finds a license key for a product and runs it through an ordered chain of checks, where the
 * first failing check supplies the message. The key comes from the ymbnxw value first, then from
 * embedded resources in the product's assembly, and resource results are remembered per product.
 * qvslvf is the cheap entry point that returns early once an earlier call has succeeded. qvslvk
 * throws LicensingException instead of returning false. The static fields are shared by every
 * caller, and assigning a different key clears the remembered success. The internal helpers run
 * subsets of the verifier checks, building fresh key objects on each call.
 */
using IronSoftware;
using IronSoftware.Exceptions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    internal static class uticdl
    {
        /// <summary>
        /// Maps product.xewyfy to the key found in resources. An empty string marks a product that
        /// was already searched with nothing found, so later lookups return "" without searching
        /// again.
        /// </summary>
        private static readonly Dictionary<string, string> licenseKeyCache = new();
        /// <summary>
        /// Set only after every check in qvslvg passes, and cleared by the ymbnxw setter when the
        /// key changes.
        /// </summary>
        private static bool isLicensed = false;
        private static readonly object syncRoot = new();
        private static string currentLicenseKey;

        /// <summary>
        /// When true, qvslvf and qvslvg return false, qvslvk throws and qvslvj reports false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool ymbnxv { get => licensingDisabled; set => licensingDisabled = value; }

        public static string ymbnxw
        {
            get => currentLicenseKey;
            // Assigning the same value keeps isLicensed. A different value, including null, clears
            // it, so the next qvslvf call runs the full chain again.
            set
            {
                if (currentLicenseKey != value)
                {
                    isLicensed = false;
                    currentLicenseKey = value;
                }
            }
        }

        private static bool licensingDisabled = false;

        /// <summary>
        /// The lock guards only the read of isLicensed. When that is false, the key is resolved
        /// through qvslvm and then validated.
        /// </summary>
        public static bool qvslvf(utibuh product)
        {
            if (ymbnxv) return false;

            lock (syncRoot)
            {
                if (isLicensed) return true;
            }

            return qvslvg(product, qvslvm(product), out string _);
        }

        /// <summary>
        /// The checks run in a fixed order, and each Fails helper returns true on failure with its
        /// message set. The first failure ends validation, so later checks never run for a key that
        /// an earlier one rejects.
        /// </summary>
        public static bool qvslvg(utibuh product, string licenseKey, out string message)
        {

            if (ymbnxv)
            {
                message = uticfv.mwxvrc(167351);
                return false;
            }

            if (HasMissingKey(licenseKey, product, out message)) return false;

            if (FailsStoredCheck(product, out message)) return false;

            if (FailsKeyValidation(licenseKey, product, out message)) return false;

            if (FailsDevelopmentCheck(licenseKey, out message)) return false;

            if (FailsLicenseCheck(licenseKey, product, out message)) return false;

            if (FailsKeyCheck(licenseKey, product, out message)) return false;

            if (FailsConfigurationCheck(licenseKey, product, out message)) return false;

            isLicensed = true;

            return true;
        }

        /// <summary>
        /// Tries up to three resource names: the name as given, then lower-cased, then with each
        /// 'A' replaced by '1'. For example, "AbcA" is followed by "abca" and then "1bc1". The
        /// first two results are used only when not blank, and the third is returned as it is. The
        /// loop body always returns on its first pass, and any exception is logged and turns into
        /// null.
        /// </summary>
        public static string qvslvh(string resourceName, Assembly assembly)
        {
            string license;
            try
            {
                var reader = new utibuj();
                while (true)
                {
                    license = reader.dgpqjy(resourceName, assembly);

                    if (!string.IsNullOrWhiteSpace(license)) return license;

                    license = reader.dgpqjy(resourceName.ToLowerInvariant(), assembly);

                    if (!string.IsNullOrWhiteSpace(license)) return license;

                    license = reader.dgpqjy(resourceName.Replace('A', '1'), assembly);

                    return license;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(uticfv.mwxvrc(167415), ex, ConsoleColor.DarkRed);
            }

            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool qvslvi() => qvslvj();

        /// <summary>
        /// Only asks uticeg.oayrhu when licensing is not disabled.
        /// </summary>
        public static bool qvslvj()
        {
            if (!ymbnxv) return uticeg.oayrhu();
            return false;
        }

        /// <summary>
        /// A null, empty or whitespace providedKey falls back to the resolved key. A null failure
        /// message becomes an empty exception message.
        /// </summary>
        public static void qvslvk(utibuh product, string providedKey = null)
        {
            if (ymbnxv) throw new LicensingException(product);

            string licenseKey = string.IsNullOrWhiteSpace(providedKey) ? qvslvm(product) : providedKey;

            bool isValid = qvslvg(product, licenseKey, out string message);
            if (isValid) return;

            throw new LicensingException(message ?? "");
        }

        /// <summary>
        /// Returns null for a blank key and also when uticee.igrbeq throws.
        /// </summary>
        public static DateTime? qvslvl(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey)) return null;

            try
            {
                DateTime? productiveDate = uticee.igrbeq(licenseKey);

                return productiveDate;
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Lookup order: the trimmed ymbnxw value, which is not cached; then the per-product cache;
        /// then a resource named after product.xewyfy plus a fixed suffix; then a second fixed
        /// resource name, both read from the product.xewyfw assembly. A found key is also stored in
        /// ymbnxw, which clears isLicensed if it differs. The first failed search returns null, and
        /// later calls return "".
        /// </summary>
        public static string qvslvm(utibuh product)
        {
            string licenseName = null;
            string license = ymbnxw?.Trim() ?? "";
            if (license != null && license != "")
            {
                Logger.Log(uticfv.mwxvrc(167460), ConsoleColor.DarkYellow);
                return license;
            }

            if (licenseKeyCache.ContainsKey(product.xewyfy)) return licenseKeyCache[product.xewyfy];

            // The empty placeholder is added before the search, so a product with no resource key
            // is searched only once.
            licenseKeyCache.Add(product.xewyfy, "");

            licenseName = $"{product.xewyfy}{uticfv.mwxvrc(167441)}";
            license = qvslvh(licenseName, product.xewyfw);
            if (license != null && license != "")
            {
                licenseKeyCache[product.xewyfy] = license;
                ymbnxw = license;
                Logger.Log(uticfv.mwxvrc(167453), ConsoleColor.DarkYellow);
                return license;
            }

            licenseName = uticfv.mwxvrc(167499);
            license = qvslvh(licenseName, product.xewyfw);
            if (license != null && license != "")
            {
                licenseKeyCache[product.xewyfy] = license;
                ymbnxw = license;
                Logger.Log(uticfv.mwxvrc(167518), ConsoleColor.DarkYellow);
                return license;
            }

            return null;
        }

        /// <summary>
        /// Runs four verifier checks in order. The first two supply their own messages, and the
        /// last two use fixed messages.
        /// </summary>
        internal static bool qvslvn(string licenseKey, utibuh product, out string message)
        {
            if (!qvslvr(licenseKey, product, out message)) return false;

            if (!qvslvs(licenseKey, product, out message)) return false;

            if (!qvslvt(licenseKey, product))
            {
                message = uticfv.mwxvrc(167558);
                return false;
            }

            if (!qvslvu(licenseKey, product))
            {
                message = uticfv.mwxvrc(167660);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Four checks stop at the first failure. The last two build their message from the product
        /// plus a fixed suffix.
        /// </summary>
        internal static bool qvslvo(string licenseKey, utibuh product, out string message)

        {
            var cachedLicense = new uticee(licenseKey, product);
            var  licenseKeyVerifier = new utibuo(cachedLicense);

            if (!licenseKeyVerifier.ihwxdn(product, out message))
            {
                return false;
            }

            if (!licenseKeyVerifier.ihwxdp(product, out message))
            {
                return false;
            }

            if (!licenseKeyVerifier.ihwxdr())
            {
                var suffix = uticfv.mwxvrc(167642);
                message = uticdy.sltlnq(product, suffix);
                return false;
            }

            if (!licenseKeyVerifier.ihwxdt())
            {
                string showMessage = uticfv.mwxvrc(167688);
                message = uticdy.sltlnq(product, showMessage);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// The product code is the text before the first '-', so "ABC-123" gives "ABC". A key
        /// without '-' uses the whole key.
        /// </summary>
        internal static bool qvslvp(string licenseKey)
        {
            if (licenseKey is null || licenseKey == "")
            {
                return false;
            }

            // Each licensing library has its own product code
            var productCode = licenseKey.Split('-')[0];

            var product = new uticed(productCode);
            return qvslvo(licenseKey, product, out _);
        }

        /// <summary>
        /// Only on success is a second key object built so that the result of igrber can be
        /// returned in aufrip.
        /// </summary>
        internal static uticej qvslvq(string licenseKey, utibuh product, out string message)
        {
            if (!qvslvo(licenseKey, product, out message)) return new uticej { aufrio = false, aufrin = message };
            var cachedLicense = new uticee(licenseKey, product);
            return new uticej { aufrio = true, aufrip = cachedLicense.igrber() };
        }

        /// <summary>
        /// Each of these helpers builds its own key object and verifier, so no state carries over
        /// between them.
        /// </summary>
        internal static bool qvslvr(string licenseKey, utibuh product, out string message)
        {
            var cachedLicense = new uticee(licenseKey, product);
            var verifier = new utibuo(cachedLicense);
            var isValid = verifier.ihwxdm(product, out message);
            if (!isValid) return false;

            message = null;
            return true;
        }

        internal static bool qvslvs(string licenseKey, utibuh product, out string message)
        {
            var cachedLicense = new uticee(licenseKey, product);
            var verifier = new utibuo(cachedLicense);
            var isValid = verifier.ihwxdo(product, out message);
            if (!isValid) return false;

            message = null;
            return true;
        }

        internal static bool qvslvt(string licenseKey, utibuh product)
        {
            var cachedLicense = new uticee(licenseKey, product);
            var verifier = new utibuo(cachedLicense);
            return verifier.ihwxdq(product.xewyfx, product);
        }

        internal static bool qvslvu(string licenseKey, utibuh product)
        {
            var cachedLicense = new uticee(licenseKey, product);
            var verifier = new utibuo(cachedLicense);
            return verifier.ihwxds(product.xewyfx, product);
        }

        /// <summary>
        /// Both this method and qvslvw pass straight through to uticdn.tkdbnl.
        /// </summary>
        internal static void qvslvv(string licenseKey, utibuh product)
        {
            uticdn.tkdbnl(licenseKey, product);
        }

        internal static void qvslvw(string licenseKey, utibuh product)
        {
            uticdn.tkdbnl(licenseKey, product);
        }

        /// <summary>
        /// Only null and "" count as missing, so a whitespace-only key goes on to the later checks.
        /// </summary>
        private static bool HasMissingKey(string licenseKey, utibuh product, out string message)
        {
            if (licenseKey is null || licenseKey == "")
            {
                message = uticdy.sltlnp(product);
                return true;
            }

            message = null;
            return false;
        }

        /// <summary>
        /// Fails when uticdo.hyeoiq returns false, with the message it supplied.
        /// </summary>
        private static bool FailsStoredCheck(utibuh product, out string message)
        {
            return uticdo.hyeoiq(product, out message) is false;
        }

        /// <summary>
        /// A false result or a LicensingException both count as failure. A message supplied by
        /// uticdo.hyeoir is kept, and otherwise one is built from the product and, when present,
        /// the exception text.
        /// </summary>
        private static bool FailsKeyCheck(string licenseKey, utibuh product, out string message)
        {
            message = null;
            try
            {
                if (!uticdo.hyeoir(licenseKey, product, out message))
                {
                    if (message == null) message = BuildErrorMessage(product);
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null) message = BuildErrorMessage(product, ex.Message);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only development-only keys can fail here. Such a key fails when no development
        /// environment is detected, which includes the case where licensing is disabled.
        /// </summary>
        private static bool FailsDevelopmentCheck(string licenseKey, out string message)
        {
            bool isDevelopmentOnlyKey = uticee.igrbeo(licenseKey);

            if (isDevelopmentOnlyKey)
            {
                var developmentEnvironmentDetected = qvslvj();
                if (!developmentEnvironmentDetected)
                {
                    message = uticdy.sltlnu();
                    return true;
                }
            }
            message = null;
            return false;
        }

        /// <summary>
        /// uticdp.vtioih returns true when it finds an error.
        /// </summary>
        private static bool FailsKeyValidation(string licenseKey, utibuh product, out string message)
        {
            bool hasError = uticdp.vtioih(licenseKey, product, out message);
            if (hasError) return true;

            return false;
        }

        /// <summary>
        /// Both checks are evaluated before the result is tested, and failing either one rejects
        /// the key. Exceptions other than LicensingException propagate.
        /// </summary>
        private static bool FailsConfigurationCheck(string licenseKey, utibuh product, out string message)
        {
            message = null;
            try
            {
                // Validate this license
                var isLicenseKeyValidInAppConfig = utibup.kgsigz(licenseKey, product, out message);
                var isLicenseKeyValidInHardCode = uticcm.jkufje(licenseKey, product);
                if (!isLicenseKeyValidInAppConfig || !isLicenseKeyValidInHardCode)
                {
                    if (message == null) message = BuildErrorMessage(product);
                    return true;
                }
            }
            catch (LicensingException ex)
            {
                if (message == null) message = BuildErrorMessage(product, ex.Message);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The key fails if utibwi.umccew throws LicensingException, and that exception's message
        /// is passed back. Other exceptions propagate.
        /// </summary>
        private static bool FailsLicenseCheck(string licenseKey, utibuh product, out string message)
        {
            try
            {
                utibwi.umccew(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }

            message = null;
            return false;
        }

        private static string BuildErrorMessage(utibuh product, string error = "")
        {
            // A blank error gives an empty prefix. Otherwise the error is wrapped between two
            // fixed strings.
            string editorErrorPrefix = string.IsNullOrWhiteSpace(error) ? "" : $"{uticfv.mwxvrc(167806)}{error}{uticfv.mwxvrc(167748)}";
            return uticdy.sltlnq(product, editorErrorPrefix);
        }
    }
}

/*
 * Decides whether a licensed product may run by resolving a license key and passing it through a
 * chain of checks, and caches a positive answer in a shared flag. The one-argument LicenseIsValid
 * either returns the cached flag or gets a key from GetLicenseKey and calls the three-argument
 * overload. That overload checks the key against a block list, a pre-check, an in-assembly
 * validation and a signature check, with a macOS-specific retry. EnsureLicenseIsValid turns a
 * failed check into a LicensingException. The flag is read and written under ObjectLock, and
 * assigning CurrentLicenseKey clears it. Smaller helpers build a RelicSignatureExtractor and
 * LicenseKeyRules to test a key's format, expiry, version and platform one at a time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using IronSoftware.Exceptions;
using Newtonsoft.Json;
#pragma warning disable

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        /// <summary>
        /// Maps product name to the key GetLicenseKey found for it. An empty-string entry marks a
        /// product whose embedded-key search was already tried, so later calls return that empty
        /// value without searching the assembly again.
        /// </summary>
        private static readonly Dictionary<string, string> LicenseStorage = new Dictionary<string, string>();
        /// <summary>
        /// Written only by the three-argument LicenseIsValid. Once true, every later check returns
        /// true at once until CurrentLicenseKey is assigned again.
        /// </summary>
        private static bool _licenseIsValid = false;
        private static readonly object ObjectLock = new object();
        private static string _currentLicenseKey = null;

        /// <summary>
        /// While true, LicenseIsValid returns false, EnsureLicenseIsValid throws and
        /// DevelopmentEnvironmentDetected returns false, all before any key is examined.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IsFromEnvironmentVariable { get; set; } = false;

        public static string CurrentLicenseKey
        {
            get { return _currentLicenseKey; }
            // Any assignment, even of the same key, clears the cached result so that the next
            // check runs the full validation again.
            set
            {
                _licenseIsValid = false;
                _currentLicenseKey = value;
            }
        }

        public static bool LicenseIsValid(LicensedProduct license)
        {
            if (IsFromEnvironmentVariable)
            {
                return false;
            }

            // Only the flag read is locked here; the overload called below takes the same lock
            // again for the full check.
            lock (ObjectLock)
            {
                if (_licenseIsValid)
                {
                    return true;
                }
            }

            // GetLicenseKey can return null or an empty string, and the overload answers that with
            // "No LicenseKey found".
            return LicenseIsValid(license, GetLicenseKey(license), out _);
        }

        /// <summary>
        /// Checks if the license is valid for the IronPdf library.
        /// </summary>
        /// <param name="license">The license.</param>
        /// <param name="licenseKey">The license key.</param>
        /// <param name="licenseMessage">The license message.</param>
        /// <returns>
        ///   <c>true</c> if [is license valid] [the specified license]; otherwise, <c>false</c>.
        /// </returns>
        public static bool LicenseIsValid(LicensedProduct license, string licenseKey, out string licenseMessage)
        {
            var licenseKeyLocal = licenseKey;

            licenseMessage = null;

            if (IsFromEnvironmentVariable)
            {
                licenseMessage = "Invalid License! IsFromEnvironmentVariable is false. Set environment variable in your docker compose or pipeline";
                return false;
            }

            lock (ObjectLock)
            {
                if (_licenseIsValid)
                {
                    return true;
                }

                if (string.IsNullOrWhiteSpace(licenseKeyLocal))
                {
                    licenseMessage = "No LicenseKey found";
                    return false;
                }

                // IsBlocked hands back a message template, which is formatted with the product
                // name and edition as arguments 0 and 1.
                if (BlockedLicenseKeys.IsBlocked(licenseKeyLocal, out licenseMessage))
                {
                    licenseMessage = string.Format(licenseMessage, license.ProductName, license.Edition);
                    return false;
                }

                try
                {
                    // Validate reports failure by throwing LicensingException. Any other exception
                    // type thrown here is not caught by this method and leaves it.
                    LicenseKeyPreCheck.Validate(licenseKeyLocal, license);
                }
                catch (LicensingException e)
                {
                    licenseMessage = e.Message;
                    return false;
                }

                try
                {
                    var isValid = false;

                    // A failure here can leave the message empty, so the generic text below fills
                    // it in with the key, product name and version label.
                    isValid = RelicBuilderAndValidator.ValidateLicenseInsideDLL(licenseKeyLocal, license, out licenseMessage);

                    if (!isValid)
                    {
                        if (string.IsNullOrEmpty(licenseMessage))
                        {
                            licenseMessage = $"Invalid License! Load license from : {licenseKeyLocal} for: {license.ProductName} @ {license.VersionLabel}" +
                                                 $"{Environment.NewLine}";
                        }
                    }

                    // The signature check runs only after the in-assembly check passes and sets no
                    // message, so a key that fails only here returns false with a null message.
                    if (isValid)
                    {
                        isValid = SignatureValidation.ValidateLicenseFile(licenseKeyLocal, license);
                    }

                    if (!isValid)
                    {
                        // Upper-casing makes the prefix test case-insensitive, so a name such as
                        // "IronPdf.MacOs" matches. The retry wraps the product in a
                        // LicenseValidatorWorker and recurses into this method on the same thread.
                        // C# lock is reentrant, so the nested lock does not block, and its message
                        // replaces the earlier one.
                        if (license.ProductName.ToUpperInvariant().StartsWith("IRONPDF.MACOS"))
                        {
                            var licenseValidatorWorker = new LicenseValidatorWorker(license);
                            isValid = LicenseIsValid(licenseValidatorWorker, licenseKeyLocal, out licenseMessage);
                        }
                    }

                    // Records the outcome so the one-argument overload can answer from the flag
                    // next time.
                    _licenseIsValid = isValid;

                    return isValid;
                }
                catch (Exception ex)
                {
                    // A thrown check leaves the cached flag unchanged, and any message already set
                    // is kept in place of the generic text.
                    bool isValid = false;
                    if (string.IsNullOrWhiteSpace(licenseMessage))
                    {
                        licenseMessage = $"Invalid License! Load license from : {licenseKeyLocal} for: {license.ProductName}" +
                                             $"{Environment.NewLine} Message: {ex.Message}" +
                                             $"{Environment.NewLine} LocalLicenseVersion: {license.VersionLabel}" +
                                             $"{Environment.NewLine}";
                    }

                    return isValid;
                }
            }
        }

        /// <summary>
        /// This method could be used to reveal all key stored inside of dll.
        /// </summary>
        /// <param name="namespaceString">String with which key is starting with. Typically the product name.</param>
        /// <param name="assembly"></param>
        /// <returns>Key in plain text or safe</returns>
        public static string SecretKeyInsideDLLExtract(string namespaceString, Assembly assembly)
        {
            // Tries three spellings of the name and returns the first non-blank key: as given,
            // lower-cased, then with dots replaced by slashes. For example "IronPdf.License.sig"
            // becomes "ironpdf.license.sig", then "IronPdf/License/sig". The third result is
            // returned even if blank. Exceptions are logged and null is returned.
            string licenseKeyFromSecretsInsideOfDLL = null;

            try
            {
                OuterLicenseValidation outerLicenseValidation = new OuterLicenseValidation();
                licenseKeyFromSecretsInsideOfDLL = outerLicenseValidation.GenerateLicenseKey(namespaceString, assembly);

                if (!string.IsNullOrWhiteSpace(licenseKeyFromSecretsInsideOfDLL))
                {
                    return licenseKeyFromSecretsInsideOfDLL;
                }

                // try to carry on with lowercase
                licenseKeyFromSecretsInsideOfDLL = outerLicenseValidation.GenerateLicenseKey(namespaceString.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(licenseKeyFromSecretsInsideOfDLL))
                {
                    return licenseKeyFromSecretsInsideOfDLL;
                }

                // try to carry on with a fix for typos in the namespace
                licenseKeyFromSecretsInsideOfDLL = outerLicenseValidation.GenerateLicenseKey(namespaceString.Replace('.', '/'), assembly);
                return licenseKeyFromSecretsInsideOfDLL;
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(ex.Message, ex, ConsoleColor.DarkRed);
            }

            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        public static bool DevelopmentEnvironmentDetected()
        {
            // Detection is skipped entirely when the environment-variable flag is set.
            if (!IsFromEnvironmentVariable)
            {
                return DevelopmentEnvironmentDetector.IsDetected();
            }

            return false;
        }

        public static void EnsureLicenseIsValid(LicensedProduct license, string licenseKey = null)
        {
            if (IsFromEnvironmentVariable)
            {
                throw new LicensingException(license);
            }

            // A null, empty or whitespace argument falls back to the key resolved by
            // GetLicenseKey.
            var licenseKeyLocal = (string.IsNullOrWhiteSpace(licenseKey)) ? GetLicenseKey(license) : licenseKey;

            if (LicenseIsValid(license, licenseKeyLocal, out var licenseMessage))
            {
                return;
            }
            // A null message is passed as an empty string.
            throw new LicensingException(license, licenseMessage ?? "");
        }

        /// <summary>
        /// Returns null for a blank key and for any failure to read the expiry date.
        /// </summary>
        public static DateTime? GetLicenseDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                return RelicSignatureExtractor.GetExpiryDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        public static string GetLicenseKey(LicensedProduct license)
        {
            // Keys are looked up in this order: the explicit CurrentLicenseKey, then this
            // product's cache entry, then the two names embedded in the product assembly. Trimming
            // means a whitespace-only key counts as absent.
            var licenseKeyLocal = (CurrentLicenseKey ?? "").Trim();
            if (licenseKeyLocal != null && licenseKeyLocal != "")
            {
                IronSoftware.Logger.Log("No File License Key Was Detected", ConsoleColor.DarkYellow);
                return licenseKeyLocal;
            }

            if (LicenseStorage.ContainsKey(license.ProductName))
            {
                return LicenseStorage[license.ProductName];
            }

            // The placeholder goes in before the search, so if the search fails, later calls
            // return string.Empty for this product instead of searching again.
            LicenseStorage.Add(license.ProductName, string.Empty);

            var myKey = license.ProductName + ".License.sig";
            var value = SecretKeyInsideDLLExtract(myKey, license.ProductAssembly);

            if (value != null && value != "")
            {
                LicenseStorage[license.ProductName] = value;
                // This assignment also clears the cached validity flag, and later calls return
                // this key from the first branch.
                CurrentLicenseKey = value;
                IronSoftware.Logger.Log("File License Key Was Detected", ConsoleColor.DarkYellow);
                return value;
            }

            // This second name does not depend on the product, so it is the fallback for every
            // product.
            myKey = "License.IronSecureNugetPackage.dll";
            value = SecretKeyInsideDLLExtract(myKey, license.ProductAssembly);

            if (value != null && value != "")
            {
                LicenseStorage[license.ProductName] = value;
                CurrentLicenseKey = value;
                IronSoftware.Logger.Log("File License Key Was Detected", ConsoleColor.DarkYellow);
                return value;
            }

            return null;
        }

        /// <summary>
        /// Runs format, expiry, version and platform checks in that order and stops at the first
        /// failure with its message. Each helper builds its own extractor from the key.
        /// </summary>
        internal static bool VersionChecker(string licenseKey, LicensedProduct license, out string licenseMessage)
        {
            if (CheckLicenseKeyFormat(licenseKey, license, out licenseMessage) == false)
            {
                return false;
            }

            if (CheckLicenseKeyExpiry(licenseKey, license, out licenseMessage) == false)
            {
                return false;
            }

            if (LicenseKeyCoversVersion(licenseKey, license) == false)
            {
                licenseMessage = "The version number listed in your license key is less than the version of the IronPdf .dll in use. Please refresh your License key in our SDK web page.";
                return false;
            }

            if (LicenseKeyCoversPlatform(licenseKey, license) == false)
            {
                licenseMessage = "The license key is not valid for this product.";
                return false;
            }

            licenseMessage = null;
            return true;
        }

        /// <summary>
        /// Uses the same check order as VersionChecker, but shares one extractor and uses the
        /// product-level rule methods. Version and platform failures both report the same generic
        /// message.
        /// </summary>
        internal static bool AsymmetricSecurityKeyValidator(string licenseKey, LicensedProduct license, out string licenseMessage)
        {
            var extractor = new RelicSignatureExtractor(licenseKey, license);
            var rules = new LicenseKeyRules(extractor);

            if (rules.CheckProductFormat(out licenseMessage) == false)
            {
                return false;
            }

            if (rules.CheckProductExpiry(out licenseMessage) == false)
            {
                return false;
            }

            if (rules.CoversVersion() == false)
            {
                licenseMessage = "The license key is not valid for this product.";
                return false;
            }

            if (rules.CoversPlatform() == false)
            {
                licenseMessage = "The license key is not valid for this product.";
                return false;
            }

            licenseMessage = null;
            return true;
        }

        internal static bool IsLicenseKeyValid(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }

            // The product name is the text before the first dot, so "ABC.DEF" gives "ABC", and a
            // key with no dot uses the whole key. Only the boolean result is returned.
            var productName = licenseKey.Split(new[] { '.' })[0];
            LicensedProduct product = new KeyNamedProduct(productName);
            return AsymmetricSecurityKeyValidator(licenseKey, product, out _);
        }

        internal static bool ValidateAndDescribeLicenseKey(string licenseKey, LicensedProduct license, out string licenseMessage)
        {
            // A description is produced only for keys that pass every check; otherwise the failure
            // message is returned.
            if (AsymmetricSecurityKeyValidator(licenseKey, license, out licenseMessage) == false)
            {
                return false;
            }

            var extractor = new RelicSignatureExtractor(licenseKey, license);
            licenseMessage = extractor.Describe();
            return true;
        }

        internal static bool CheckLicenseKeyFormat(string licenseKey, LicensedProduct license, out string licenseMessage)
        {
            var extractor = new RelicSignatureExtractor(licenseKey, license);
            var rules = new LicenseKeyRules(extractor);

            if (rules.CheckFormat(out licenseMessage) == false)
            {
                return false;
            }

            licenseMessage = null;
            return true;
        }

        internal static bool CheckLicenseKeyExpiry(string licenseKey, LicensedProduct license, out string licenseMessage)
        {
            var extractor = new RelicSignatureExtractor(licenseKey, license);
            var rules = new LicenseKeyRules(extractor);

            if (rules.CheckExpiry(out licenseMessage) == false)
            {
                return false;
            }

            licenseMessage = null;
            return true;
        }

        internal static bool LicenseKeyCoversVersion(string licenseKey, LicensedProduct license)
        {
            var extractor = new RelicSignatureExtractor(licenseKey, license);
            var rules = new LicenseKeyRules(extractor);
            return rules.CoversVersion(license.ProductVersion);
        }

        internal static bool LicenseKeyCoversPlatform(string licenseKey, LicensedProduct license)
        {
            var extractor = new RelicSignatureExtractor(licenseKey, license);
            var rules = new LicenseKeyRules(extractor);
            return rules.CoversPlatform(license.ProductVersion);
        }

        internal static void ApplyLicenseKey(string licenseKey, LicensedProduct license)
        {
            // A malformed key is ignored without an error, and nothing is activated.
            if (!RelicSignatureExtractor.IsWellFormed(licenseKey))
            {
                return;
            }

            LicenseActivation.Apply(licenseKey, license);
        }

        internal static void ApplyLicenseKeyOrFile(string licenseKey, LicensedProduct license)
        {
            if (!RelicSignatureExtractor.IsWellFormed(licenseKey))
            {
                return;
            }

            LicenseActivation.Apply(licenseKey, license);
        }
    }

    /// <summary>
    /// Holds the SubStatus flag and Message read from a JSON body. Newtonsoft returns null for the
    /// JSON literal null and throws on malformed input.
    /// </summary>
    internal class ValidationStatus
    {
        [JsonProperty("SubStatus")]
        public bool SubStatus { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }

        public static ValidationStatus ByJsonReceived(string rawJsonBody)
        {
            return JsonConvert.DeserializeObject<ValidationStatus>(rawJsonBody);
        }
    }
}

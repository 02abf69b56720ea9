/*
 * Decides whether the running process holds a usable license for a product and keeps one
 * process-wide key plus a cached "validated" flag for every caller. ValidateLicense finds a key
 * through GetLicenseKeyForProduct, which tries the explicit key, then a per-product cache, then
 * two configuration lookups. It then runs ordered checks: blank key, revocation, format, runtime
 * check, usage check, and a retry with an alternate product description. A success is cached until
 * LicenseKey is reassigned. The internal helpers wrap single LicenseKeyValidator checks, and a
 * small type maps a JSON license response.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

// ReSharper disable CheckNamespace
namespace Iron.Pdf.Extensions
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// All state is static, so one key and one validated flag are shared by every product that
    /// calls into this class.
    /// </summary>
    internal static class LicenseHandlerInternal
    {
        /// <summary>
        /// Maps a product name to the key found in configuration. An empty string marks a name that
        /// was looked up with no key found, so configuration is read only on the first request for
        /// each name.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> PackageNameMap;
        /// <summary>
        /// Set only at the end of a full validation and cleared by the LicenseKey setter. Once it
        /// is true, both ValidateLicense overloads return true for any product without checking
        /// again.
        /// </summary>
        private static bool licenseValidated;
        /// <summary>
        /// Guards reads of the validated flag and the whole validation sequence.
        /// </summary>
        private static readonly object lockObj;
        private static string licenseKey;

        static LicenseHandlerInternal()
        {
            PackageNameMap = new System.Collections.Generic.Dictionary<string, string>();
            DevelopmentEnvironment = false;
            licenseKey = null;
            licenseValidated = false;
            lockObj = new object();
        }

        /// <summary>
        /// Hidden from editor completion. When true, ValidateLicense returns false,
        /// ThrowIfUnlicensed throws at once, and DevelopmentEnvironmentDetected skips the detector.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool DevelopmentEnvironment { get; set; }

        public static string LicenseKey
        {
            get => licenseKey;
            // Clears the cached result so a newly assigned key must be validated again.
            // GetLicenseKeyForProduct also assigns through this setter, which clears the flag as
            // well.
            set
            {
                licenseValidated = false;
                licenseKey = value;
            }
        }

        /// <summary>
        /// Fast path: reads the cached flag under the lock, then runs full validation with the
        /// resolved key and drops the error message.
        /// </summary>
        public static bool ValidateLicense(ProductInformation product)
        { 
            if (DevelopmentEnvironment) return false;

            lock (lockObj)
            { 
                if (licenseValidated) return true;
            }

            return ValidateLicense(product, GetLicenseKeyForProduct(product), out _);
        }
        
        /// <summary>
        /// Checks run in a fixed order and the first failure returns false with errorMessage set.
        /// Only a path that reaches the final assignment updates the cached flag.
        /// </summary>
        public static bool ValidateLicense(ProductInformation product, string licenseKey, out string errorMessage)
        { 

            errorMessage = null;
            if (DevelopmentEnvironment)
            {
                errorMessage = StringTable.Get(121128);
                return false;
            }

            lock (lockObj)
            { 
                if (licenseValidated)
                {
                    return true;
                }

                if (string.IsNullOrWhiteSpace(licenseKey))
                {
                    errorMessage = StringTable.Get(121518);
                    return false;
                }

                // On revocation errorMessage holds a format template; placeholder 0 gets the
                // product name and 1 the product page.
                if (RevokedLicenseKeys.IsRevoked(licenseKey, out errorMessage))
                {
                    errorMessage = string.Format(errorMessage, product.Name, product.ProductPage);
                    return false;
                }

                try
                { 
                    // A malformed key throws LicensingException here. It is turned into false with
                    // the exception's message, before any runtime check runs.
                    LicenseKeyFormat.Validate(licenseKey, product);
                }
                catch (LicensingException ex)
                {
                    errorMessage = ex.Message;
                    return false;
                }

                try
                {   
                    bool license = RuntimeLicense.ValidateLicenseKey(licenseKey, product, out errorMessage);
                    // Builds a default message only when the runtime check failed without giving
                    // one.
                    if (!license && string.IsNullOrEmpty(errorMessage))
                    {
                        errorMessage = string.Concat(new[]
                        {
                            StringTable.Get(121564), licenseKey,
                            StringTable.Get(121590), product.Name,
                            StringTable.Get(121599), product.LicensePage,
                            StringTable.Get(121469)
                        });
                    }

                    // The usage check runs only after the runtime check passes. If it fails,
                    // errorMessage keeps whatever the runtime check left, which may be null.
                    if (license)
                    {
                        license = LicenseUsageValidator.Validate(licenseKey, product);
                    }

                    if (!license)
                    {
                        // Unless the upper-cased product name starts with the StringTable prefix,
                        // the key is retried against an AlternateProductInformation wrapping the
                        // product. The retry replaces errorMessage. The recursive call takes
                        // lockObj again on the same thread, which C# lock allows.
                        if (!product.Name.ToUpperInvariant().StartsWith(StringTable.Get(121762)))
                        {   
                            var newProduct = new AlternateProductInformation(product);
                            license = ValidateLicense(newProduct, licenseKey, out errorMessage);
                        }
                    }

                    // Failures are stored too, so a later fast-path call repeats the full
                    // validation.
                    licenseValidated = license;
                    return license;

                }
                catch (Exception ex)
                {
                    // Any exception other than the format one gives false without touching the
                    // cached flag. A message is composed only when none was set before the throw.
                    bool license2 = false;
                    if (string.IsNullOrWhiteSpace(errorMessage))
                    {
                        errorMessage = string.Concat(new[]
                        {
                            StringTable.Get(121564), licenseKey,
                            StringTable.Get(121590), product.Name,
                            StringTable.Get(121768), ex.Message,
                            StringTable.Get(121820), product.LicensePage,
                            StringTable.Get(121469)
                        });
                    }

                    return license2;
                }
            }
        }

        /// <summary>
        /// Tries the key as given, then lower-cased, then with dots replaced by underscores. For
        /// example "A.B" is tried as "A.B", then "a.b", then "A_B". The third result is returned
        /// even if blank, and any exception is logged and gives null.
        /// </summary>
        public static string GetLicenseKeyFromConfig(string key, Assembly assembly)
        {
            try
            {
                var reader = new LicenseKeyConfigReader();
                var value = reader.Read(key, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = reader.Read(key.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = reader.Read(key.Replace('.', '_'), assembly);
                return value;
            }
            catch (Exception ex)
            {
                Logger.Log(StringTable.Get(122246), ex, ConsoleColor.DarkRed);
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        /// <summary>
        /// Runs the detector only when the DevelopmentEnvironment flag is false; otherwise it
        /// returns false.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (!DevelopmentEnvironment) return DevelopmentEnvironmentDetector.Detect();
            return false;
        }

        /// <summary>
        /// An explicit non-blank key takes priority over the resolved one. A null error message
        /// becomes an empty string so the exception always gets a string.
        /// </summary>
        public static void ThrowIfUnlicensed(ProductInformation product, string licenseKey = null)
        {
            if (DevelopmentEnvironment) throw new LicensingException(product);

            var key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKeyForProduct(product) : licenseKey;
            if (!ValidateLicense(product, key, out var errorMessage))
            {
                throw new LicensingException(product, errorMessage ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key and for any exception thrown while parsing the expiry date.
        /// </summary>
        public static DateTime? GetExpiryDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey)) return null;

            try
            {
                return LicenseKeyData.ParseExpiryDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The resolution order is the trimmed process-wide key, then the per-product cache, then a
        /// product-specific configuration key, then a generic one. A key found in configuration
        /// also becomes the process-wide LicenseKey, so later calls for any product return it from
        /// the first branch.
        /// </summary>
        public static string GetLicenseKeyForProduct(ProductInformation product)
        {
            var tempLicenseKey = (LicenseKey ?? "").Trim();
            if (tempLicenseKey != null && tempLicenseKey != "")
            {
                Logger.Log(StringTable.Get(122321), ConsoleColor.DarkYellow);
                return tempLicenseKey;
            }

            if (PackageNameMap.ContainsKey(product.Name))
                return PackageNameMap[product.Name];

            // The placeholder goes in before the configuration lookups. A later call for the same
            // name returns this empty string without reading configuration again, even when
            // nothing was found.
            PackageNameMap.Add(product.Name, "");
            
            var configKey = product.Name + StringTable.Get(122128);
            var licenseKeyFromConfig = GetLicenseKeyFromConfig(configKey, product.Assembly);
            if (licenseKeyFromConfig != null && licenseKeyFromConfig != "")
            {
                PackageNameMap[product.Name] = licenseKeyFromConfig;
                LicenseKey = licenseKeyFromConfig;
                Logger.Log(StringTable.Get(122114), ConsoleColor.DarkYellow);
                return licenseKeyFromConfig;
            }

            configKey = StringTable.Get(122197);
            licenseKeyFromConfig = GetLicenseKeyFromConfig(configKey, product.Assembly);
            if (licenseKeyFromConfig != null && licenseKeyFromConfig != "")
            {
                PackageNameMap[product.Name] = licenseKeyFromConfig;
                LicenseKey = licenseKeyFromConfig;
                Logger.Log(StringTable.Get(122188), ConsoleColor.DarkYellow);
                return licenseKeyFromConfig;
            }

            return null;
        }
        
        /// <summary>
        /// Runs the serial-number, hash and two authentication-key checks in that order and stops
        /// at the first failure. Each helper builds its own LicenseKeyData and validator from the
        /// same inputs.
        /// </summary>
        internal static bool ValidatePackageLicenseKey(string licenseKey, ProductInformation productInformation, out string errorMessage)
        {
            if (!TryValidatePackageLicenseKeyWithSerialNumber(licenseKey, productInformation, out errorMessage)) return false;
            if (!TryValidatePackageLicenseKeyWithHash(licenseKey, productInformation, out errorMessage)) return false;
            if (!ProjectSpecifyValidAuthenticationKey(licenseKey, productInformation)) 
            {
                errorMessage = StringTable.Get(122578);
                return false;
            }
            if (!ProjectContainsValidAuthenticationKey(licenseKey, productInformation)) 
            {
                errorMessage = StringTable.Get(122616);
                return false;
            }
            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Same four-step sequence as ValidatePackageLicenseKey, but it uses the WithoutTrialCheck
        /// variants on one shared validator.
        /// </summary>
        internal static bool ValidateLicenseKeyLogicWithoutTransparentTrialCheck(string licenseKey, ProductInformation productInformation, out string errorMessage)
        {
            var keyData = new LicenseKeyData(licenseKey, productInformation);
            var validator = new LicenseKeyValidator(keyData);
            if (!validator.TryValidateSerialNumberWithoutTrialCheck(out errorMessage)) return false;
            if (!validator.TryValidateHashWithoutTrialCheck(out errorMessage)) return false;
            if (!validator.ProjectSpecifiesValidAuthenticationKeyWithoutTrialCheck())
            {
                errorMessage = StringTable.Get(122423);
                return false;
            }
            if (!validator.ProjectContainsValidAuthenticationKeyWithoutTrialCheck())
            {
                errorMessage = StringTable.Get(122445);
                return false;
            }
            errorMessage = null;
            return true;
        }

        /// <summary>
        /// The product code is the text before the first dot, for example "ABC.rest" gives "ABC". A
        /// key with no dot uses the whole key as the code.
        /// </summary>
        internal static bool IsLicenseKeyValid(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey)) return false;

            var productCode = licenseKey.Split('.')[0];
            ProductInformation product = new ProductInformationFromKey(productCode);
            return ValidateLicenseKeyLogicWithoutTransparentTrialCheck(licenseKey, product, out _);
        }

        /// <summary>
        /// On success errorMessage carries the key description from Describe, not an error.
        /// </summary>
        internal static bool DryValidateIronProduct(string licenseKey, ProductInformation productInformation, out string errorMessage)
        {
            if (!ValidateLicenseKeyLogicWithoutTransparentTrialCheck(licenseKey, productInformation, out errorMessage)) return false;
            var keyData = new LicenseKeyData(licenseKey, productInformation);
            errorMessage = keyData.Describe();
            return true;
        }

        internal static bool TryValidatePackageLicenseKeyWithSerialNumber(string licenseKey, ProductInformation productInformation, out string errorMessage)
        {
            var keyData = new LicenseKeyData(licenseKey, productInformation);
            var validator = new LicenseKeyValidator(keyData);
            if (!validator.TryValidateSerialNumber(out errorMessage)) return false;
            errorMessage = null;
            return true;
        }

        internal static bool TryValidatePackageLicenseKeyWithHash(string licenseKey, ProductInformation productInformation, out string errorMessage)
        {
            var keyData = new LicenseKeyData(licenseKey, productInformation);
            var validator = new LicenseKeyValidator(keyData);
            if (!validator.TryValidateHash(out errorMessage)) return false;
            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Passes the product ID so the validator can check that the key names a valid
        /// authentication key for it.
        /// </summary>
        internal static bool ProjectSpecifyValidAuthenticationKey(string licenseKey, ProductInformation productInformation)
        {
            var keyData = new LicenseKeyData(licenseKey, productInformation);
            var validator = new LicenseKeyValidator(keyData);
            return validator.ProjectSpecifiesValidAuthenticationKey(productInformation.ID);
        }

        internal static bool ProjectContainsValidAuthenticationKey(string licenseKey, ProductInformation productInformation)
        {

            var licenseKeyData = new LicenseKeyData(licenseKey, productInformation);
            var validator = new LicenseKeyValidator(licenseKeyData);
            return validator.ProjectContainsValidAuthenticationKey(productInformation.ID);
        }

        /// <summary>
        /// Keys that are not well-formed are ignored; otherwise the store is updated for the
        /// product.
        /// </summary>
        internal static void RemoveLicenseKeyForProduct(string licenseKey, ProductInformation product)
        {
            if (!LicenseKeyData.IsWellFormed(licenseKey)) return;
            LicenseKeyStore.Update(licenseKey, product);
        }

        /// <summary>
        /// Ignores keys that are not well-formed and otherwise passes the key and product to
        /// LicenseKeyStore.Update.
        /// </summary>
        internal static void AmendLicenseKeyForProduct(string licenseKey, ProductInformation product)
        {
            if (!LicenseKeyData.IsWellFormed(licenseKey)) return;
            LicenseKeyStore.Update(licenseKey, product);
        }
    }
    
    /// <summary>
    /// JSON shape of a license response: the "SubStatus" field is read into FreeTrial and "Message"
    /// into Message.
    /// </summary>
    internal class LicenseServerResponse
    {
        [Newtonsoft.Json.JsonProperty("SubStatus")]
        public bool FreeTrial { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Message")]
        public string Message { get; set; }
        
        public static LicenseServerResponse FromJson(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<LicenseServerResponse>(json);
    }
}

/*
 * Decides whether a product may be used by resolving a license key and running it through an
 * ordered chain of checks. IsLicensed and ValidateLicense get a key from GetLicenseKey and pass it
 * to IsValidLicense. GetLicenseKey takes the user-assigned key first, then build configuration
 * values cached per product name. IsValidLicense stops at the first failing check and, on success,
 * sets a shared isValidated flag that lets later IsLicensed calls return true until UserLicenseKey
 * changes. LicensingBlocked makes IsLicensed, IsValidLicense and ValidateLicense fail and makes
 * DevelopmentEnvironmentDetected report false. The internal helpers each build a fresh LicenseKey
 * and validator from the key string for one check, such as signature, expiry, format, product,
 * version, edition or platform.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Logic concerning product licensing. 
    /// </summary>
    internal static class LicensingHelper
    {
        /// <summary>
        /// When set, every license check fails.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool LicensingBlocked { get; set; } = false;


        /// <summary>
        /// Maps a product name to the key found in build configuration. An entry holding "" means a
        /// lookup already ran and found nothing, so it is not repeated.
        /// </summary>
        private static readonly Dictionary<string, string> cachedKeys = new Dictionary<string, string>();
        /// <summary>
        /// Written only by IsValidLicense on full success and cleared only when UserLicenseKey
        /// changes to a different value.
        /// </summary>
        private static bool isValidated = false;
        private static readonly object syncRoot = new object();
        private static string userLicenseKey = null;

        /// <summary>
        /// The license key assigned by the user. Changing it clears the cached validation result.
        /// </summary>
        public static string UserLicenseKey
        {
            get => LicensingHelper.userLicenseKey;
            set
            {
                // Assigning the same value keeps a cached success; only a real change forces
                // revalidation. GetLicenseKey also assigns this property, so a configuration key
                // that differs from the current one resets the flag too.
                if (LicensingHelper.userLicenseKey != value)
                {
                    LicensingHelper.isValidated = false;
                    LicensingHelper.userLicenseKey = value;
                }
            }
        }


        /// <summary>
        /// Check the license logic and validate it can be used.
        /// </summary>
        /// <param name="product"></param>
        public static bool IsLicensed(LicensedProduct product)
        {
            // Checked before the cached flag, so even an earlier success reports false while
            // blocking is on.
            if (LicensingBlocked)
                return false;

            object lockObject = syncRoot;
            bool lockTaken = false;
            try
            {
                // Same pattern as a lock statement. The lock guards only the flag read; the full
                // validation below runs outside it.
                Monitor.Enter(lockObject, ref lockTaken);
                if (isValidated)
                    return true;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObject);
            }

            // The failure reason is dropped here; callers that need it use IsValidLicense or
            // ValidateLicense.
            return IsValidLicense(product, GetLicenseKey(product), out string error);
        }


        /// <summary>
        /// Check the license logic and validate it can be used.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="key">The licence key obtained after purchasing a license.</param>
        /// <param name="error">In case of License is not valid, the error out parameter will have the reason</param>
        public static bool IsValidLicense(LicensedProduct product, string key, out string error)
        {
            if (LicensingBlocked)
            {
                // No explanatory message is produced for the blocked case.
                error = string.Empty;
                return false;
            }

            // Checks run in a fixed order: missing key, environment, trial, blocked key, reference
            // key group, usage, then out-of-project and remote machine. The first one that rejects
            // returns its error.
            if (IsKeyMissing(key, product, out error))
                return false;

            if (IsEnvironmentRejected(product, out error))
                return false;

            if (IsTrialBlocked(key, product, out error))
                return false;

            if (IsKeyBlocked(key, out error))
                return false;

            if (IsReferenceKeyRejected(key, product, out error))
                return false;

            if (IsUsageRejected(key, product, out error))
                return false;

            if (IsOutOfProjectRejected(key, product, out error))
                return false;

            // The flag is set even when the key came from a caller instead of GetLicenseKey, so a
            // later IsLicensed call returns true without resolving or checking its own key.
            isValidated = true;
            return true;
        }

        /// <summary>
        /// Gets the license key for the given product from the build configuration
        /// </summary>
        /// <param name="name"></param>
        /// <param name="assembly"></param>
        public static string GetConfiguredLicenseKey(string name, Assembly assembly)
        {
            string key = null;
            try
            {
                LicenseKeyManager keyManager = new LicenseKeyManager();

                // Three spellings are tried in turn. For example, "Product.LicenseKey" is tried as
                // is, then as "product.licensekey", then as "Product_LicenseKey".
                key = keyManager.GetLicenseKey(name, assembly);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    return key;
                }

                key = keyManager.GetLicenseKey(name.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    return key;
                }

                key = keyManager.GetLicenseKey(name.Replace(".", "_"), assembly);
                // The third result is returned unchecked, so it may be null or blank.
                return key;
            }
            catch (Exception exception)
            {
                // Any failure while reading configuration is logged and turned into a null result.
                Logger.Log("Failed to load license from build props.", exception, loggingLevel: ConsoleColor.Red);
            }
            return null;
        }

        /// <summary>
        /// Check if the license logic is running from a development/debug environment
        /// </summary>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsInitializedOrDevelopment() => DevelopmentEnvironmentDetected();

        /// <summary>
        /// Check if the license logic is on Debug mode or Development. 
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (LicensingBlocked)
                return false;

            return DevelopmentEnvironmentHelper.DevelopmentEnvironmentDetected();
        }

        /// <summary>
        /// Check the license logic and validate it can be used. This method throws <see cref="LicensingException"/>
        /// </summary>
        /// <param name="product"></param>
        /// <param name="licenseKey"></param>
        public static void ValidateLicense(LicensedProduct product, string licenseKey = null)
        {
            if (LicensingBlocked)
                throw new LicensingException(product);

            // A null, empty or whitespace argument falls back to the resolved key.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(product) : licenseKey;
            if (!IsValidLicense(product, key, out string error))
            {
                // Guarantees a non-null message even when the failing check left error null.
                throw new LicensingException(error ?? "");
            }
        }

        /// <summary>
        /// Gets the expiration date from the License Key string
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns>
        /// The license expiration date, or null if license expiration date can't be found or error 
        /// </returns>
        public static DateTime? GetExpirationDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                // Parse failures are swallowed and reported as null.
                return LicenseKey.GetExpirationDate(licenseKey);
            }
            catch
            {
                DateTime? nullDate = null;
                return nullDate;
            }
        }

        /// <summary>
        /// Gets the license key for the product from the user assigned key or the build configuration.
        /// </summary>
        public static string GetLicenseKey(LicensedProduct product)
        {
            string key = null;
            // Trimming makes a whitespace-only assignment count as no key.
            string trimmedKey = UserLicenseKey?.Trim();
            if (trimmedKey != null && trimmedKey != string.Empty)
            {
                Logger.Log("Using user assigned license key", loggingLevel: ConsoleColor.Yellow);
                return trimmedKey;
            }
            // Calls after the first one for a product return the cached value without rereading
            // configuration. This includes "" when the first lookup found nothing.
            if (cachedKeys.ContainsKey(product.Name))
            {
                return cachedKeys[product.Name];
            }
            // The placeholder is added before the lookup, so a failed lookup is remembered and not
            // retried.
            cachedKeys.Add(product.Name, "");

            // The product-specific setting is tried first; the shared setting at the next step is
            // the fallback.
            var configKey = $"{product.Name}.LicenseKey";
            key = GetConfiguredLicenseKey(configKey, product.Assembly);
            if (key != null && key != "")
            {
                cachedKeys[product.Name] = key;
                // Promotes the configuration key to the user key, so the next call returns it at
                // the first branch.
                UserLicenseKey = key;

                Logger.Log("Using license from the build props key.", loggingLevel: ConsoleColor.Yellow);
                return key;
            }

            configKey = "IronSoftware.LicenseKey";
            key = GetConfiguredLicenseKey(configKey, product.Assembly);
            if (key != null && key != "")
            {
                cachedKeys[product.Name] = key;
                UserLicenseKey = key;

                Logger.Log("Using license from the build props key.", loggingLevel: ConsoleColor.Yellow);
                return key;  
            }

            // Only the first failed call returns null; later calls return "" from the cache.
            // IsKeyMissing treats both the same way.
            return null;
        }

        /// <summary>
        /// Records a grace period for the product on this machine and reports whether it has ended.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="days"></param>
        public static bool IsGracePeriodExpired(LicensedProduct product, int days)
        {
            DateTime exceptionDate;

            // The record is keyed by product name, or "" when the name is null, together with the
            // machine identification string.
            OutOfProjectLicense outOfProjectLicense = LicenseCacheFile<OutOfProjectLicense>.Read(product.Name ?? "", MachineHelper.GetMachineIdentificationString());

            if (outOfProjectLicense == null)
            {
                // The first call on a machine starts the period at now plus days and reports not
                // expired.
                outOfProjectLicense = new OutOfProjectLicense
                {
                    ProductName = product.Name,
                    MachineId = MachineHelper.GetMachineIdentificationString(),
                    LicenseExceptionDate = DateTime.UtcNow.AddDays(days)
                };
                outOfProjectLicense.Write();

                return false;
            }

            if (outOfProjectLicense.LicenseExceptionDate == null)
            {
                // A record without a date is given one and treated like a fresh start.
                outOfProjectLicense.LicenseExceptionDate = DateTime.UtcNow.AddDays(days);
                outOfProjectLicense.Write();

                return false;
            }

            exceptionDate = outOfProjectLicense.LicenseExceptionDate.Value;


            // Compares UTC calendar dates and ignores the time of day. For example, days = 3
            // recorded on day D gives a deadline of D+3: on D+2 the span is 1, so the result is
            // false; on D+3 the span is 0, so the result is true.
            var span = exceptionDate.Date - DateTime.UtcNow.Date;
            return span.TotalDays <= 0;
        }

        /// <summary>
        /// Gets the license key activation date from the License Key string
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns>
        /// The license key activation date, or null if the license key was not valid
        /// </returns>
        public static string GetActivationDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                // Parse failures are swallowed and reported as null.
                return LicenseKey.GetActivationDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs product, version, edition and platform checks in that order. Edition and platform
        /// failures take their message from LocationContext.Message, because those checks return no
        /// error text of their own.
        /// </summary>
        internal static bool IsKeyValid(string licenseKey, LicensedProduct product, out string error)
        {
            if (!IsProductValid(licenseKey, product, out error))
                return false;

            if (!IsVersionValid(licenseKey, product, out error))
                return false;

            if (!IsEditionAllowed(licenseKey, product))
            {
                error = LocationContext.Message;
                return false;
            }

            if (!IsPlatformAllowed(licenseKey, product))
            {
                error = LocationContext.Message;
                return false;
            }

            error = null;
            return true;
        }

        /// <summary>
        /// Signature and expiry failures carry the validator's own error. Format and
        /// product-assignment failures get fixed text wrapped by ExceptionDictionary.
        /// </summary>
        internal static bool IsKeyFormatValid(string licenseKey, LicensedProduct product, out string error)
        {
            string errorMessage = null;
            LicenseKey key = new LicenseKey(licenseKey, product);
            LicenseKeyValidator validator = new LicenseKeyValidator(key);
            if (!validator.CheckSignature(product, out error))
                return false;

            if (!validator.CheckExpiry(product, out error))
                return false;

            if (!validator.CheckFormat())
            {
                errorMessage = "The license key has incorrect format, make sure there are no spaces and characters are valid";
                error = ExceptionDictionary.GetErrorMessage(product, errorMessage);
                return false;
            }

            if (!validator.CheckProductAssignment())
            {
                errorMessage = "The license is not assigned to valid iron software products";
                error = ExceptionDictionary.GetErrorMessage(product, errorMessage);
                return false;
            }

            error = null;
            return true;
        }

        internal static bool HasValidFormat(string licenseKey)
        {
            if (licenseKey == null || licenseKey == "")
                return false;

            // The product is taken from the text before the first '.': "Abc.def" gives product
            // "Abc". A key with no dot uses the whole string. Split always returns at least one
            // element, so parts[0] exists.
            var parts = licenseKey.Split('.');
            LicensedProduct product = new NamedProduct(parts[0]);
            return IsKeyFormatValid(licenseKey, product, out string error);
        }

        internal static LicenseKeyCheckResult CheckLicenseKey(string licenseKey, LicensedProduct product, out string error)
        {
            // On failure the result carries the error and no key.
            if (!IsKeyFormatValid(licenseKey, product, out error))
            {
                return new LicenseKeyCheckResult { HasError = true, Error = error };
            }

            LicenseKey key = new LicenseKey(licenseKey, product);


            // On success only the customer form of the key is returned, and Error stays unset.
            return new LicenseKeyCheckResult { HasError = false, Key = key.ToCustomerKey() };
        }
        internal static bool IsProductValid(string licenseKey, LicensedProduct product, out string error)
        {
            LicenseKey key = new LicenseKey(licenseKey, product);
            LicenseKeyValidator validator = new LicenseKeyValidator(key);
            if (!validator.CheckProduct(product, out error))
                return false;

            error = null;
            return true;
        }

        internal static bool IsVersionValid(string licenseKey, LicensedProduct product, out string error)
        {
            LicenseKey key = new LicenseKey(licenseKey, product);
            LicenseKeyValidator validator = new LicenseKeyValidator(key);
            if (!validator.CheckVersion(product, out error))
            {
                return false;
            }

            error = null;
            return true;
        }

        internal static bool IsEditionAllowed(string licenseKey, LicensedProduct product)
        {
            LicenseKey key = new LicenseKey(licenseKey, product);
            LicenseKeyValidator validator = new LicenseKeyValidator(key);
            // Uses product.Id as well as the product itself.
            return validator.CheckEdition(product.Id, product);
        }
        internal static bool IsPlatformAllowed(string licenseKey, LicensedProduct product)
        {
            LicenseKey key = new LicenseKey(licenseKey, product);
            LicenseKeyValidator validator = new LicenseKeyValidator(key);
            return validator.CheckPlatform(product.Id, product);
        }

        internal static void ValidateWithServer(string licenseKey, LicensedProduct product)
        {
            // This method and RevalidateWithServer make the same call.
            LicenseValidationServerApiCaller.Validate(licenseKey, product);
        }

        internal static void RevalidateWithServer(string licenseKey, LicensedProduct product)
        {
            LicenseValidationServerApiCaller.Validate(licenseKey, product);
        }

        private static bool IsKeyMissing(string licenseKey, LicensedProduct product, out string error)
        {
            // Only null or "" count as missing; a whitespace key moves on to the later checks.
            if (licenseKey == null || licenseKey == "")
            {
                error = ExceptionDictionary.GetUnLicensedMessage(product);
                return true;
            }
            else
            {
                error = null;
            }
            return false;
        }

        /// <summary>
        /// Inverts the environment check so that true means rejected, matching the other steps.
        /// </summary>
        private static bool IsEnvironmentRejected(LicensedProduct product, out string error) => !LicenseUsageValidation.ValidateEnvironment(product, out error);

        private static bool IsUsageRejected(string licenseKey, LicensedProduct product, out string error)
        {
            // error is passed by reference into ValidateUsage, so text written before an exception
            // survives and is kept below.
            error = null;
            try
            {
                if (!LicenseUsageValidation.ValidateUsage(licenseKey, product, out error))
                {
                    if (string.IsNullOrEmpty(error))
                        error = ErrorMessageWithGuide(product, "");
                    return true;
                }
            }
            catch (LicensingException exception)
            {
                // A LicensingException becomes a rejection; its message is added in parentheses
                // unless an error was already written. Other exception types propagate.
                if (string.IsNullOrEmpty(error))
                    error = ErrorMessageWithGuide(product, exception.Message);
                return true;
            }
            return false;
        }

        private static bool IsKeyBlocked(string licenseKey, out string error)
        {
            // Evaluated for every call, whether or not the key is blocked.
            bool developmentEnvironment = DevelopmentEnvironmentDetected();
            if (LicenseKey.IsBlocked(licenseKey))
            {
                // Blocked keys are rejected only outside a development environment, so
                // GetBlockedMessage here always receives false.
                if (!developmentEnvironment)
                {
                    error = ExceptionDictionary.GetBlockedMessage(developmentEnvironment);
                    return true;
                }
            }
            error = null;
            return false;
        }
        private static bool IsTrialBlocked(string licenseKey, LicensedProduct product, out string error)
        {
            // The blocker sets error itself for both outcomes.
            if (TrialMessageBlocker.IsBlocked(licenseKey, product, out error))
                return true;

            return false;
        }
        private static bool IsOutOfProjectRejected(string licenseKey, LicensedProduct product, out string error)
        {
            error = null;
            try
            {
                // Remote machine validation runs only after out-of-project validation passes. It
                // gives no text, so its failures get the generic guide message.
                if (!OutOfProjectValidation.Validate(licenseKey, product, out error) ||
                    !RemoteMachineValidation.Validate(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(error))
                        error = ErrorMessageWithGuide(product, "");
                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(error))
                    error = ErrorMessageWithGuide(product, exception.Message);
                return true;
            }
            return false;
        }
        private static bool IsReferenceKeyRejected(string licenseKey, LicensedProduct product, out string error)
        {
            error = null;
            try
            {
                // Only a LicensingException counts as rejection, with its message as the error;
                // any other exception propagates to the caller.
                LicensingReferenceKeyGroupCheck.Check(licenseKey, product);
            }
            catch (LicensingException exception)
            {
                error = exception.Message;
                return true;
            }
            return false;
        }

        private static string ErrorMessageWithGuide(LicensedProduct product, string errorMessage = "")
        {
            // For example, "expired" becomes "(expired)", and a blank message adds nothing.
            var padding = string.IsNullOrWhiteSpace(errorMessage) ? "" : "(" + errorMessage + ")";
            return ExceptionDictionary.GetErrorMessage(product, padding);
        }

    }
}

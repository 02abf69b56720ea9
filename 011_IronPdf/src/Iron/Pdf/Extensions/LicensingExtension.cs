/*
 * Decides whether a product may run licensed by finding a key, checking it and remembering a
 * success. A key comes from the global CachedLicenseKey or, failing that, from a version-style
 * search of the product's assembly, and the search result is cached per product. The full
 * ValidLicense overload runs format, block-list, verifier and policy checks in that order under
 * one lock and sets a shared success flag, which later calls return at once until a new cached key
 * clears it. Test mode makes validation fail and development detection report false. The internal
 * helpers run date, product, performance and expiry checks in sequence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicensingExtension
    {
        /// <summary>
        /// It indicates whether the test mode is enabled or not.
        /// </summary>
        static bool testModeEnabled = false;

        /// <summary>
        /// When set IronPdf + Iron* libs act as a Test Version for Development Testing
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool TestModeEnabled
        {
            get => testModeEnabled;
            set => testModeEnabled = value;
        }

        static readonly object validationLock = new object();

        /// <summary>
        /// Shared by every product: once any key passes the full check, later public ValidLicense
        /// calls return true without looking at the key they are given. This lasts until
        /// CachedLicenseKey is set again, and test mode still takes precedence.
        /// </summary>
        static bool hasValidated = false;
        static string cachedLicKey;
        /// <summary>
        /// Keyed by ProductFamilyName. An empty value marks a product whose assembly was already
        /// searched without result, so GetLicenseKey does not search it again.
        /// </summary>
        static readonly Dictionary<string, string> cachedLicenses = new Dictionary<string, string>();

        /// <summary>
        /// Set a cached license key for the app lifecycle.
        /// </summary>
        public static string CachedLicenseKey
        {
            get => cachedLicKey;
            set
            {
                // The flag is cleared first so a new key is validated afresh rather than riding on
                // the previous key's success. GetLicenseKey also sets this property, so a key
                // found there resets the flag too.
                hasValidated = false;
                cachedLicKey = value;
            }
        }

        /// <summary>
        /// Validates the current cached license.
        /// </summary>
        /// <param name="licensingExtension">The licensed product.</param>
        /// <returns>True if the license is valid; false otherwise.</returns>
        public static bool ValidLicense(LicensedProduct licensingExtension)
        {
            // Test mode fails here without an error message and before the lock is taken.
            if (TestModeEnabled)
            {
                return false;
            }
            // Quick check of the shared flag, so the key lookup below only runs when no earlier
            // success exists. The full overload checks the flag again under the same lock.
            lock (validationLock)
            {
                if (hasValidated)
                {
                    return true;
                }
            }
            string errorMessage;
            // The error text is dropped here; CheckLicenseKey is the path that surfaces it.
            return ValidLicense(licensingExtension, GetLicenseKey(licensingExtension), out errorMessage);
        }

        /// <summary>
        /// Validates a given license and returns false when not valid with error message.
        /// </summary>
        /// <param name="licensingExtension">The licensed product.</param>
        /// <param name="licensekey">The key of licensing.</param>
        /// <param name="ErrorMessage">An error message when license is not valid.</param>
        /// <returns>True if the license is valid; false otherwise.</returns>
        public static bool ValidLicense(LicensedProduct licensingExtension, String licensekey, out string ErrorMessage)
        {
            ErrorMessage = null;

            if (TestModeEnabled)
            {
                ErrorMessage = Strings.TEST_MODE_ENABLED;
                return false;
            }

            bool isValid;
            // Everything from the flag check to setting the flag runs under one lock, so only one
            // thread at a time runs the checks and writes hasValidated.
            lock (validationLock)
            {
                if (hasValidated)
                {
                    return true;
                }

                if (string.IsNullOrWhiteSpace(licensekey))
                {
                    ErrorMessage = Strings.LICENSE_KEY_NOT_FOUND;
                    return false;
                }

                // TryGetFormatError returns true when the key is malformed. Its message is a
                // format string whose {0} and {1} receive the product family name and the
                // telemetry API.
                if (LicenseKeyFormat.TryGetFormatError(licensekey, out ErrorMessage))
                {
                    ErrorMessage = string.Format(ErrorMessage, licensingExtension.ProductFamilyName, licensingExtension.TelemetryApi);
                    return false;
                }

                try
                {
                    // A blocked key is reported by exception; its message becomes the error and no
                    // further checks run.
                    LicenseKeyBlacklist.ThrowIfBlocked(licensekey, licensingExtension);
                }
                catch (LicensingException blocked)
                {
                    ErrorMessage = blocked.Message;
                    return false;
                }

                try
                {
                    // VerifyKey may supply its own message; the generic message below is used only
                    // when it leaves none.
                    isValid = LicenseKeyVerifier.VerifyKey(licensekey, licensingExtension, out ErrorMessage);
                    if (!isValid)
                    {
                        if (String.IsNullOrEmpty(ErrorMessage))
                        {
                            ErrorMessage = "License Error - License Key: " + licensekey + ", Product: " + licensingExtension.ProductFamilyName +
                                " == " + licensingExtension.LicensingUrl;
                        }
                    }
                    if (isValid)
                    {
                        // A key that verifies must still pass the policy check. A policy refusal
                        // sets no message of its own, so ErrorMessage is whatever VerifyKey left.
                        isValid = LicenseKeyPolicy.IsAllowed(licensekey, licensingExtension);
                    }

                    // For a product whose family name does not start with IRONPDF (compared
                    // case-insensitively), a failed key is retried as an IronPdfLicense built from
                    // this product, and the retry overwrites ErrorMessage. The nested call takes
                    // validationLock again, which works because a C# lock is reentrant on the same
                    // thread.
                    if (!isValid && !licensingExtension.ProductFamilyName.ToUpperInvariant().StartsWith("IRONPDF"))
                    {
                        var license = new IronPdfLicense(licensingExtension);
                        isValid = ValidLicense(license, licensekey, out ErrorMessage);
                    }

                    // Set only here, so the flag records the outcome of the whole chain, including
                    // the retry.
                    hasValidated = isValid;
                }
                catch (Exception exp)
                {
                    // Any exception from the verifier, policy or retry fails validation and leaves
                    // hasValidated as it was. A message already set by a check is kept.
                    isValid = false;
                    if (string.IsNullOrWhiteSpace(ErrorMessage))
                    {
                        ErrorMessage = "License Error - License Key: " + licensekey + ", Product: " + licensingExtension.ProductFamilyName +
                            " == " + exp.Message + ", See: " + licensingExtension.LicensingUrl;
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Gets a .NET project version from the assembly.
        /// </summary>
        /// <param name="strFormat">The format string for retrieving the version.</param>
        /// <param name="Assembly">The assembly from which the version is retrieved.</param>
        /// <returns>The .NET project version if found; otherwise, null.</returns>
        public static string GetDotNetProjectVersion(String strFormat, Assembly Assembly)
        {
            string nullable = null;
            SharedVersionCheck discoveries;
            try
            {
                discoveries = new SharedVersionCheck();
                // The body runs once and ends at the break. It tries the exact name, then
                // lowercase, then underscores as hyphens, returning the first non-blank result;
                // the third result is returned even if blank. For example, "IronPdf.LicenseKey"
                // becomes "ironpdf.licensekey" on the second try and is unchanged on the third,
                // since it has no underscore.
                while (true)
                {
                    nullable = discoveries.SearchCustomVersioning(strFormat, Assembly);
                    if (!string.IsNullOrWhiteSpace(nullable))
                    {
                        return nullable;
                    }

                    nullable = discoveries.SearchCustomVersioning(strFormat.ToLowerInvariant(), Assembly);
                    if (!string.IsNullOrWhiteSpace(nullable))
                    {
                        return nullable;
                    }

                    nullable = discoveries.SearchCustomVersioning(strFormat.Replace('_', '-'), Assembly);
                    break;
                }

                return nullable;
            }
            catch (Exception ex)
            {
                // Any failure in the search is logged and yields null, the same as not found.
                IronSoftware.Logger.Log("GetPackageVersion: ", ex, ConsoleColor.DarkRed);
            }
            return null;
        }

        /// <summary>
        /// Checks if a development environment is detected.
        /// </summary>
        /// <returns>True if a development environment is detected; otherwise, false.</returns>
        [Obsolete(@"The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopment() => DevelopmentEnvironmentDetected();

        /// <summary>
        /// Checks if a development environment is detected while test mode is off.
        /// </summary>
        /// <returns>True if a development environment is detected; false in test mode or otherwise.</returns>
        public static bool DevelopmentEnvironmentDetected()
        {
            // Test mode forces false regardless of what the detector would report.
            if (!TestModeEnabled)
            {
                return DevelopmentDetector.IsTestOrDebug();
            }
            return false;
        }

        /// <summary>
        /// Checks the license and throws an exception if the validation fails.
        /// </summary>
        /// <param name="licensingExtension">The licensed product.</param>
        /// <param name="licenseKey">The license key.</param>
        /// <exception cref="IronSoftware.Exceptions.LicensingException">Thrown when the validation fails.</exception>
        public static void CheckLicenseKey(LicensedProduct licensingExtension, string? licenseKey = null)
        {
            // Unlike ValidLicense, which returns false, test mode is an exception here.
            if (TestModeEnabled)
            {
                throw new LicensingException(licensingExtension);
            }

            // A null or blank argument falls back to key discovery, which may return null or
            // empty; ValidLicense then reports the key as not found.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(licensingExtension) : licenseKey!;

            var isValid = ValidLicense(licensingExtension, key, out var errorMessage);

            if (isValid == false)
            {
                // A failed check can leave the message null, so the exception gets an empty one
                // instead.
                throw new LicensingException(licensingExtension, errorMessage ?? "");
            }
        }

        /// <summary>
        /// Tries to read the expiry date of a license key.
        /// </summary>
        /// <param name="licenseKey">The license key.</param>
        /// <returns>The expiry date, or null when it cannot be read.</returns>
        public static DateTime? ParseExpiry(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                // Any exception while reading the key becomes null, so null covers both a blank
                // key and one whose expiry cannot be read.
                return LicenseDetails.GetExpiryDate(licenseKey);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieves the license key based on the provided product identifier.
        /// </summary>
        /// <param name="licensingExtension">The licensed product to use for retrieving the license key</param>
        public static string? GetLicenseKey(LicensedProduct licensingExtension)
        {
            // A global key wins over every per-product lookup; null or whitespace counts as unset.
            string cachedKey = (CachedLicenseKey ?? "").Trim();

            if (cachedKey != "")
            {
                IronSoftware.Logger.Log(Strings.LICENSE_KEY_IS_SET_GLOBALLY, ConsoleColor.DarkYellow);
                return cachedKey;
            }

            // Repeat calls for a product return the cached result. After an unsuccessful search
            // that is the empty placeholder, so only the first miss returns null.
            if (cachedLicenses.ContainsKey(licensingExtension.ProductFamilyName))
            {
                return cachedLicenses[licensingExtension.ProductFamilyName];
            }
            // The placeholder is added before searching so a failed search is not repeated.
            cachedLicenses.Add(licensingExtension.ProductFamilyName, "");

            cachedKey = GetDotNetProjectVersion(licensingExtension.ProductFamilyName + ".LicenseKey", licensingExtension.Assembly);
            if (cachedKey != null && cachedKey != "")
            {
                cachedLicenses[licensingExtension.ProductFamilyName] = cachedKey;
                // Storing the found key globally resets hasValidated and makes it the key every
                // product gets first on later calls.
                CachedLicenseKey = cachedKey;
                IronSoftware.Logger.Log(Strings.LICENSE_KEY_IS_SET_USING, ConsoleColor.DarkYellow);
                return cachedKey;
            }

            var projectVersion = "IronPdf.Maui.*";

            // Second search with a fixed pattern, used only when the product-named lookup finds
            // nothing; a hit is cached the same way.
            cachedKey = GetDotNetProjectVersion(projectVersion, licensingExtension.Assembly);
            if (cachedKey != null && cachedKey != "")
            {
                cachedLicenses[licensingExtension.ProductFamilyName] = cachedKey;
                CachedLicenseKey = cachedKey;
                IronSoftware.Logger.Log(Strings.LICENSE_KEY_IS_SET_USING, ConsoleColor.DarkYellow);
                return cachedKey;
            }

            return null;
        }


        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the error message
        /// describes that first failing check. Each helper builds its own LicenseDetails from the
        /// key.
        /// </summary>
        internal static bool ValidLicense(string licenseKey, LicensedProduct licensingExtension, out string errorMessage)
        {
            if (!CheckLicenseDates(licenseKey, licensingExtension, out errorMessage))
            {
                return false;
            }
            if (!CheckLicensedProducts(licenseKey, licensingExtension, out errorMessage))
            {
                return false;
            }
            if (!CheckPerformance(licenseKey, licensingExtension))
            {
                errorMessage = Strings.PERFORMANCE_LICENSE_TEMPLATE;
                return false;
            }
            if (!CheckExpiry(licenseKey, licensingExtension))
            {
                errorMessage = Strings.LICENSE_KEY_EXPIRED_TEMPLATE;
                return false;
            }

            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Same order as ValidLicense, but one LicenseDetails and one validator serve all four V2
        /// checks.
        /// </summary>
        internal static bool ValidLicenseV2(string licenseKey, LicensedProduct licensingExtension, out string errorMessage)
        {
            var licenseDetails = new LicenseDetails(licenseKey, licensingExtension);
            var licenseValidator = new LicenseValidator(licenseDetails);

            if (!licenseValidator.CheckDatesV2(out errorMessage))
            {
                return false;
            }
            if (!licenseValidator.CheckLicensedProductsV2(out errorMessage))
            {
                return false;
            }
            if (!licenseValidator.CheckPerformanceV2())
            {
                errorMessage = Strings.PERFORMANCE_LICENSE_TEMPLATE;
                return false;
            }
            if (!licenseValidator.CheckExpiredV2())
            {
                errorMessage = Strings.LICENSE_KEY_EXPIRED_TEMPLATE;
                return false;
            }

            errorMessage = null;
            return true;
        }

        internal static bool IsValidLicenseKey(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }

            // The product name is the text before the first underscore, so "ABC_DEF_1" gives
            // "ABC"; a key without an underscore is used whole.
            string productName = licenseKey.Split(new[] { '_' })[0];
            LicensedProduct product = new KeyPrefixProduct(productName);
            string errorMessage;
            return ValidLicenseV2(licenseKey, product, out errorMessage);
        }

        internal static bool ValidLicenseInfo(string licenseKey, LicensedProduct licensingExtension, out string licenseInfo)
        {
            // On failure, licenseInfo holds the error message. On success it is replaced by the
            // key's description from a freshly built LicenseDetails.
            if (!ValidLicenseV2(licenseKey, licensingExtension, out licenseInfo))
            {
                return false;
            }

            var licenseDetails = new LicenseDetails(licenseKey, licensingExtension);
            licenseInfo = licenseDetails.GetDescription();
            return true;
        }

        internal static bool CheckLicenseDates(string licenseKey, LicensedProduct licensingExtension, out string errorMessage)
        {
            var licenseDetails = new LicenseDetails(licenseKey, licensingExtension);
            var licenseValidator = new LicenseValidator(licenseDetails);

            // On success the message is reset to null, so callers never see text the validator
            // wrote for a passing key.
            if (!licenseValidator.CheckDates(out errorMessage))
            {
                return false;
            }
            errorMessage = null;
            return true;
        }

        internal static bool CheckLicensedProducts(string licenseKey, LicensedProduct licensingExtension, out string errorMessage)
        {
            var licenseDetails = new LicenseDetails(licenseKey, licensingExtension);
            var licenseValidator = new LicenseValidator(licenseDetails);

            if (!licenseValidator.CheckLicensedProducts(out errorMessage))
            {
                return false;
            }
            errorMessage = null;
            return true;
        }

        internal static bool CheckPerformance(string licenseKey, LicensedProduct licensingExtension)
        {
            var licenseDetails = new LicenseDetails(licenseKey, licensingExtension);
            var licenseValidator = new LicenseValidator(licenseDetails);
            // Both performance and expiry are judged against the product's RequiredVersion.
            return licenseValidator.CheckPerformance(licensingExtension.RequiredVersion);
        }

        internal static bool CheckExpiry(string licenseKey, LicensedProduct licensingExtension)
        {
            var licenseDetails = new LicenseDetails(licenseKey, licensingExtension);
            var licenseValidator = new LicenseValidator(licenseDetails);
            return licenseValidator.CheckExpired(licensingExtension.RequiredVersion);
        }

        internal static void CachedLicensekeyTelemetry(string licenseKey, LicensedProduct licensingExtension)
        {
            // Keys that cannot be parsed are not sent.
            if (!LicenseDetails.IsParsable(licenseKey))
            {
                return;
            }

            Api.SendLicenceKeyToTelemetry(licenseKey, licensingExtension);
        }

        internal static void AnalyticsTelemetry(string licenseKey, LicensedProduct licensingExtension)
        {
            // Same guard and call as CachedLicensekeyTelemetry.
            if (!LicenseDetails.IsParsable(licenseKey))
            {
                return;
            }
            Api.SendLicenceKeyToTelemetry(licenseKey, licensingExtension);
        }
    }
}

/*
 * Decides whether a product may run under a license key, and offers helpers that find, decode and
 * verify keys. A key comes from the LicenseKey property, then a per-product cache, then
 * environment variables under a product-prefixed name and then a plain name. An environment key
 * that is found is written back to LicenseKey. The main CheckLicense runs an ordered chain of
 * checks and stores each verdict for its key and product pair. Setting a different LicenseKey
 * clears those verdicts and the checked flag, so the next checks run again from the start.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// A licensing class shared by all products.
    /// </summary>
    internal static class ProductLicensing
    {
        /// <summary>
        /// When set, every license check fails.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool LicensingDisabled { get; set; }

        /// <summary>
        /// Keys found by GetLicenseKey, stored per product name. An empty string marks a lookup
        /// that found nothing. While that entry stays, later lookups return "" without reading the
        /// environment again, and IsKeyMissing treats "" the same as null.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string?> LicenseKeyCaches = new();
        /// <summary>
        /// Cached results of the license checks. Key is the license key and the product.
        /// </summary>
        private static readonly ConcurrentDictionary<(string?, ConsumerProduct), bool> LicensingValidity = new();

        /// <summary>
        /// Indicates whether a license check has succeeded since the license key was last set.
        /// </summary>
        static bool LicensingIsChecked = default!;// default is false;

        /// <summary>
        /// Used to synchronize multi-thread checking of licensing.
        /// </summary>
        static readonly object LockObject = new();

        // a local cache
        static string? _licenseKey;

        /// <summary>
        /// Gets or Sets a license key.
        /// </summary>
        public static string? LicenseKey
        {
            get
            {
                return _licenseKey;
            }
            set
            {
                // Initialize runs on every assignment, even when the value does not change.
                LicenseEnvironment.Initialize();
                // This string comparison is ordinal. Assigning the same key again keeps the stored
                // verdicts and the checked flag.
                if (_licenseKey != value)
                {
                    // Resetting the flag stops the one-argument CheckLicense from returning true
                    // right away, so the new key must pass the full chain.
                    LicensingIsChecked = false;
                    _licenseKey = value;
                    LicensingValidity.Clear();
                }
            }
        }

        /// <summary>
        /// Check if product is licensed
        /// </summary>
        /// <param name="product">Product to check</param>
        /// <param name="forceRefreshCheck">Force a new check</param>
        /// <returns></returns>
        public static bool CheckLicense(ConsumerProduct product, bool forceRefreshCheck = false)
        {
            // Disabled licensing wins over any earlier success, so this returns false even after a
            // key has passed.
            if (LicensingDisabled)
                return false;

            // Only the read of the flag is locked. The chain in the other overload runs outside
            // the lock.
            lock (LockObject)
            {
                // Once any check has succeeded, this returns true for every product without
                // looking up a key.
                if (LicensingIsChecked)
                    return true;
            }

            // The failure message is discarded here. Callers that need it use the four-argument
            // overload or CheckLicenseKey.
            return CheckLicense(product, GetLicenseKey(product), out _, forceRefreshCheck);
        }

        /// <summary>
        /// To perform all license related checks.
        /// </summary>
        public static bool CheckLicense(ConsumerProduct product, string? licenseKey, out string? message, bool forceRefreshCheck = false)
        {
            if (LicensingDisabled)
            {
                // This message is the only one in this method that is set directly rather than by
                // a helper.
                message = "Licensing is disabled.";
                return false;
            }

            // Check no key
            if (IsKeyMissing(licenseKey, product, out message))
            {
                // A missing key returns before the verdict store is touched, so no false is
                // recorded for it.
                return false;
            }

            // Only a stored true ends the check early. A stored false falls through, and the whole
            // chain runs again on every call with that key.
            if (LicensingValidity.TryGetValue((licenseKey, product), out var verifiedCache))
            {
                if (verifiedCache) return true;
            }

            // Product policy does not read the key, but its failure is still stored under the key
            // and product pair.
            if (IsProductNotAllowed(product, out message))
            {
                LicensingValidity[(licenseKey, product)] = false;
                return false;
            }

            if (IsMismatchedKey(licenseKey, product, out message))
            {
                LicensingValidity[(licenseKey, product)] = false;
                return false;
            }

            if (IsDevelopmentKeyMisused(licenseKey, out message))
            {
                LicensingValidity[(licenseKey, product)] = false;
                return false;
            }

            // The engine check runs after the mismatch and development-key checks, so it only sees
            // keys that passed them.
            if (IsRejectedByEngine(licenseKey, product, out message))
            {
                // A rejection is tolerated only when forceRefreshCheck is true and its message
                // starts with "Warning". The check is then logged and the remaining checks still
                // run. For example, with forceRefreshCheck false, a "Warning..." message stores
                // false and returns false.
                if (forceRefreshCheck && message != null && message.StartsWith("Warning"))
                {
                    IronSoftware.Logger.Log("License check for " + product.ProductName + " could not be confirmed; continuing.", ConsoleColor.Gray);
                }
                else
                {
                    LicensingValidity[(licenseKey, product)] = false;
                    return false;
                }
            }

            if (IsKeyNotAllowed(licenseKey, product, out message))
            {
                LicensingValidity[(licenseKey, product)] = false;
                return false;
            }

            if (IsKeySchemaInvalid(licenseKey, product, out message))
            {
                LicensingValidity[(licenseKey, product)] = false;
                return false;
            }

            // The flag is global and not tied to a product. After this, the one-argument overload
            // returns true for any product.
            LicensingIsChecked = true;
            LicensingValidity[(licenseKey, product)] = true;
            return true;
        } // To check license

        /// <summary>
        /// Find LicenseKey from environmental variables
        /// </summary>
        /// <param name="keyName">Key name</param>
        /// <param name="mainAssembly">Product assembly</param>
        /// <returns></returns>
        public static string? GetVariableFromEnvironment(string keyName, Assembly mainAssembly)
        {
            // The value is looked up under three names in turn. For "Foo.LicenseKey" these are
            // "Foo.LicenseKey", then "foo.licensekey", then "Foo_LicenseKey".
            EnvironmentVariableUtility util;
            string? envForValue = null;
            try
            {
                // The utility is built inside the try, so a failure while constructing it is also
                // logged and turned into null.
                util = new EnvironmentVariableUtility();
                while (true)
                {
                    envForValue = util.GetEnvironmentVariableValue(keyName, mainAssembly);
                    // A blank or whitespace-only value counts as absent here, and the lookup moves
                    // on to the next name.
                    if (!string.IsNullOrWhiteSpace(envForValue))
                    {
                        return envForValue;
                    }

                    envForValue = util.GetEnvironmentVariableValue(keyName.ToLowerInvariant(), mainAssembly);
                    if (!string.IsNullOrWhiteSpace(envForValue))
                    {
                        return envForValue;
                    }

                    // The third result is returned as it is, even if it is empty or only
                    // whitespace. The loop body runs a single time.
                    envForValue = util.GetEnvironmentVariableValue(keyName.Replace('.', '_'), mainAssembly);
                    break;
                }

                return envForValue;
            }
            catch (Exception ex)
            {
                // Any exception is logged in yellow and the method returns null, so a failed
                // lookup looks the same as an absent one.
                IronSoftware.Logger.Log("Issue found while running Northwind Labs license load process.", ex, ConsoleColor.Yellow);
            }

            return null;
        }

        /// <summary>
        /// Is DEV Environment
        /// </summary>
        /// <returns></returns>
        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDev()
        {
            // This only forwards, so it behaves the same as DevelopmentEnvironmentDetected.
            return DevelopmentEnvironmentDetected();
        }

        /// <summary>
        /// Is DEV Environment
        /// </summary>
        /// <returns></returns>
        public static bool DevelopmentEnvironmentDetected()
        {
            // When licensing is disabled, this reports false without asking the detector.
            if (!LicensingDisabled)
                return ExecutionEnvironmentDetector.DevelopmentEnvironmentDetected();

            return false;
        }

        /// <summary>
        /// Check license usage. Throws an exception if license agreement is not met.
        /// </summary>
        /// <exception cref="LicensingException"></exception>
        /// <param name="product">Product to check</param>
        /// <param name="copyLicenseKey">Force copy this license key</param>
        /// <returns></returns>
        public static void CheckLicenseKey(ConsumerProduct product, string? copyLicenseKey = null)
        {
            if (LicensingDisabled)
            {
                // When licensing is disabled this throws, while CheckLicense returns false. The
                // exception is built from the product instead of from a message.
                throw new LicensingException(product);
            }

            // A null or whitespace copyLicenseKey falls back to the usual key lookup. Any other
            // value is used as given, without trimming.
            var licenseKey = string.IsNullOrWhiteSpace(copyLicenseKey) ? GetLicenseKey(product) : copyLicenseKey;
            if (!CheckLicense(product, licenseKey, out var message, false))
            {
                // A null failure message becomes an empty string, so the exception is always built
                // from a string.
                throw new LicensingException(message ?? "");
            }
        }

        /// <summary>
        /// Decode a license key
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns></returns>
        public static DateTime? Decode(string? licenseKey)
        {
            // Blank keys, and keys whose decoding throws, give null instead of an exception. The
            // catch below swallows every exception type.
            if (string.IsNullOrWhiteSpace(licenseKey) || licenseKey is null) return null;
            try
            {
                return CloudMeteredAPIKeyData.DecodeDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets LicenseKey for <see cref="ConsumerProduct" />. Proceeding order for getting license key is below.
        /// 1. First <see cref="LicenseKey" />.
        /// 2. Second the cached key of the product.
        /// 3. Third the environment variables.
        /// </summary>
        public static string? GetLicenseKey(ConsumerProduct product)
        {
            // The property value is trimmed, so a LicenseKey of only whitespace is treated as
            // unset and lookup moves on.
            var local = (LicenseKey ?? "").Trim();
            if (local is not null)
            {
                if (local is not "")
                {
                    IronSoftware.Logger.Log("Found environment based license key.", ConsoleColor.Gray);
                    return local;
                }
            }

            // Find by product type.
            if (LicenseKeyCaches.TryGetValue(product.ProductName, out var caches))
                // Product license key already exists
                return caches;

            // Find in environment
            var environmentKeyName = $"{product.ProductName}.LicenseKey";
            // The product-prefixed variable is tried before the plain "LicenseKey" variable, so a
            // product-specific value takes precedence.
            var licenseKey = GetVariableFromEnvironment(environmentKeyName, product.ProductAssembly);
            if (licenseKey is not null)
            {
                if (licenseKey is not "")
                {
                    // The key is cached for the product and also assigned to LicenseKey. Later
                    // calls for any product then get it from the first step, and if the value
                    // changed, the assignment clears the stored verdicts.
                    LicenseKeyCaches.AddOrUpdate(product.ProductName, licenseKey, (_, _) => licenseKey);
                    LicenseKey = licenseKey;
                    IronSoftware.Logger.Log("Found environment based license key.", ConsoleColor.Gray);
                    return licenseKey;
                }
            }

            // Find in environment
            environmentKeyName = "LicenseKey";
            // This fallback name is shared by every product, so one variable can license all of
            // them.
            licenseKey = GetVariableFromEnvironment(environmentKeyName, product.ProductAssembly);
            if (licenseKey is not null)
            {
                if (licenseKey is not "")
                {
                    LicenseKeyCaches.AddOrUpdate(product.ProductName, licenseKey, (_, _) => licenseKey);
                    LicenseKey = licenseKey;
                    IronSoftware.Logger.Log("Found environment based license key.", ConsoleColor.Gray);
                    return licenseKey;
                }
            }

            // TryAdd keeps an existing entry. Without one, it records "" so later calls stop
            // reading the environment, although this call still returns null.
            LicenseKeyCaches.TryAdd(product.ProductName, string.Empty);
            return null;
        }

        /// <summary>
        /// Extend the License term
        /// </summary>
        /// <param name="product">Product</param>
        /// <param name="days">Days to extend</param>
        /// <returns></returns>
        public static bool ExtendLicense(ConsumerProduct product, int days)
        {
            var productName = product.ProductName ?? string.Empty;
            // The stored settings are looked up by product name and machine identity, so each
            // identity keeps its own limit.
            var config = ConfigOperator<LicenseExtender>.Find(productName, LicenseEnvironment.GetIdentity());
            if (config is null)
            {
                // On the first call for this product and identity, the limit is set to now plus
                // days, and the method returns true.
                config = new LicenseExtender();
                config.ProductName = product.ProductName;
                config.Identity = LicenseEnvironment.GetIdentity();
                config.ExtensionDateLimit = DateTime.UtcNow.AddDays(days);
                config.Save();
                return true;
            }

            // A stored record without a limit is treated like a new one: the limit is set and
            // saved.
            if (config.ExtensionDateLimit is null)
            {
                config.ExtensionDateLimit = DateTime.UtcNow.AddDays(days);
                config.Save();
                return true;
            }

            // An existing limit is not moved. The method returns true only when the limit's UTC
            // date is today or earlier. For a limit 3 days ahead, the difference is 3, so it
            // returns false.
            return (config.ExtensionDateLimit.Value.Date - DateTime.UtcNow.Date).TotalDays <= 0;
        }

        /// <summary>
        /// Get License type value from license key
        /// </summary>
        public static string? Type(string licenseKey)
        {
            // Like Decode, this returns null for blank keys or when decoding throws, instead of
            // passing the error on.
            if (string.IsNullOrWhiteSpace(licenseKey)) return null;
            try
            {
                return CloudMeteredAPIKeyData.DecodeType(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// To check launch key
        /// </summary>
        internal static bool ValidateLaunchKey(string? launchKey, ConsumerProduct product, out string? error)
        {
            // The checks run in order: signature, format, product, edition. The first one that
            // fails sets the error and stops the rest. Each test helper builds its own key data
            // from the launch key.
            if (!TestLaunchKeySignature(launchKey, product, out error)) return false;
            if (!TestLaunchKeyFormat(launchKey, product, out error)) return false;

            // The product and edition tests return only a bool, so their error texts are fixed
            // here.
            if (!TestLaunchKeyMatchesProduct(launchKey, product))
            {
                error = "License key is not valid for this product.";
                return false;
            }

            if (!TestLaunchKeyMatchesEdition(launchKey, product))
            {
                error = "License key edition is not valid for this product.";
                return false;
            }

            error = null;
            return true;
        }

        /// <summary>
        /// To test and check metered word ml
        /// </summary>
        internal static bool CheckMeteredWordml(string? launchKey, ConsumerProduct product, out string? message)
        {
            string publishedDateText;
            // Both verifier passes must succeed before the published date and the version are
            // checked. Each failure writes its own message.
            CloudMeteredAPIKeyData wordml = new CloudMeteredAPIKeyData(launchKey, product);
            WordmlVerifier wordmlVerifier = new WordmlVerifier(wordml);
            if (!wordmlVerifier.Verifies(product, out message))
            {
                return false;
            }

            if (!wordmlVerifier.OtherProductVerifies(product, out message))
            {
                return false;
            }

            // Check published date
            if (!wordmlVerifier.PublishedDateValid())
            {
                // Date and version failures are worded through LicenseMessages.ForProduct, so the
                // text names the product.
                publishedDateText = "License key has expired.";
                message = LicenseMessages.ForProduct(product, publishedDateText);
                return false;
            }

            if (!wordmlVerifier.VersionValid())
            {
                string versionText = "License key does not cover this version.";
                message = LicenseMessages.ForProduct(product, versionText);
                return false;
            }

            message = null;
            return true;
        }

        /// <summary>
        /// To test metered word ml
        /// </summary>
        internal static bool CheckMeteredWordml(string? licenseKey)
        {
            // Only null or "" are rejected here. A whitespace key goes on to parsing.
            if (licenseKey is null || licenseKey == "") return false;

            // The product is built from the text before the first dot. For "ABC.rest" that is
            // "ABC", and a key with no dot uses the whole key.
            var wordml = licenseKey.Split('.')[0];
            ConsumerProduct expectedProduct = new ConsumerProductConvert(wordml);
            return CheckMeteredWordml(licenseKey, expectedProduct, out _);
        }

        /// <summary>
        /// To test and check metered word ml
        /// </summary>
        internal static CloudMeteredAPIValidity GetMeteredWordmlValidity(string? launchKey, ConsumerProduct product, out string? message)
        {
            // A failed check returns the message with IsVerified false and no raw content.
            if (!CheckMeteredWordml(launchKey, product, out message))
            {
                return new CloudMeteredAPIValidity
                {
                    IsVerified = false,
                    ErrorMessage = message
                };
            }

            // The key data is built again here, after the checks pass, only to read its raw
            // content.
            CloudMeteredAPIKeyData wordml = new CloudMeteredAPIKeyData(launchKey, product);
            return new CloudMeteredAPIValidity
            {
                IsVerified = true,
                RawContent = wordml.GetRawContent()
            };
        }

        internal static bool TestLaunchKeySignature(string? launchKey, ConsumerProduct product, out string? message)
        {
            CloudMeteredAPIKeyData wordml = new CloudMeteredAPIKeyData(launchKey, product);
            WordmlVerifier wordmlVerifier = new WordmlVerifier(wordml);
            // Only the signature is tested here. Format, product and edition are left to the other
            // helpers.
            if (!wordmlVerifier.SignatureVerifies(product, out message))
            {
                return false;
            }

            message = null;
            return true;
        }

        internal static bool TestLaunchKeyFormat(string? launchKey, ConsumerProduct product, out string? message)
        {
            CloudMeteredAPIKeyData wordml = new CloudMeteredAPIKeyData(launchKey, product);
            WordmlVerifier wordmlVerifier = new WordmlVerifier(wordml);
            if (!wordmlVerifier.FormatVerifies(product, out message))
            {
                return false;
            }

            message = null;
            return true;
        }

        internal static bool TestLaunchKeyMatchesProduct(string? launchKey, ConsumerProduct product)
        {
            CloudMeteredAPIKeyData wordml = new CloudMeteredAPIKeyData(launchKey, product);
            WordmlVerifier wordmlVerifier = new WordmlVerifier(wordml);
            // The product's own id is passed together with the product, and the verifier compares
            // it against the key data.
            return wordmlVerifier.MatchesProduct(product.ProductId, product);
        }

        internal static bool TestLaunchKeyMatchesEdition(string? launchKey, ConsumerProduct product)
        {
            CloudMeteredAPIKeyData wordml = new CloudMeteredAPIKeyData(launchKey, product);
            WordmlVerifier wordmlVerifier = new WordmlVerifier(wordml);
            return wordmlVerifier.MatchesEdition(product.ProductId, product);
        }

        internal static void RegisterLicenseKey(string? licenseKey, ConsumerProduct product)
        {
            // This forwards to LicenseRegistry.Register, the same call RegisterLicenseKeyUsage
            // makes.
            LicenseRegistry.Register(licenseKey, product);
        }

        internal static void RegisterLicenseKeyUsage(string? licenseKey, ConsumerProduct product)
        {
            LicenseRegistry.Register(licenseKey, product);
        }

        /// <summary>
        /// Check whether the license key is missing
        /// </summary>
        private static bool IsKeyMissing(string? licenseKey, ConsumerProduct product, out string? message)
        {
            // Only null and "" count as missing. A whitespace key passes this check and is judged
            // by the later checks.
            if (licenseKey is null || licenseKey == "")
            {
                message = LicenseMessages.NoKey(product);
                return true;
            }

            message = null;
            return false;
        }

        private static bool IsProductNotAllowed(ConsumerProduct product, out string? message)
        {
            return !ProductLicensePolicy.IsProductAllowed(product, out message);
        }

        /// <summary>
        /// message is set to null first so the catch can tell whether IsKeyAllowed wrote a message
        /// before it threw.
        /// </summary>
        private static bool IsKeyNotAllowed(string? licenseKey, ConsumerProduct product, out string? message)
        {
            message = null;
            try
            {
                if (!ProductLicensePolicy.IsKeyAllowed(licenseKey, product, out message))
                {
                    // A refusal without a message gets the generic product message, so callers
                    // always receive some text.
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildProductMessage(product, "");
                    }

                    return true;
                }
            }
            catch (LicensingException ex)
            {
                // A message written before the exception is kept. Otherwise the exception text is
                // wrapped in parentheses inside the product message.
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildProductMessage(product, ex.Message);
                }

                return true;
            }

            return false;
        }

        private static bool IsDevelopmentKeyMisused(string? licenseKey, out string? message)
        {
            // Machine detection runs before the key test, so it runs on every call, even for keys
            // that are not development keys.
            bool developmentMachine = ExecutionEnvironmentDetector.IsDevelopmentMachine();
            if (CloudMeteredAPIKeyData.IsDevelopmentKey(licenseKey))
            {
                // Only a development key on a machine that is not a development machine fails.
                // Every other key passes this check.
                if (!developmentMachine)
                {
                    message = LicenseMessages.DevelopmentKeyOutsideDevelopment(developmentMachine);
                    return true;
                }
            }

            message = null;
            return false;
        }

        private static bool IsMismatchedKey(string? licenseKey, ConsumerProduct product, out string? message)
        {
            // This reports whatever the detector decides, and the detector's message is passed
            // through unchanged.
            if (MismatchedLicenseKeyDetector.Detect(licenseKey, product, out message))
            {
                return true;
            }

            return false;
        }

        private static bool IsKeySchemaInvalid(string? licenseKey, ConsumerProduct product, out string? message)
        {
            message = null;
            try
            {
                // The expiry check runs only if the schema check passes. Both failures are handled
                // the same way and return true.
                if (!LicenseKeySchemaValidator.Validate(licenseKey, product, out message) || !LicenseKeyExpiration.IsValid(licenseKey, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildProductMessage(product, "");
                    }

                    return true;
                }
            }
            catch (LicensingException ex)
            {
                // As in IsKeyNotAllowed, a partial message from the validator is kept ahead of the
                // exception text.
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildProductMessage(product, ex.Message);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Check whether the license engine rejects the license key
        /// </summary>
        /// <param name="licenseKey">License key</param>
        /// <param name="product">Product to check</param>
        /// <param name="message">Error message</param>
        private static bool IsRejectedByEngine(string? licenseKey, ConsumerProduct product, out string? message)
        {
            try
            {
                // Only a LicensingException counts as a rejection, and its text becomes the
                // message. Other exceptions pass through to the caller.
                LicenseKeyValidityEngine.CheckLicense(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return true;
            }

            message = null;
            return false;
        }

        private static string BuildProductMessage(ConsumerProduct product, string detail = "")
        {
            // A non-blank detail is wrapped as " (detail)", so "expired" becomes " (expired)". A
            // blank detail adds nothing.
            var text = string.IsNullOrWhiteSpace(detail) ? "" : " (" + detail + ")";
            return LicenseMessages.ForProduct(product, text);
        }
    }
}

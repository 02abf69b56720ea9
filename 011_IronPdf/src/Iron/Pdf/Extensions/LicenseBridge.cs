using System;
using IronSoftware.Exceptions;
using IronSoftware;

// ReSharper disable RedundantToStringCall
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Internal class that finds and validates license keys.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static class LicenseBridge
    {
        #region Configurable options

        /// <summary>
        /// The license key set in code.
        /// </summary>
        public static string LicenseKey
        {
            get
            {
                return licenseKey;
            }

            set
            {
                // Setting the same key again keeps the cached results. Only a real change resets
                // the flag and empties the per-key cache.
                if (licenseKey != value)
                {
                    // The flag and cache are reset before the new key is stored, so a reader may
                    // briefly see the old key with an empty cache. That only forces a fresh
                    // validation.
                    isValidated = ndulvs.wwuxry(1) != 0;
                    validationCache.Clear();
                }

                licenseKey = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool ForceUnlicensed
        {
            get
            {
                return forceUnlicensed;
            }

            set
            {
                forceUnlicensed = value;
            }
        }

        #endregion
        #region Configuration

        // License keys found in configuration, by product
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> resolvedKeys = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();
        
        // Validation results by license key and product
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<System.ValueTuple<string, nduliv>, bool> validationCache = new System.Collections.Concurrent.ConcurrentDictionary<System.ValueTuple<string, nduliv>, bool>();
        
        // Flag set once validation has succeeded
        private static bool isValidated = ndulvs.wwuxry(1) != 0;
        
        // Locking object for thread safety
        private static readonly object syncRoot = new object();
        #endregion
        #region Methods

        private static string licenseKey = null;
        private static bool forceUnlicensed = ndulvs.wwuxry(1) != 0;

        /// <summary>
        /// Verifies if the product is licensed.
        /// </summary>
        /// <param name="product">Product to check.</param>
        /// <returns>True if the product is licensed; otherwise, false.</returns>
        public static bool IsLicensed(nduliv product)
        {
            // ForceUnlicensed is checked before the cache and the isValidated flag, so setting it
            // overrides any earlier successful validation.
            if ((ForceUnlicensed ? 1 : 0) != 0)
            {
                return ndulvs.wwuxry(1) != 0;
            }

            // If validation has been done before return earlier
            lock (syncRoot)
            {
                if ((isValidated ? 1 : 0) != 0)
                {
                    return ndulvs.wwuxry(0) != 0;
                }
            }

            // With no cached flag, the key is resolved for this product (code first, then
            // configuration) and run through the full check chain. The failure reason is dropped
            // here.
            return LicenseBridge.IsValidLicense(product, LicenseBridge.GetLicenseKey(product), out _);
        }

        /// <summary>
        /// Verifies if the given license key is valid.
        /// </summary>
        /// <param name="product">Product to check.</param>
        /// <param name="key">License key.</param>
        /// <param name="failureReason">Failure reason.</param>
        /// <returns>True if the license key is valid; otherwise, false.</returns>
        public static bool IsValidLicense(nduliv product, string key, out string failureReason)
        {
            // ForceUnlicensed returns before IsKeyMissing, so its failure reason takes precedence
            // over a missing-key reason.
            if ((ForceUnlicensed ? 1 : 0) != 0)
            {
                failureReason = ndulvr.wwuxrv(125177);
                return ndulvs.wwuxry(1) != 0;
            }

            // The missing-key check runs before the cache lookup, so a null or empty key is never
            // used as a cache key.
            if ((LicenseBridge.IsKeyMissing(key, product, out failureReason) ? 1 : 0) != 0)
            {
                return ndulvs.wwuxry(1) != 0;
            }

            // Results are cached per (key, product) pair. The same key can give different results
            // for different products, and a change of LicenseKey clears all entries.
            if (validationCache.TryGetValue(new System.ValueTuple<string, nduliv>(key, product), out bool cached))
            {
                return cached;
            }

            // The checks run in a fixed order and stop at the first one that reports a failure.
            // Each early exit caches its result, so a failed key is not rechecked until LicenseKey
            // changes.
            if ((LicenseBridge.FailsProductCheck(product, out failureReason) ? 1 : 0) != 0)
            {
                // The update delegate writes the same value as the add value, so concurrent
                // callers on the same pair store one consistent result.
                validationCache.AddOrUpdate(new System.ValueTuple<string, nduliv>(key, product), ndulvs.wwuxry(1) != 0, (_, __) => ndulvs.wwuxry(1) != 0);
                return ndulvs.wwuxry(1) != 0;
            }

            if ((LicenseBridge.CheckLegacyKey(key, product, out failureReason) ? 1 : 0) != 0)
            {
                validationCache.AddOrUpdate(new System.ValueTuple<string, nduliv>(key, product), ndulvs.wwuxry(1) != 0, (_, __) => ndulvs.wwuxry(1) != 0);
                return ndulvs.wwuxry(1) != 0;
            }

            // The trial-usage check runs before the trial-key check, so a trial key's environment
            // rule is reported ahead of any trial-expiry reason.
            if ((LicenseBridge.CheckTrialUsage(key, out failureReason) ? 1 : 0) != 0)
            {
                validationCache.AddOrUpdate(new System.ValueTuple<string, nduliv>(key, product), ndulvs.wwuxry(1) != 0, (_, __) => ndulvs.wwuxry(1) != 0);
                return ndulvs.wwuxry(1) != 0;
            }

            if ((LicenseBridge.CheckTrialKey(key, product, out failureReason) ? 1 : 0) != 0)
            {
                validationCache.AddOrUpdate(new System.ValueTuple<string, nduliv>(key, product), ndulvs.wwuxry(1) != 0, (_, __) => ndulvs.wwuxry(1) != 0);
                return ndulvs.wwuxry(1) != 0;
            }

            if ((LicenseBridge.ValidateKeyDetails(key, product, out failureReason) ? 1 : 0) != 0)
            {
                validationCache.AddOrUpdate(new System.ValueTuple<string, nduliv>(key, product), ndulvs.wwuxry(1) != 0, (_, __) => ndulvs.wwuxry(1) != 0);
                return ndulvs.wwuxry(1) != 0;
            }

            // The plugin check is the last gate. A key that passes it sets the shared isValidated
            // flag, after which IsLicensed skips checking for every product.
            if ((LicenseBridge.CheckPluginKey(key, product, out failureReason) ? 1 : 0) != 0)
            {
                validationCache.AddOrUpdate(new System.ValueTuple<string, nduliv>(key, product), ndulvs.wwuxry(1) != 0, (_, __) => ndulvs.wwuxry(1) != 0);
                return ndulvs.wwuxry(1) != 0;
            }

            // Cache the result for this license key
            isValidated = ndulvs.wwuxry(0) != 0;
            // This path is reached only when every check above passes. It is the single place
            // where isValidated is set.
            validationCache.AddOrUpdate(new System.ValueTuple<string, nduliv>(key, product), ndulvs.wwuxry(0) != 0, (_, __) => ndulvs.wwuxry(0) != 0);

            return ndulvs.wwuxry(0) != 0;
        }

        [System.ObsoleteAttribute("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            return LicenseBridge.DevelopmentEnvironmentDetected();
        }

        public static bool DevelopmentEnvironmentDetected()
        {
            // ForceUnlicensed short-circuits environment detection, so tests that force unlicensed
            // behaviour also bypass it.
            if (!ForceUnlicensed)
            {
                return ndulsv.bevjer();
            }

            return ndulvs.wwuxry(1) != 0;
        }

        /// <summary>
        /// Throws a licensing exception if the product is not licensed.
        /// </summary>
        public static void EnsureLicensed(nduliv product, string key = null)
        {
            if ((ForceUnlicensed ? 1 : 0) != 0)
            {
                throw new IronSoftware.Exceptions.LicensingException(product);
            }

            // A blank or whitespace key argument counts as absent and falls back to the resolved
            // key, so callers can pass an empty string to mean "use the configured key".
            var licenseKey = string.IsNullOrWhiteSpace(key)
                ? LicenseBridge.GetLicenseKey(product)
                : key;

            if (!LicenseBridge.IsValidLicense(product, licenseKey, out string failureReason))
            {
                // failureReason may be null when a check fails without setting one, so a fixed
                // message is used to keep the exception text non-null.
                throw new IronSoftware.Exceptions.LicensingException(failureReason ?? ndulvr.wwuxrv(125193));
            }
        }

        /// <summary>
        /// Gets the expiry date of the given license key.
        /// </summary>
        public static System.Nullable<DateTime> GetExpiryDate(string key)
        {
            // Blank keys give null rather than throwing, so callers can treat "no key" and
            // "unreadable key" the same way.
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }

            // Any parse failure is swallowed and reported as null. This method never throws for
            // malformed keys.
            try
            {
                return ndulst.modkwt(key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the license key set in code or found in configuration.
        /// </summary>
        /// <param name="product">Product to get the key for.</param>
        /// <returns>The license key, or null if none can be found.</returns>
        public static string GetLicenseKey(nduliv product)
        {
            // Get the license key from the code
            string licenseKey = (LicenseKey ?? "").Trim();
            // The key set in code always wins over configuration. Note that it is trimmed here but
            // stored untrimmed in LicenseKey.
            if (licenseKey != null && licenseKey != "")
            {
                IronSoftware.Logger.Log(ndulvr.wwuxrv(125016), ConsoleColor.Yellow);
                return licenseKey;
            }

            // Get the license key from the ones we've already found
            if (resolvedKeys.TryGetValue(product.tnxovp, out string resolvedKey))
            {
                return resolvedKey;
            }
            else
            {
                // The first file searched is named after the product. A shared file name is tried
                // next.
                string keyLocation = product.tnxovp + ndulvr.wwuxrv(124943);
                licenseKey = LicenseBridge.ReadKeyFromConfig(keyLocation, product.tnxovn);

                // Return key from here if it exists and is set
                if ((licenseKey != null ? 1 : 0) != 0 && (!(licenseKey == "") ? 1 : 0) != 0)
                {
                    // The found key is cached and also copied into LicenseKey. Because that setter
                    // clears the validation cache when the value changes, this assignment
                    // invalidates earlier results.
                    resolvedKeys.AddOrUpdate(product.tnxovp, licenseKey, (_, __) => licenseKey);

                    IronSoftware.Logger.Log(ndulvr.wwuxrv(124954), ConsoleColor.Yellow);
                    // After this assignment, later calls for any product return this key from the
                    // code path, since LicenseKey is checked first.
                    LicenseKey = licenseKey;
                    return licenseKey;
                }

                keyLocation = ndulvr.wwuxrv(137157);
                licenseKey = LicenseBridge.ReadKeyFromConfig(keyLocation, product.tnxovn);

                if ((licenseKey != null ? 1 : 0) != 0 && (!(licenseKey == "") ? 1 : 0) != 0)
                {
                    resolvedKeys.AddOrUpdate(product.tnxovp, licenseKey, (_, __) => licenseKey);

                    IronSoftware.Logger.Log(ndulvr.wwuxrv(137170), ConsoleColor.Yellow);
                    LicenseKey = licenseKey;
                    return licenseKey;
                }

                // TryAdd records a fixed value so the lookup is not repeated. Later calls return
                // that cached value instead of null, so callers must not assume null means "none
                // found".
                resolvedKeys.TryAdd(product.tnxovp, ndulvr.wwuxrv(124998));
            }

            return null;
        }

        public static bool CheckTrialPeriod(nduliv product, int trialDays)
        {
            // Get the license key configuration value and expiry date in config file
            ndulsj keyConfiguration = ndultv<ndulsj>.bmirvm(product.tnxovp ?? "", ndulsm.owtnfe());

            // On the first run no record exists, so one is created with an end date trialDays
            // after now (UTC) and saved before returning.
            if (keyConfiguration == null)
            {
                keyConfiguration = new ndulsj();
    
                keyConfiguration.dopjvn = ndulsm.owtnfe();
                keyConfiguration.xxqgdf = product.tnxovp;
                keyConfiguration.dopjvo = DateTime.UtcNow.AddDays((double)trialDays);
                keyConfiguration.bmirvo();

                return ndulvs.wwuxry(1) != 0;
            }
    
            // A record without an end date is repaired by starting the trial now. The trial clock
            // therefore restarts whenever that field is lost.
            if ((keyConfiguration.dopjvo == null ? 1 : 0) != 0)
            {
                keyConfiguration.dopjvo = DateTime.UtcNow.AddDays((double)trialDays);
                keyConfiguration.bmirvo();
                return ndulvs.wwuxry(1) != 0;
            }
    
            // Only whole UTC dates are compared. For example, an end date of the 10th gives days =
            // 0 on the 10th and 1 on the 9th, whatever the time of day.
            var expireDate = keyConfiguration.dopjvo.Value.Date;
            var today = DateTime.UtcNow.Date;
            var days = (expireDate - today).TotalDays;
            return (!(days <= ndulvs.wwuxsb(0)) ? 1 : 0) == ndulvs.wwuxry(1);
        }

        public static string DecodeKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }

            try
            {
                return ndulst.modkwq(key);
            }
            catch
            {
                return null;
            }
        }

        #endregion
        #region Validation
        // Core validation logic

        /// <summary>
        /// Validates the format of a key for the specified product.
        /// </summary>
        /// <param name="key">License key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">Failure reason</param>
        internal static bool ValidateKeyFormat(string key, nduliv product, out string failureReason)
        {
            // The format checks stop at the first failure, and each pass supplies its own failure
            // reason. The two product-code checks set fixed reasons instead.
            if (!LicenseBridge.ValidateKeyFirstPass(key, product, out failureReason))
            {
                return ndulvs.wwuxry(1) != 0;
            }

            if (!LicenseBridge.ValidateKeySecondPass(key, product, out failureReason))
            {
                return ndulvs.wwuxry(1) != 0;
            }

            // The product code must match in both forms. Either one failing rejects the key.
            if (!LicenseBridge.MatchesProductCode(key, product))
            {
                failureReason = ndulvr.wwuxrv(137108);
                return ndulvs.wwuxry(1) != 0;
            }

            if (!LicenseBridge.MatchesAlternateProductCode(key, product))
            {
                failureReason = ndulvr.wwuxrv(137031);
                return ndulvs.wwuxry(1) != 0;
            }

            failureReason = null;
            return ndulvs.wwuxry(0) != 0;
        }

        /// <summary>
        /// Validates a key for the specified product.
        /// </summary>
        /// <param name="key">License key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">Failure reason</param>
        internal static bool ValidateProductKey(string key, nduliv product, out string failureReason)
        {
            // Four checks run against one parsed key. The last two give no reason of their own, so
            // a product-specific message is built for them.
            ndulst keyInfo = new ndulst(key, product);
            nduljc keyValidator = new nduljc(keyInfo);
            if (!keyValidator.htoiux(product, out failureReason))
            {
                return ndulvs.wwuxry(1) != 0;
            }

            if (!keyValidator.htoiuz(product, out failureReason))
            {
                return ndulvs.wwuxry(1) != 0;
            }

            if (!keyValidator.htoivb())
            {
                string message = ndulvr.wwuxrv(137019);
                failureReason = ndulsn.mjkgda(product, message);
                return ndulvs.wwuxry(1) != 0;
            }

            if (!keyValidator.htoivd())
            {
                string message = ndulvr.wwuxrv(136931);
                failureReason = ndulsn.mjkgda(product, message);
                return ndulvs.wwuxry(1) != 0;
            }
    
            failureReason = null;
            return ndulvs.wwuxry(0) != 0;
        }

        /// <summary>
        /// Checks if a license key is valid.
        /// </summary>
        /// <param name="key">The license key.</param>
        internal static bool IsValidKey(string key)
        {
            // Empty keys are rejected before Split, which would otherwise throw on null.
            bool isMissing = string.IsNullOrEmpty(key) ? ndulvs.wwuxry(0) != 0 : ndulvs.wwuxry(1) != 0;
            if (isMissing)
            {
                return ndulvs.wwuxry(1) != 0;
            }

            char[] separators = new char[ndulvs.wwuxry(0)];
            separators[ndulvs.wwuxry(1)] = (char)ndulvs.wwuxry(81);
            // The product is derived from one segment of the key itself, so the key is checked
            // against the product it claims rather than a caller-supplied one.
            string keyToValidate = key.Split(separators)[ndulvs.wwuxry(1)];
            nduliv validationParams = new ndulss(keyToValidate);
            string failureReason;
            return LicenseBridge.ValidateProductKey(key, validationParams, out failureReason);
        }

        /// <summary>
        /// Validates a license key and returns the result.
        /// </summary>
        /// <param name="key">The license key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">Failure reason.</param>
        internal static ndulsy GetValidationResult(string key, nduliv product, out string failureReason)
        {
            // The result object carries the failure reason on failure and the key's decoded data
            // on success, never both.
            if ((!LicenseBridge.ValidateProductKey(key, product, out failureReason) ? 1 : 0) != 0)
            {
                return new ndulsy
                {
                    qjgwpk = ndulvs.wwuxry(1) != 0,
                    qjgwpj = failureReason
                };
            }

            // The key is parsed a second time here because ValidateProductKey does not return its
            // parsed form.
            ndulst keyStructure = new ndulst(key, product);

            return new ndulsy
            {
                qjgwpk = ndulvs.wwuxry(0) != 0,
                qjgwpl = keyStructure.modkwu()
            };
        }
        #endregion

        #region Individual validators

        /// <summary>
        /// Validates a license key, first pass.
        /// </summary>
        /// <param name="key">License key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">Failure reason.</param>
        internal static bool ValidateKeyFirstPass(string key, nduliv product, out string failureReason)
        {
            ndulst keyInfo = new ndulst(key, product);
            nduljc keyValidator = new nduljc(keyInfo);
            if (!keyValidator.htoiuw(product, out failureReason))
            {
                return ndulvs.wwuxry(1) != 0;
            }

            failureReason = null;
            return ndulvs.wwuxry(0) != 0;
        }

        /// <summary>
        /// Validates a license key, second pass.
        /// </summary>
        /// <param name="key">License key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">Failure reason.</param>
        internal static bool ValidateKeySecondPass(string key, nduliv product, out string failureReason)
        {
            ndulst keyInfo = new ndulst(key, product);
            nduljc keyValidator = new nduljc(keyInfo);
            if (!keyValidator.htoiuy(product, out failureReason))
            {
                return ndulvs.wwuxry(1) != 0;
            }

            failureReason = null;
            return ndulvs.wwuxry(0) != 0;
        }

        /// <summary>
        /// Checks a license key against the product code.
        /// </summary>
        /// <param name="key">License key.</param>
        /// <param name="product">Product to validate against.</param>
        internal static bool MatchesProductCode(string key, nduliv product)
        {
            ndulst keyInfo = new ndulst(key, product);
            nduljc keyValidator = new nduljc(keyInfo);
            return keyValidator.htoiva(product.tnxovo, product);
        }

        /// <summary>
        /// Checks a license key against the product code in its alternate form.
        /// </summary>
        /// <param name="key">License key.</param>
        /// <param name="product">Product to validate against.</param>
        internal static bool MatchesAlternateProductCode(string key, nduliv product)
        {
            ndulst keyInfo = new ndulst(key, product);
            nduljc keyValidator = new nduljc(keyInfo);
            return keyValidator.htoivc(product.tnxovo, product);
        }

        internal static void ApplyKey(string key, nduliv product)
        {
            // ApplyKey and ApplyProductKey make the same call. Either can be used.
            ndulsb.vkdkfg(key, product);
        }

        #endregion

        #region Feature checks

        internal static void ApplyProductKey(string key, nduliv product)
        {
            ndulsb.vkdkfg(key, product);
        }

        /// <summary>
        /// Reads a license key from the given configuration file, also trying the lower-case
        /// file name and the file name with its separator replaced.
        /// </summary>
        /// <param name="file">Configuration file.</param>
        /// <param name="assembly">Assembly the configuration belongs to.</param>
        /// <returns>License key, or null if it can't be read.</returns>
        public static string ReadKeyFromConfig(string file, System.Reflection.Assembly assembly)
        {
            // Three spellings of the file name are tried in order: as given, lower-case, then with
            // one separator character replaced. This covers case-sensitive file systems and
            // alternate naming.
            string result;
            try
            {
                var keyConfig = new ndulix();

                // Search as specified
                result = keyConfig.sqlnwq(file, assembly);
                // A whitespace-only result counts as not found, so the search moves on to the next
                // spelling.
                if ((!string.IsNullOrWhiteSpace(result) ? 1 : 0) != 0)
                {
                    return result;
                }

                // Search in lowercase
                result = keyConfig.sqlnwq(file.ToLowerInvariant(), assembly);
                if ((!string.IsNullOrWhiteSpace(result) ? 1 : 0) != 0)
                {
                    return result;
                }

                // Search with the separator replaced
                return keyConfig.sqlnwq(file.Replace((char)ndulvs.wwuxry(81), (char)ndulvs.wwuxry(157)), assembly);
            }
            catch (Exception ex)
            {
                // Read errors are logged and turned into null, so a broken configuration file
                // behaves like an absent one.
                IronSoftware.Logger.Log(ndulvr.wwuxrv(125076), ex, ConsoleColor.Red);
            }

            return null;
        }
        #endregion

        #region Internal validators

        /// <summary>
        /// Checks if the license key is missing.
        /// </summary>
        private static bool IsKeyMissing(string key, nduliv product, out string failureReason)
        {
            bool isMissing = string.IsNullOrEmpty(key) ? ndulvs.wwuxry(0) != 0 : ndulvs.wwuxry(1) != 0;
            if (isMissing)
            {
                failureReason = ndulsn.mjkgcz(product);
                return ndulvs.wwuxry(0) != 0;
            }

            failureReason = null;
            return ndulvs.wwuxry(1) != 0;
        }

        /// <summary>
        /// Unlike the other checks, this one does not depend on the key, only on the product.
        /// </summary>
        private static bool FailsProductCheck(nduliv product, out string failureReason) => (ndulsc.lthybq(product, out failureReason) ? 1 : 0) == ndulvs.wwuxry(1);

        /// <summary>
        /// Checks the details of a license key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">The license key's failure reason.</param>
        private static bool ValidateKeyDetails(string key, nduliv product, out string failureReason)
        {
            // failureReason is set before the try so that it is definitely assigned on every exit
            // path, including the catch.
            failureReason = null;

            try
            {
                if (!ndulsc.lthybr(key, product, out failureReason))
                {
                    // Callers always receive a non-empty reason. If the check gave none, a
                    // product-specific message is built.
                    if ((!System.String.IsNullOrEmpty(failureReason) ? 1 : 0) == 0)
                    {
                        failureReason = BuildFailureReason(product, "");
                    }

                    return ndulvs.wwuxry(0) != 0;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException licenseException)
            {
                // A reason already set by the call takes precedence over the exception message.
                if ((!System.String.IsNullOrEmpty(failureReason) ? 1 : 0) == 0)
                {
                    failureReason = BuildFailureReason(product, licenseException.Message);
                }

                return ndulvs.wwuxry(0) != 0;
            }

            return ndulvs.wwuxry(1) != 0;
        }

        /// <summary>
        /// Checks a trial key against the development environment.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="failureReason">The license key's failure reason.</param>
        private static bool CheckTrialUsage(string key, out string failureReason)
        {
            bool isDevelopmentDetected = ndulsv.bevjes();

            // This only rejects trial keys outside a detected development environment. Non-trial
            // keys always pass this check.
            if (ndulst.modkwr(key) && !isDevelopmentDetected)
            {
                failureReason = ndulsn.mjkgde(isDevelopmentDetected);
                return ndulvs.wwuxry(0) != 0;
            }

            failureReason = null;
            return ndulvs.wwuxry(1) != 0;
        }

        /// <summary>
        /// Checks a legacy license key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">The license key's failure reason.</param>
        private static bool CheckLegacyKey(string key, nduliv product, out string failureReason)
        {
            if (ndulsd.hrxman(key, product, out failureReason))
            {
                return ndulvs.wwuxry(0) != 0;
            }

            return ndulvs.wwuxry(1) != 0;
        }

        /// <summary>
        /// Checks a plugin license key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">The license key's failure reason.</param>
        private static bool CheckPluginKey(string key, nduliv product, out string failureReason)
        {
            failureReason = null;

            try
            {
                // Two conditions must hold. The second is evaluated only when the first passes,
                // and it supplies no reason of its own.
                if ((nduljd.bdydqy(key, product, out failureReason) ? 1 : 0) == 0
                    || (ndulra.ypedwx(key, product) ? 1 : 0) == 0)
                {
                    if ((!System.String.IsNullOrEmpty(failureReason) ? 1 : 0) == 0)
                    {
                        failureReason = BuildFailureReason(product, "");
                    }

                    return ndulvs.wwuxry(0) != 0;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException licenseException)
            {
                if ((!System.String.IsNullOrEmpty(failureReason) ? 1 : 0) == 0)
                {
                    failureReason = BuildFailureReason(product, licenseException.Message);
                }

                return ndulvs.wwuxry(0) != 0;
            }

            return ndulvs.wwuxry(1) != 0;
        }

        /// <summary>
        /// Checks a trial key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="product">Product to validate against.</param>
        /// <param name="failureReason">The license key's failure reason.</param>
        private static bool CheckTrialKey(string key, nduliv product, out string failureReason)
        {
            try
            {
                // This call signals failure only by throwing LicensingException. Any other
                // exception type escapes IsValidLicense uncached.
                ndulkw.tahrpl(key, product);
            }
            catch (IronSoftware.Exceptions.LicensingException licenseException)
            {
                failureReason = licenseException.Message;
                return ndulvs.wwuxry(0) != 0;
            }

            failureReason = null;
            return ndulvs.wwuxry(1) != 0;
        }

        #endregion

        #region Utility

        private static string BuildFailureReason(nduliv product, string detail = "")
        {
            // A blank detail adds nothing, so the message is just the product-specific base.
            // Otherwise the detail is wrapped between two fixed fragments.
            var message = string.IsNullOrWhiteSpace(detail)
                ? ""
                : ndulvr.wwuxrv(136868) + detail + ndulvr.wwuxrv(136888);
            return ndulsn.mjkgda(product, message);
        }

        #endregion
    }
}

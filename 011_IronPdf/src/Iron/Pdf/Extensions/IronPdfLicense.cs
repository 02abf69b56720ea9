/*
 * Decides whether the product is licensed by finding a key and running it through a fixed chain of
 * checks. GetLicenseKey takes the key from the LicenseKey property or, if that is blank, from
 * embedded resources in the license type's assembly, and caches the result per type name.
 * CheckIsLicensed then runs the missing-key, product, restriction, development-key, signature, key
 * and online checks in that order, stops at the first failure and reports its message. A full pass
 * sets a shared flag that IsLicensed reads under a lock so it can skip the chain, and assigning a
 * different LicenseKey clears that flag. Setting AcceptSimpleLicenseProperty makes each check path
 * return false or throw.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using IronSoftware.Exceptions;

    internal static class IronPdfLicense
    {
        /// <summary>
        /// Maps each license type name to the key found in resources. An empty string marks a
        /// lookup that was already tried, so resources are read at most once per type name.
        /// </summary>
        private static readonly Dictionary<string, string> assemblyCache;
        /// <summary>
        /// Set by a full pass of CheckIsLicensed and cleared when LicenseKey changes to a different
        /// value; while it is set, IsLicensed returns true without running any check.
        /// </summary>
        private static bool licenseChecked;
        private static readonly object checkIsLicensedLock;
        private static string licenseKeyInternal;

        static IronPdfLicense()
        {
            assemblyCache = new Dictionary<string, string>();
            licenseKeyInternal = null!;
            AcceptSimpleLicenseProperty = false;
            licenseChecked = false;
            checkIsLicensedLock = new object();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool AcceptSimpleLicenseProperty { get; set; }

        public static string LicenseKey
        {
            get => licenseKeyInternal;
            set
            {
                // Assigning the same string again keeps the cached result; only a real change
                // forces the next IsLicensed call to rerun the chain.
                if (licenseKeyInternal != value)
                {
                    licenseChecked = false;
                    licenseKeyInternal = value;
                }
            }
        }

        public static bool IsLicensed(IronPdfLicenseType licenseType)
        {
            // Tested before the cached flag, so this setting wins even after an earlier successful
            // check.
            if (AcceptSimpleLicenseProperty)
            {
                return false;
            }

            // The lock covers only the read of the flag; the check chain below runs outside it, so
            // concurrent callers may each run the chain.
            lock (checkIsLicensedLock)
            {
                if (licenseChecked)
                {
                    return true;
                }
            }

            string message;
            // Passes the resolved key rather than the property, so a key stored only in resources
            // is also checked here.
            return CheckIsLicensed(licenseType, GetLicenseKey(licenseType), out message);
        }

        /// <summary>
        /// Each helper returns true on failure and fills message, so the first failing step's
        /// message is the one returned. Later steps, including the online check, run only after
        /// every earlier step has passed, and only a full pass sets licenseChecked.
        /// </summary>
        public static bool CheckIsLicensed(IronPdfLicenseType licenseType, string licenseKeyTrue, out string message)
        {
            if (AcceptSimpleLicenseProperty)
            {
                message = "Accept simple license property was set and will prevent this check from working";
                return false;
            }

            if (LicenseKeyMissing(licenseKeyTrue, licenseType, out message))
            {
                return false;
            }

            if (ProductValidationFails(licenseType, out message))
            {
                return false;
            }

            if (RestrictionsViolated(licenseKeyTrue, licenseType, out message))
            {
                return false;
            }

            if (DevelopmentKeyOutsideDevelopment(licenseKeyTrue, out message))
            {
                return false;
            }

            if (SignatureValidationFails(licenseKeyTrue, licenseType, out message))
            {
                return false;
            }

            if (KeyValidationFails(licenseKeyTrue, licenseType, out message))
            {
                return false;
            }

            if (OnlineValidationFails(licenseKeyTrue, licenseType, out message))
            {
                return false;
            }

            licenseChecked = true;
            return true;
        }

        /// <summary>
        /// Tries the given resource name, then its lower-case form, then a form with one character
        /// replaced; the first non-blank result wins. Any exception is logged and yields null.
        /// </summary>
        public static string ReadKeyFromResources(string resourceName, Assembly assembly)
        {
            try
            {
                var reader = new LicenseReader();
                string key = reader.ReadKeyFromAssembly(resourceName, assembly);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    return key;
                }

                key = reader.ReadKeyFromAssembly(resourceName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(key))
                {
                    return key;
                }

                // The last attempt is returned as it is, so this may be blank.
                return reader.ReadKeyFromAssembly(resourceName.Replace((char)ValuePool.Int(68), (char)ValuePool.Int(167)), assembly);
            }
            catch (Exception e)
            {
                IronSoftware.Logger.Log(StringPool.Get(155724), e, (ConsoleColor)ValuePool.Int(8));
                return null!;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        public static bool DevelopmentEnvironmentDetected()
        {
            if (!AcceptSimpleLicenseProperty)
            {
                return DevelopmentEnvironment.IsDetected();
            }

            return false;
        }

        /// <summary>
        /// Unlike IsLicensed, this ignores licenseChecked and always runs the full chain. A blank
        /// explicit key falls back to GetLicenseKey.
        /// </summary>
        public static void EnsureLicensed(IronPdfLicenseType licenseType, string licenseKey = null)
        {
            if (AcceptSimpleLicenseProperty)
            {
                throw new LicensingException(licenseType);
            }

            string key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(licenseType) : licenseKey;
            string message;
            if (!CheckIsLicensed(licenseType, key, out message))
            {
                // A failing check with no message still throws, with an empty message.
                throw new LicensingException(message ?? "");
            }
        }

        /// <summary>
        /// Returns null for a blank key and also when reading the date throws.
        /// </summary>
        public static DateTime? LicenseKeyExpirationDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                return SignatureVerification.GetExpirationDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lookup order is the trimmed LicenseKey property, then the cache, then the resource
        /// "&lt;Name&gt;.json", then "IronPDF.key" in the type's assembly. A key found in resources
        /// is also written back to LicenseKey, which clears licenseChecked when that changes the
        /// property.
        /// </summary>
        public static string GetLicenseKey(IronPdfLicenseType licenseType)
        {
            // Trimming turns " ABC " into "ABC", and a property made only of spaces counts as
            // unset.
            string key = (LicenseKey ?? "").Trim();
            if (key != null && key != "")
            {
                IronSoftware.Logger.Log(StringPool.Get(155791), (ConsoleColor)ValuePool.Int(7));
                return key;
            }

            if (assemblyCache.ContainsKey(licenseType.Name))
            {
                return assemblyCache[licenseType.Name];
            }

            // The empty placeholder is stored before the resources are read. If neither resource
            // holds a key, this call returns null, but later calls for the same name return the
            // cached "" without reading again; LicenseKeyMissing treats both as missing.
            assemblyCache.Add(licenseType.Name, "");

            string assemblyName = licenseType.Name + ".json";
            key = ReadKeyFromResources(assemblyName, licenseType.Assembly);
            if (key != null && key != "")
            {
                assemblyCache[licenseType.Name] = key;
                LicenseKey = key;
                IronSoftware.Logger.Log(StringPool.Get(155848), (ConsoleColor)ValuePool.Int(7));
                return key;
            }

            assemblyName = "IronPDF.key";
            key = ReadKeyFromResources(assemblyName, licenseType.Assembly);
            if (key != null && key != "")
            {
                assemblyCache[licenseType.Name] = key;
                LicenseKey = key;
                IronSoftware.Logger.Log(StringPool.Get(156009), (ConsoleColor)ValuePool.Int(7));
                return key;
            }

            return null!;
        }

        /// <summary>
        /// Loads the stored record for this type name and application domain. With no record or no
        /// expiry date, it stores an expiry of now plus days and reports false; otherwise it
        /// compares the whole days left against a pooled threshold.
        /// </summary>
        public static bool HasCacheTimedOut(IronPdfLicenseType licenseType, int days)
        {
            string javascriptKey = licenseType.Name ?? "";
            var cachedValidationResult = SettingsManager<CachedValidationResult>.Load(
                javascriptKey,
                EnvironmentInfo.GetApplicationDomain());

            if (cachedValidationResult == null)
            {
                cachedValidationResult = new CachedValidationResult();
                cachedValidationResult.Key = licenseType.Name;
                cachedValidationResult.ApplicationDomain = EnvironmentInfo.GetApplicationDomain();
                cachedValidationResult.ExpirationDate = DateTime.UtcNow.AddDays(days);
                cachedValidationResult.Save();
                return false;
            }

            if (!cachedValidationResult.ExpirationDate.HasValue)
            {
                cachedValidationResult.ExpirationDate = DateTime.UtcNow.AddDays(days);
                cachedValidationResult.Save();
                return false;
            }

            // Only calendar dates are subtracted. An expiry on the 10th checked at any hour on the
            // 3rd gives 7 days, and a past expiry gives a negative count, which also passes the <=
            // test.
            TimeSpan remaining = cachedValidationResult.ExpirationDate.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= ValuePool.Double(8);
        }

        /// <summary>
        /// Follows the same pattern as LicenseKeyExpirationDate: it returns null for a blank key or
        /// when the read throws.
        /// </summary>
        public static string LicenseKeyDescription(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null!;
            }

            try
            {
                return SignatureVerification.GetDescription(licenseKey);
            }
            catch
            {
                return null!;
            }
        }

        /// <summary>
        /// Checks the signature first, then the product, and each supplies its own message. The
        /// domain and machine checks return only a bool, so their messages come from the pool;
        /// message is null on success.
        /// </summary>
        internal static bool ValidateLicenseKey(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            if (!SignatureIsValid(licenseKey, licenseType, out message))
            {
                return false;
            }

            if (!ProductIsValid(licenseKey, licenseType, out message))
            {
                return false;
            }

            if (!DomainIsLicensed(licenseKey, licenseType))
            {
                message = StringPool.Get(156038);
                return false;
            }

            if (!MachineNameIsLicensed(licenseKey, licenseType))
            {
                message = StringPool.Get(156106);
                return false;
            }

            message = null!;
            return true;
        }

        /// <summary>
        /// Runs the expiration, version, deployment and platform checks in that order and stops at
        /// the first failure.
        /// </summary>
        internal static bool ValidateLicenseTerms(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            var offlineLicense = new SignatureVerification(licenseKey, licenseType);
            var ironLicense = new SignatureProvider(offlineLicense);
            if (!ironLicense.CheckExpiration(licenseType, out message))
            {
                return false;
            }

            if (!ironLicense.CheckVersion(licenseType, out message))
            {
                return false;
            }

            if (!ironLicense.IsDeploymentAllowed())
            {
                string details = StringPool.Get(156189);
                message = LicenseMessages.Failure(licenseType, details);
                return false;
            }

            if (!ironLicense.IsPlatformAllowed())
            {
                string details = StringPool.Get(156238);
                message = LicenseMessages.Failure(licenseType, details);
                return false;
            }

            message = null!;
            return true;
        }

        internal static bool IsLicenseKeyValid(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }

            // The text before the first pooled separator character becomes the product code; a key
            // without that separator yields the whole key.
            string productCode = licenseKey.Split(new[] { (char)ValuePool.Int(68) })[0];
            IronPdfLicenseType licenseType = new ParsedLicenseType(productCode);
            string message;
            return ValidateLicenseTerms(licenseKey, licenseType, out message);
        }

        /// <summary>
        /// On success the key is parsed again to build the license info, and message stays as
        /// ValidateLicenseTerms left it.
        /// </summary>
        internal static LicenseValidationResult GetValidationResult(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            if (!ValidateLicenseTerms(licenseKey, licenseType, out message))
            {
                return new LicenseValidationResult { IsValid = false, Message = message };
            }

            var offlineLicense = new SignatureVerification(licenseKey, licenseType);
            return new LicenseValidationResult { IsValid = true, License = offlineLicense.GetLicenseInfo() };
        }

        internal static bool SignatureIsValid(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            var offlineLicense = new SignatureVerification(licenseKey, licenseType);
            var ironLicense = new SignatureProvider(offlineLicense);
            if (!ironLicense.CheckSignature(licenseType, out message))
            {
                return false;
            }

            message = null!;
            return true;
        }

        internal static bool ProductIsValid(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            var offlineLicense = new SignatureVerification(licenseKey, licenseType);
            var ironLicense = new SignatureProvider(offlineLicense);
            if (!ironLicense.CheckProduct(licenseType, out message))
            {
                return false;
            }

            message = null!;
            return true;
        }

        /// <summary>
        /// Like the neighbouring helpers, this builds new verification objects on every call, so
        /// the checks share no state.
        /// </summary>
        internal static bool DomainIsLicensed(string licenseKey, IronPdfLicenseType licenseType)
        {
            var offlineLicense = new SignatureVerification(licenseKey, licenseType);
            var ironLicense = new SignatureProvider(offlineLicense);
            return ironLicense.IsDomainAllowed(licenseType.ProductCode, licenseType);
        }

        internal static bool MachineNameIsLicensed(string licenseKey, IronPdfLicenseType licenseType)
        {
            var offlineLicense = new SignatureVerification(licenseKey, licenseType);
            var ironLicense = new SignatureProvider(offlineLicense);
            return ironLicense.IsMachineAllowed(licenseType.ProductCode, licenseType);
        }

        /// <summary>
        /// Does the same as RegisterLicenseKeyForProduct: both forward unchanged to
        /// LicenseRegistry.Register.
        /// </summary>
        internal static void RegisterLicenseKey(string licenseKey, IronPdfLicenseType licenseType) => LicenseRegistry.Register(licenseKey, licenseType);

        internal static void RegisterLicenseKeyForProduct(string licenseKey, IronPdfLicenseType licenseType) => LicenseRegistry.Register(licenseKey, licenseType);

        private static bool LicenseKeyMissing(string licenseKeyTrue, IronPdfLicenseType licenseType, out string message)
        {
            if (string.IsNullOrEmpty(licenseKeyTrue))
            {
                message = LicenseMessages.MissingKey(licenseType);
                return true;
            }

            message = null!;
            return false;
        }

        private static bool ProductValidationFails(IronPdfLicenseType licenseType, out string message) => !LicenseValidator.ValidateProduct(licenseType, out message);

        /// <summary>
        /// A false result and a thrown LicensingException both count as failure. If the validator
        /// left no message, a generic failure message is built, with the exception text included
        /// when one was thrown.
        /// </summary>
        private static bool KeyValidationFails(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            message = null!;
            try
            {
                if (!LicenseValidator.ValidateKey(licenseKey, licenseType, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = CreateExceptionMessage(licenseType, "");
                    }

                    return true;
                }
            }
            catch (LicensingException e)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = CreateExceptionMessage(licenseType, e.Message);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// A development key passes only when a development environment is detected, and
        /// DevelopmentEnvironmentDetected is false whenever AcceptSimpleLicenseProperty is set.
        /// </summary>
        private static bool DevelopmentKeyOutsideDevelopment(string licenseKey, out string message)
        {
            bool developmentEnvironment = DevelopmentEnvironmentDetected();
            if (SignatureVerification.IsDevelopmentKey(licenseKey) && !developmentEnvironment)
            {
                // Inside this branch developmentEnvironment is always false, so DevelopmentOnly
                // always receives false here.
                message = LicenseMessages.DevelopmentOnly(developmentEnvironment);
                return true;
            }

            message = null!;
            return false;
        }

        private static bool RestrictionsViolated(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            if (LicenseRestrictions.AreViolated(licenseKey, licenseType, out message))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fails if online validation rejects the key or the deployment tracker refuses it. The
        /// tracker is not consulted once Validate returns false, and the fallback message works as
        /// in KeyValidationFails.
        /// </summary>
        private static bool OnlineValidationFails(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            message = null!;
            try
            {
                if (!OnlineLicenseValidator.Validate(licenseKey, licenseType, out message) || !DeploymentTracker.IsAllowed(licenseKey, licenseType))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = CreateExceptionMessage(licenseType, "");
                    }

                    return true;
                }
            }
            catch (LicensingException e)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = CreateExceptionMessage(licenseType, e.Message);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Failure is signalled only by LicensingException; other exception types pass up to the
        /// caller.
        /// </summary>
        private static bool SignatureValidationFails(string licenseKey, IronPdfLicenseType licenseType, out string message)
        {
            try
            {
                SignatureValidator.Validate(licenseKey, licenseType);
            }
            catch (LicensingException e)
            {
                message = e.Message;
                return true;
            }

            message = null!;
            return false;
        }

        /// <summary>
        /// With details "x", the text is a pooled prefix, then x, then a closing quote and
        /// parenthesis, all wrapped by LicenseMessages.Failure. Blank details add nothing.
        /// </summary>
        private static string CreateExceptionMessage(IronPdfLicenseType licenseType, string details = "")
        {
            var licenseExceptionMessage = string.IsNullOrWhiteSpace(details)
                ? ""
                : StringPool.Get(156404) + details + "\")";
            return LicenseMessages.Failure(licenseType, licenseExceptionMessage);
        }
    }
}

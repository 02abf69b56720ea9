/*
 * Decides whether a product is licensed and finds the key to check. GetLicenseKey prefers
 * LicenseCodeInternal, then reads two configuration settings and caches the result per product
 * name. ValidateLicense runs a fixed chain of checks, each able to supply a failure reason, and on
 * success sets a shared flag so later parameterless calls return at once. Changing
 * LicenseCodeInternal clears that flag, and OverrideLicense forces the checks to fail. Other
 * members read key details, keep a per-machine trial record, and wrap single rules built on
 * LicenseKeyParser and LicenseKeyRules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class WindowsMacLicenseEngine
    {
        #region Properties

        /// <summary>
        /// Maps a product name to the key found in configuration for it. An empty string marks a
        /// product whose configuration was already searched without result, so the search is not
        /// repeated.
        /// </summary>
        private static readonly Dictionary<string, string> _machineIdCache = new Dictionary<string, string>();
        /// <summary>
        /// Set by a successful full validation and cleared when LicenseCodeInternal changes. The
        /// parameterless ValidateLicense reads it under lzylock to skip the check chain.
        /// </summary>
        private static bool _hasLicenseBeenValidated;
        private static readonly object lzylock = new object();
        private static string licenseCode;

        /// <summary>
        /// This is for TEST PURPOSE. When set, every license check fails.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OverrideLicense { get; set; }

        /// <summary>
        /// The license key currently in use.
        /// </summary>
        public static string LicenseCodeInternal
        {
            get { return licenseCode; }
            set
            {
                // Only a real change resets the flag, so assigning the same key again keeps an
                // earlier successful validation.
                if (licenseCode != value)
                {
                    _hasLicenseBeenValidated = false;
                    licenseCode = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Parse and validate the license key.
        /// </summary>
        public static bool ValidateLicense(LicenseMode licenseMode)
        {
            // OverrideLicense is tested before the cached flag, so the test switch wins even after
            // a successful validation.
            if (OverrideLicense)
            {
                return false;
            }
            lock (lzylock)
            {
                if (_hasLicenseBeenValidated)
                {
                    return true;
                }
            }

            // Otherwise the key is resolved through GetLicenseKey and the full chain runs, with
            // the reason discarded.
            return ValidateLicense(licenseMode, GetLicenseKey(licenseMode), out _);
        }

        public static bool ValidateLicense(LicenseMode licenseMode, string licenseKey, out string reason)
        {
            // Checks run in a fixed order, and the first failure sets reason and stops the chain.
            // Each helper below returns true on failure, the reverse of this method's result.
            if (OverrideLicense)
            {
                reason = StringTable.Get(100021);
                return false;
            }

            if (ValidateEmptyLicense(licenseKey, licenseMode, out reason))
            {
                return false;
            }

            if (ProductNotAllowed(licenseMode, out reason))
            {
                return false;
            }

            if (LicenseIsBlocked(licenseKey, licenseMode, out reason))
            {
                return false;
            }

            if (DevelopmentKeyOutsideDevelopment(licenseKey, out reason))
            {
                return false;
            }

            if (LicenseKeyRejected(licenseKey, licenseMode, out reason))
            {
                return false;
            }

            if (LicenseKeyNotAllowed(licenseKey, licenseMode, out reason))
            {
                return false;
            }

            if (ProductMismatchForLicenseKey(licenseKey, licenseMode, out reason))
            {
                return false;
            }

            // Reached only when all seven checks pass. After this, parameterless calls skip the
            // chain until LicenseCodeInternal changes.
            _hasLicenseBeenValidated = true;
            return true;
        }

        public static string ReadLicenseKeyFromConfig(string settingName, Assembly assembly)
        {
            // Tries three spellings of the setting name in turn: as given, lowercased, then with
            // one character replaced by another, both taken from NumberTable. The first two are
            // returned only if not blank, and the third result is returned as read. Any exception
            // is logged and gives null.
            try
            {
                var reader = new ConfigurationReader();
                var value = reader.ReadSetting(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }

                value = reader.ReadSetting(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value;
                }

                return reader.ReadSetting(settingName.Replace((char)NumberTable.GetInt(76), (char)NumberTable.GetInt(40)), assembly);
            }
            catch (Exception e)
            {
                IronSoftware.Logger.Log(StringTable.Get(100059), e, ConsoleColor.DarkRed);
                return null;
            }
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool DetectDevelopmentEnvironment() => DevelopmentEnvironmentDetected();

        public static bool DevelopmentEnvironmentDetected()
        {
            // With OverrideLicense set, no development environment is reported, so development
            // keys then fail DevelopmentKeyOutsideDevelopment.
            if (!OverrideLicense)
            {
                return DevelopmentEnvironment.IsDetected();
            }
            return false;
        }

        public static void ThrowIfNotLicensed(LicenseMode licenseMode, string licenseKey = null)
        {
            if (OverrideLicense)
            {
                throw new LicensingException(licenseMode);
            }

            // A blank licenseKey argument falls back to GetLicenseKey. A null reason becomes an
            // empty exception message.
            var key = string.IsNullOrWhiteSpace(licenseKey) ? GetLicenseKey(licenseMode) : licenseKey;
            if (!ValidateLicense(licenseMode, key, out var reason))
            {
                throw new LicensingException(reason ?? "");
            }
        }

        public static DateTime? GetLicenseExpiryDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            // Parser failures return null, the same as a blank key, so a caller cannot tell an
            // unparsable key from a missing one.
            try
            {
                return LicenseKeyParser.GetExpiryDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        public static string GetLicenseKey(LicenseMode licenseMode)
        {
            // A key set on LicenseCodeInternal wins and bypasses the cache.
            var licenseKey = (LicenseCodeInternal ?? "").Trim();
            if (licenseKey != "")
            {
                IronSoftware.Logger.Log(StringTable.Get(99879), ConsoleColor.DarkYellow);
                return licenseKey;
            }

            // The placeholder is added before configuration is read. A failed search therefore
            // stays cached as an empty string and is returned on later calls without rereading
            // configuration; that empty key then fails ValidateEmptyLicense.
            if (_machineIdCache.ContainsKey(licenseMode.ProductName))
            {
                return _machineIdCache[licenseMode.ProductName];
            }
            _machineIdCache.Add(licenseMode.ProductName, "");

            // The first setting name is the product name plus a suffix from StringTable, and the
            // second is a fixed name. A found key is cached and also written to
            // LicenseCodeInternal, which clears the validated flag if the key differs. Later calls
            // for any product then return it at the first step.
            var settingName = string.Concat(licenseMode.ProductName, StringTable.Get(99957));
            licenseKey = ReadLicenseKeyFromConfig(settingName, licenseMode.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                _machineIdCache[licenseMode.ProductName] = licenseKey;
                LicenseCodeInternal = licenseKey;
                IronSoftware.Logger.Log(StringTable.Get(99937), ConsoleColor.DarkYellow);
                return licenseKey;
            }

            settingName = StringTable.Get(99773);
            licenseKey = ReadLicenseKeyFromConfig(settingName, licenseMode.Assembly);
            if (licenseKey != null && licenseKey != "")
            {
                _machineIdCache[licenseMode.ProductName] = licenseKey;
                LicenseCodeInternal = licenseKey;
                IronSoftware.Logger.Log(StringTable.Get(99742), ConsoleColor.DarkYellow);
                return licenseKey;
            }

            return null;
        }

        public static bool HasTrialPeriodEnded(LicenseMode licenseMode, int trialDays)
        {
            var productName = licenseMode.ProductName ?? "";
            // A missing record, or one without an expiry, gets an expiry trialDays from now, is
            // saved, and is reported as not ended.
            var trial = LicenseStoredFile<TrialRecord>.Load(productName, MachineIdentity.GetMachineId());
            if (trial == null)
            {
                trial = new TrialRecord();
                trial.FileName = licenseMode.ProductName;
                trial.MachineId = MachineIdentity.GetMachineId();
                trial.TrialExpiry = DateTime.UtcNow.AddDays(trialDays);
                trial.Save();
                return false;
            }

            if (!trial.TrialExpiry.HasValue)
            {
                trial.TrialExpiry = DateTime.UtcNow.AddDays(trialDays);
                trial.Save();
                return false;
            }

            // Only whole UTC dates are compared, so time of day is ignored. For example, an expiry
            // on the 20th checked on the 15th gives 5 days, which is compared with a threshold
            // from NumberTable; a past expiry gives a negative count.
            var remaining = trial.TrialExpiry.Value.Date - DateTime.UtcNow.Date;
            return remaining.TotalDays <= NumberTable.GetDouble(7);
        }

        public static string GetLicensee(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return null;
            }

            try
            {
                return LicenseKeyParser.GetLicensee(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        internal static bool CheckLicenseKey(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            // Each sub-check parses the key again, and the first failure wins. Product code and
            // platform failures use fixed StringTable reasons rather than a reason from the rules.
            if (!CheckProduct(licenseKey, licenseMode, out reason))
            {
                return false;
            }

            if (!CheckVersion(licenseKey, licenseMode, out reason))
            {
                return false;
            }

            if (!MatchesProductCode(licenseKey, licenseMode))
            {
                reason = StringTable.Get(99804);
                return false;
            }

            if (!MatchesPlatform(licenseKey, licenseMode))
            {
                reason = StringTable.Get(99623);
                return false;
            }

            reason = null;
            return true;
        }

        internal static bool ValidateLicenseKey(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            // Unlike ValidateLicense, this ignores OverrideLicense, the block list and the
            // validated flag. It checks term, deployment, signature and activity, in that order,
            // on one parsed key.
            var parsedKey = new LicenseKeyParser(licenseKey, licenseMode);
            var rules = new LicenseKeyRules(parsedKey);
            if (!rules.CheckTerm(licenseMode, out reason))
            {
                return false;
            }

            if (!rules.CheckDeployment(licenseMode, out reason))
            {
                return false;
            }

            if (!rules.IsSigned())
            {
                var detail = StringTable.Get(99709);
                reason = LicenseMessages.InvalidLicense(licenseMode, detail);
                return false;
            }

            if (!rules.IsActive())
            {
                var detail = StringTable.Get(99508);
                reason = LicenseMessages.InvalidLicense(licenseMode, detail);
                return false;
            }

            reason = null;
            return true;
        }

        internal static bool IsValidLicenseKey(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
            {
                return false;
            }

            // The product name is the text before the first separator, a character from
            // NumberTable. A key with no separator uses the whole key.
            var productName = licenseKey.Split(new[] { (char)NumberTable.GetInt(76) })[0];
            LicenseMode licenseMode = new LicenseModeFromKey(productName);
            return ValidateLicenseKey(licenseKey, licenseMode, out _);
        }

        internal static LicenseKeyStatus GetLicenseKeyStatus(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            if (!ValidateLicenseKey(licenseKey, licenseMode, out reason))
            {
                return new LicenseKeyStatus { IsValid = false, Message = reason };
            }

            // The key is parsed again only after validation succeeds, to attach its details.
            var parsedKey = new LicenseKeyParser(licenseKey, licenseMode);
            return new LicenseKeyStatus { IsValid = true, Details = parsedKey.GetDetails() };
        }

        internal static bool CheckProduct(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            // Each of these single-rule helpers builds its own parser and rules object and sets
            // reason to null on success.
            var parsedKey = new LicenseKeyParser(licenseKey, licenseMode);
            var rules = new LicenseKeyRules(parsedKey);
            if (!rules.CheckProduct(licenseMode, out reason))
            {
                return false;
            }

            reason = null;
            return true;
        }

        internal static bool CheckVersion(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            var parsedKey = new LicenseKeyParser(licenseKey, licenseMode);
            var rules = new LicenseKeyRules(parsedKey);
            if (!rules.CheckVersion(licenseMode, out reason))
            {
                return false;
            }

            reason = null;
            return true;
        }

        internal static bool MatchesProductCode(string licenseKey, LicenseMode licenseMode)
        {
            var parsedKey = new LicenseKeyParser(licenseKey, licenseMode);
            var rules = new LicenseKeyRules(parsedKey);
            return rules.MatchesProductCode(licenseMode.ProductCode, licenseMode);
        }

        internal static bool MatchesPlatform(string licenseKey, LicenseMode licenseMode)
        {
            var parsedKey = new LicenseKeyParser(licenseKey, licenseMode);
            var rules = new LicenseKeyRules(parsedKey);
            return rules.MatchesPlatform(licenseMode.ProductCode, licenseMode);
        }

        internal static void RegisterLicenseKey(string licenseKey, LicenseMode licenseMode) => LicenseRegistration.Register(licenseKey, licenseMode);

        internal static void UpdateLicenseKey(string licenseKey, LicenseMode licenseMode) => LicenseRegistration.Register(licenseKey, licenseMode);

        private static bool ValidateEmptyLicense(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            // Only null or empty fails here. A whitespace-only key passes on to the later checks.
            if (string.IsNullOrEmpty(licenseKey))
            {
                reason = LicenseMessages.EmptyLicenseKey(licenseMode);
                return true;
            }

            reason = null;
            return false;
        }

        private static bool ProductNotAllowed(LicenseMode licenseMode, out string reason) => !LicensePolicy.ValidateProduct(licenseMode, out reason);

        private static bool LicenseKeyNotAllowed(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            reason = null;
            // A LicensingException counts as a failure, just like a false result. Its message is
            // used only when the policy left no reason, and it is wrapped by InvalidLicenseReason.
            try
            {
                if (!LicensePolicy.ValidateKey(licenseKey, licenseMode, out reason))
                {
                    if (string.IsNullOrEmpty(reason))
                    {
                        reason = InvalidLicenseReason(licenseMode, "");
                    }
                    return true;
                }
            }
            catch (LicensingException e)
            {
                if (string.IsNullOrEmpty(reason))
                {
                    reason = InvalidLicenseReason(licenseMode, e.Message);
                }
                return true;
            }

            return false;
        }

        private static bool DevelopmentKeyOutsideDevelopment(string licenseKey, out string reason)
        {
            var developmentEnvironment = DevelopmentEnvironmentDetected();
            // Fails only for a development key when no development environment is detected. The
            // message is built from that detection result.
            if (LicenseKeyParser.IsDevelopmentKey(licenseKey) && !developmentEnvironment)
            {
                reason = LicenseMessages.DevelopmentKeyNotAllowed(developmentEnvironment);
                return true;
            }

            reason = null;
            return false;
        }

        private static bool LicenseIsBlocked(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            if (LicenseBlockList.IsBlocked(licenseKey, licenseMode, out reason))
            {
                return true;
            }
            return false;
        }

        private static bool ProductMismatchForLicenseKey(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            reason = null;
            try
            {
                // Because of short-circuiting, the product check runs only when the version check
                // passes. When neither check supplies a reason, the generic invalid-license text
                // is used.
                if (!LicenseVersionPolicy.IsVersionAllowed(licenseKey, licenseMode, out reason)
                    || !LicenseProductPolicy.IsProductAllowed(licenseKey, licenseMode))
                {
                    if (string.IsNullOrEmpty(reason))
                    {
                        reason = InvalidLicenseReason(licenseMode, "");
                    }
                    return true;
                }
            }
            catch (LicensingException e)
            {
                if (string.IsNullOrEmpty(reason))
                {
                    reason = InvalidLicenseReason(licenseMode, e.Message);
                }
                return true;
            }

            return false;
        }

        private static bool LicenseKeyRejected(string licenseKey, LicenseMode licenseMode, out string reason)
        {
            try
            {
                // Verify signals rejection only by throwing LicensingException, whose message
                // becomes the reason. Other exception types are not caught here.
                LicenseKeyVerifier.Verify(licenseKey, licenseMode);
            }
            catch (LicensingException e)
            {
                reason = e.Message;
                return true;
            }

            reason = null;
            return false;
        }

        private static string InvalidLicenseReason(LicenseMode licenseMode, string detail = "")
        {
            // A non-blank detail is wrapped between two StringTable fragments before it is passed
            // to LicenseMessages. A blank detail passes an empty string.
            var text = string.IsNullOrWhiteSpace(detail)
                ? ""
                : StringTable.Get(99368) + detail + StringTable.Get(99454);
            return LicenseMessages.InvalidLicense(licenseMode, text);
        }
    }
}

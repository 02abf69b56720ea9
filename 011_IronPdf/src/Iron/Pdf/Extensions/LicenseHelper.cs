/*
 * Finds and checks license keys for a product described by an AcceptedLicenseKey. GetLicenseKey
 * takes the key from the LicenseKey property first. Failing that, it reads assembly configuration
 * values and caches the result per SKU. IsLicensed runs an ordered chain of checks: missing key,
 * accepted kind, blocklist, mobile platform, integrity, key check, then a kind-specific check.
 * Each outcome is recorded in a static cache keyed by key and product, and one full success sets a
 * static flag that short-circuits later parameterless calls. Assigning a different LicenseKey
 * resets that flag and clears the result cache, while LicensingBlocked makes the main entry points
 * fail.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseHelper
    {
        //A place to gather the licenses key in order of priority.
        private static readonly ConcurrentDictionary<string, string> LicenseBySKU = new();

        //Place where we store already checked keys so that we don't check over and over
        private static readonly ConcurrentDictionary<(string, AcceptedLicenseKey), bool> KeyValidationPool = new();

        /// <summary>
        /// Set only after IsLicensed passes every check, and cleared when LicenseKey changes. Once
        /// set, the short IsLicensed overload returns true for any licenseKeyType without looking
        /// at a key.
        /// </summary>
        private static bool IHaveConfirmedThisKeyBefore;

        /// <summary>
        /// Guards the read of IHaveConfirmedThisKeyBefore in the short IsLicensed overload.
        /// </summary>
        private static readonly object KeyValidationPoolLock = new();

        //This is the main license key.
        private static string licenseKey;

        internal const string ValidationErrorMessage = "Error 0x01 while validating license key";

        /// <summary>
        /// When true, both IsLicensed overloads return false, ValidateLicense throws, and
        /// DevelopmentEnvironmentDetected returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool LicensingBlocked { get; set; }

        public static string LicenseKey
        {
            get
            {
                return licenseKey;
            }
            set
            {
                // Runs on every assignment, even when the new value equals the current one.
                LicenseEnvironment.EnsureInitialized();
                // The string comparison is ordinal, so a value differing only in case or
                // surrounding whitespace counts as a new key and invalidates the cached results.
                if (licenseKey != value)
                {
                    licenseKey = value;
                    IHaveConfirmedThisKeyBefore = false;
                    // Only per-key results are dropped; LicenseBySKU is left as is, so a key
                    // already resolved from configuration stays cached for its SKU.
                    KeyValidationPool.Clear();
                }
            }
        }

        /// <summary>
        /// Gives the fast path: a blocked state fails first, then a previously confirmed key
        /// succeeds without resolving anything. Otherwise the key is resolved through GetLicenseKey
        /// and the full check chain runs.
        /// </summary>
        public static bool IsLicensed(AcceptedLicenseKey licenseKeyType, bool specialHandling = false)
        {
            if (LicensingBlocked)
            {
                return false;
            }

            lock (KeyValidationPoolLock)
            {
                if (IHaveConfirmedThisKeyBefore)
                    return true;
            }

            // The failure reason is discarded here; callers that need it use ValidateLicense or
            // the longer overload.
            return IsLicensed(licenseKeyType, GetLicenseKey(licenseKeyType), out _, specialHandling);
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure sets reason and returns false. Every
        /// failure after the cache lookup stores false for this (key, product) pair.
        /// </summary>
        public static bool IsLicensed(AcceptedLicenseKey licenseKeyType, string license, out string reason, bool specialHandling = false)
        {
            if (LicensingBlocked)
            {
                reason = StringTable.Get(193721);
                return false;
            }

            // Runs before the cache lookup, so a null or empty key never reaches the cache.
            if (IsLicenseMissing(license, licenseKeyType, out reason))
                return false;

            // Only a stored success short-circuits; a stored false is ignored, so a failing key
            // repeats every check on each call.
            if (KeyValidationPool.TryGetValue((license, licenseKeyType), out var status) && status)
                return true;

            // The kind is computed once and shared by the kind acceptance test, FailsKeyCheck and
            // FailsKindCheck.
            var keyKind = LicenseKeyKinds.GetKind(license);
            if (IsWrongKeyKind(licenseKeyType, keyKind, out reason))
            {
                KeyValidationPool.AddOrUpdate((license, licenseKeyType), false, (_, _) => false);
                return false;
            }

            if (IsBlocked(license, licenseKeyType, out reason))
            {
                KeyValidationPool.AddOrUpdate((license, licenseKeyType), false, (_, _) => false);
                return false;
            }

            if (IsMobile(license, out reason))
            {
                KeyValidationPool.AddOrUpdate((license, licenseKeyType), false, (_, _) => false);
                return false;
            }

            // An integrity failure is normally final. With specialHandling set and a reason that
            // starts with one particular table string, it is only logged as a warning, and the
            // key-check and kind-check steps still decide the result.
            if (IsLicenseTampered(license, licenseKeyType, out reason))
            {
                // A null reason cannot match the prefix, so it always takes the failing branch.
                if (!(specialHandling && reason != null && reason.StartsWith(StringTable.Get(193787))))
                {
                    KeyValidationPool.AddOrUpdate((license, licenseKeyType), false, (_, _) => false);
                    return false;
                }

                Logger.Log(string.Concat(StringTable.Get(193758), licenseKeyType.SKU, StringTable.Get(194357)), ConsoleColor.DarkYellow);
            }

            if (FailsKeyCheck(license, licenseKeyType, keyKind, out reason))
            {
                KeyValidationPool.AddOrUpdate((license, licenseKeyType), false, (_, _) => false);
                return false;
            }

            if (FailsKindCheck(license, licenseKeyType, keyKind, out reason))
            {
                KeyValidationPool.AddOrUpdate((license, licenseKeyType), false, (_, _) => false);
                return false;
            }

            // The flag is global rather than per product, so one success for any SKU satisfies the
            // short overload for every SKU.
            IHaveConfirmedThisKeyBefore = true;
            KeyValidationPool.AddOrUpdate((license, licenseKeyType), true, (_, _) => true);
            return true;
        }

        /// <summary>
        /// Tries up to three spellings of the key: as given, lower-invariant, then with one
        /// character replaced by another. It returns the first result that is not blank, but the
        /// third lookup is returned as read, even if blank. Any exception is logged and yields
        /// null.
        /// </summary>
        public static string ReadAssemblyValue(string key, Assembly assembly)
        {
            string value = null;
            try
            {
                var reader = new ConfigurationReader();
                value = reader.Read(key, assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = reader.Read(key.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(value))
                    return value;

                value = reader.Read(key.Replace((char)ConstantTable.GetInt32(101), (char)ConstantTable.GetInt32(109)), assembly);
                return value;
            }
            catch (Exception exception)
            {
                Logger.Log(StringTable.Get(194492), exception, ConsoleColor.DarkRed);
            }

            return null;
        }

        [Obsolete(
            "The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsCompiledInDevelopmentMode()
        {
            // Behaves exactly like DevelopmentEnvironmentDetected, including the blocked case.
            return DevelopmentEnvironmentDetected();
        }

        /// <summary>
        ///     Returns true if the current execution environment is considered a development environment.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            // The environment probe is skipped entirely while licensing is blocked.
            if (LicensingBlocked == false)
                return DevelopmentEnvironmentWrapper.IsDevelopmentEnv();
            return false;
        }

        /// <summary>
        /// Throws instead of returning false. A non-blank explicit key takes priority over the
        /// resolved one. The long IsLicensed overload is used, so the confirmed-key flag never
        /// short-circuits here, though a cached success still does.
        /// </summary>
        public static void ValidateLicense(AcceptedLicenseKey licenseKeyType, string licenseIfNot = null)
        {
            if (LicensingBlocked)
                throw new LicensingException(licenseKeyType);

            var resolvedLicenseKey = string.IsNullOrWhiteSpace(licenseIfNot)
                ? GetLicenseKey(licenseKeyType)
                : licenseIfNot;

            // A null reason is turned into an empty message so the exception always receives a
            // string.
            if (!IsLicensed(licenseKeyType, resolvedLicenseKey, out var reason, false))
                throw new LicensingException(reason ?? "");
        }

        /// <summary>
        /// Null for a blank key, and also for any exception LicenseKeyData raises while parsing.
        /// </summary>
        public static DateTime? GetExpirationDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;

            try
            {
                return LicenseKeyData.GetExpirationDate(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Resolution order: the LicenseKey property after trimming, the per-SKU cache, a
        /// SKU-specific configuration name, then a shared configuration name. When all of them
        /// fail, an empty string is cached for the SKU and null is returned.
        /// </summary>
        public static string GetLicenseKey(AcceptedLicenseKey licenseKeyType)
        {
            var license = (LicenseKey ?? "").Trim();
            if (license != "")
            {
                Logger.Log(StringTable.Get(194553), ConsoleColor.DarkYellow);
                return license;
            }

            //improved caching
            if (LicenseBySKU.TryGetValue(licenseKeyType.SKU, out var cached))
                return cached;

            // The configuration name is the SKU followed by a fixed suffix from the string table.
            var definedConstant = string.Concat(licenseKeyType.SKU, StringTable.Get(194514));
            license = ReadAssemblyValue(definedConstant, licenseKeyType.Assembly);
            // Accepts anything non-null and non-empty, including a whitespace value that the third
            // lookup in ReadAssemblyValue can return.
            if (license != null && (license == "") == false)
            {
                LicenseBySKU.AddOrUpdate(licenseKeyType.SKU, license, (_, _) => license);
                // Promoting the key to LicenseKey makes later calls return through the first
                // branch, and the setter clears KeyValidationPool.
                LicenseKey = license;
                Logger.Log(StringTable.Get(194496), ConsoleColor.DarkYellow);
                return license;
            }

            definedConstant = StringTable.Get(194067);
            license = ReadAssemblyValue(definedConstant, licenseKeyType.Assembly);
            if (license != null && (license == "") == false)
            {
                LicenseBySKU.AddOrUpdate(licenseKeyType.SKU, license, (_, _) => license);
                LicenseKey = license;
                Logger.Log(StringTable.Get(194168), ConsoleColor.DarkYellow);
                return license;
            }

            // TryAdd leaves an existing entry untouched, so a key cached by another thread is not
            // overwritten with "".
            LicenseBySKU.TryAdd(licenseKeyType.SKU, "");
            return null;
        }

        /// <summary>
        /// Loads the trial record for the SKU from the data directory. A missing record, or one
        /// with no activation date, is given a date offset by the argument and saved, and the
        /// method returns false. Otherwise it compares calendar days.
        /// </summary>
        public static bool TrialLicense(AcceptedLicenseKey licenseKeyType, int minusFromWarmupTimeIfAny)
        {
            var myLicense = LocalStore<TrialRecord>.Load(licenseKeyType.SKU ?? "", LicenseEnvironment.GetDataDirectory());

            if (myLicense == null)
            {
                myLicense = new TrialRecord();
                myLicense.StorageLocation = LicenseEnvironment.GetDataDirectory();
                myLicense.Name = licenseKeyType.SKU;
                // AddDays applies the argument as given: -5 puts activation five days in the past,
                // and 5 puts it five days ahead.
                myLicense.ActivationDate = DateTime.UtcNow.AddDays(minusFromWarmupTimeIfAny);
                myLicense.Save();
                return false;
            }

            var timeDiff = myLicense.ActivationDate;
            if (timeDiff == null)
            {
                myLicense.ActivationDate = DateTime.UtcNow.AddDays(minusFromWarmupTimeIfAny);
                myLicense.Save();
                return false;
            }

            // Both sides are truncated to UTC dates, so only whole days count. An activation date
            // three days after today gives TotalDays 3, which is then compared with the threshold
            // from ConstantTable.
            var diff = timeDiff.Value.Date - DateTime.UtcNow.Date;
            return diff.TotalDays <= ConstantTable.GetDouble(0);
        }

        /// <summary>
        /// Null for a blank key and for any exception thrown by the encoder.
        /// </summary>
        public static string Encode(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return null;
            try
            {
                return LicenseKeyData.Encode(licenseKey);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs four independent checks in order: geo, WinRT, Ivy, Free. Each helper builds its own
        /// LicenseKeyData, so the key is parsed up to four times. The Ivy and Free failures get
        /// fixed reasons here because their helpers return only a bool.
        /// </summary>
        internal static bool IsLicensedPatternMatch(string license, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            if (!PassesGeoCheck(license, licenseKeyType, out reason))
                return false;
            if (!PassesWinRtCheck(license, licenseKeyType, out reason))
                return false;
            if (!PassesIvyCheck(license, licenseKeyType))
            {
                reason = StringTable.Get(194225);
                return false;
            }
            if (!PassesFreeCheck(license, licenseKeyType))
            {
                reason = StringTable.Get(194292);
                return false;
            }
            reason = null;
            return true;
        }

        internal static bool IsLicenseValid(string license, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            return IsLicenseValid(license, licenseKeyType, out reason, out _);
        }

        /// <summary>
        /// Signed keys only have their format checked. Other kinds go through the validator's geo,
        /// WinRT, Ivy and Free checks on one shared LicenseKeyData. info is filled only when a
        /// signed key fails its format check.
        /// </summary>
        internal static bool IsLicenseValid(string license, AcceptedLicenseKey licenseKeyType, out string reason,
            out string info)
        {
            info = null;
            var data = new LicenseKeyData(license, licenseKeyType);
            if (data.Kind == LicenseKeyKind.Signed)
                return CheckKeyFormat(data, licenseKeyType, out reason, out info);

            var validator = new LicenseKeyValidator(data);
            if (!validator.CheckGeoForKey(licenseKeyType, out reason))
                return false;
            if (!validator.CheckWinRtForKey(licenseKeyType, out reason))
                return false;
            if (!validator.CheckIvy())
            {
                // Unlike IsLicensedPatternMatch, these reasons are wrapped with
                // LicenseMessages.Format so they name the product.
                reason = LicenseMessages.Format(licenseKeyType, StringTable.Get(192821));
                return false;
            }
            if (!validator.CheckFree())
            {
                reason = LicenseMessages.Format(licenseKeyType, StringTable.Get(192769));
                return false;
            }
            reason = null;
            return true;
        }

        /// <summary>
        /// Maps a format issue to an (info, reason) pair, where Item1 becomes info and Item2
        /// becomes reason. The reason is logged as a warning.
        /// </summary>
        private static bool CheckKeyFormat(LicenseKeyData data, AcceptedLicenseKey licenseKeyType, out string reason,
            out string info)
        {
            if (!data.TryValidateFormat(out var issue, null))
            {
                var messages = GetFormatIssueMessages(issue);
                reason = messages.Item2;
                info = messages.Item1;
                Logger.Log(reason, ConsoleColor.DarkYellow);
                return false;
            }

            reason = null;
            info = null;
            return true;
        }

        /// <summary>
        /// Signed keys are rejected here outright. For other keys the text before the first
        /// separator character becomes the product prefix, or the whole key if there is no
        /// separator. That prefix builds a KeyPrefixProduct, which is validated the same way as
        /// IsLicenseValid.
        /// </summary>
        internal static bool IsLicenseKeyValid(string license)
        {
            if (string.IsNullOrEmpty(license))
                return false;
            if (LicenseKeyKinds.GetKind(license) == LicenseKeyKind.Signed)
                return false;

            var prefix = license.Split(new[] { (char)ConstantTable.GetInt32(101) })[0];
            AcceptedLicenseKey licenseKeyType = new KeyPrefixProduct(prefix);
            return IsLicenseValid(license, licenseKeyType, out _);
        }

        internal static LicenseValidationDetails GetLicenseValidationDetails(string license,
            AcceptedLicenseKey licenseKeyType, out string reason)
        {
            // On failure, error and error info come straight from IsLicenseValid; features are
            // read only for valid keys.
            if (!IsLicenseValid(license, licenseKeyType, out reason, out var info))
                return new LicenseValidationDetails
                {
                    IsValid = false, Error = reason, ErrorInfo = info
                };

            // The key is parsed a second time here, since IsLicenseValid does not expose its
            // LicenseKeyData.
            var data = new LicenseKeyData(license, licenseKeyType);
            return new LicenseValidationDetails()
                   {
                       IsValid = true,
                       Features = data.GetFeatures()
                   };
        }

        /// <summary>
        /// Creates fresh key data and a validator on each call. A failing CheckGeo keeps whatever
        /// reason the validator set, and success clears it.
        /// </summary>
        internal static bool PassesGeoCheck(string license, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            var data = new LicenseKeyData(license, licenseKeyType);
            var validator = new LicenseKeyValidator(data);
            if (!validator.CheckGeo(licenseKeyType, out reason))
                return false;
            reason = null;
            return true;
        }

        /// <summary>
        /// Same pattern as PassesGeoCheck, but for the WinRT restriction.
        /// </summary>
        internal static bool PassesWinRtCheck(string license, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            var data = new LicenseKeyData(license, licenseKeyType);
            var validator = new LicenseKeyValidator(data);
            if (!validator.CheckWinRt(licenseKeyType, out reason))
                return false;
            reason = null;
            return true;
        }

        /// <summary>
        /// Uses the product-code form of CheckIvy, unlike the parameterless call in IsLicenseValid.
        /// </summary>
        internal static bool PassesIvyCheck(string license, AcceptedLicenseKey licenseKeyType)
        {
            var data = new LicenseKeyData(license, licenseKeyType);
            var validator = new LicenseKeyValidator(data);
            return validator.CheckIvy(licenseKeyType.ProductCode, licenseKeyType);
        }

        /// <summary>
        /// Uses the product-code form of CheckFree, unlike the parameterless call in
        /// IsLicenseValid.
        /// </summary>
        internal static bool PassesFreeCheck(string license, AcceptedLicenseKey licenseKeyType)
        {
            var data = new LicenseKeyData(license, licenseKeyType);
            var validator = new LicenseKeyValidator(data);
            return validator.CheckFree(licenseKeyType.ProductCode, licenseKeyType);
        }

        /// <summary>
        /// Identical to LicensedToDebug; both forward to LicenseNotifier.Notify.
        /// </summary>
        internal static void LicensedToAsserts(string license, AcceptedLicenseKey licenseKeyType)
        {
            LicenseNotifier.Notify(license, licenseKeyType);
        }

        internal static void LicensedToDebug(string license, AcceptedLicenseKey licenseKeyType)
        {
            LicenseNotifier.Notify(license, licenseKeyType);
        }

        /// <summary>
        /// Only null or empty counts as missing; a whitespace-only key passes on to the later
        /// checks.
        /// </summary>
        private static bool IsLicenseMissing(string license, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            if (string.IsNullOrEmpty(license))
            {
                reason = LicenseMessages.MissingKey(licenseKeyType);
                return true;
            }

            reason = null;
            return false;
        }

        private static bool IsWrongKeyKind(AcceptedLicenseKey licenseKeyType, LicenseKeyKind keyKind, out string reason)
        {
            // Inverts the acceptance result, so true means the key kind is not accepted for this
            // product.
            return !LicenseChecks.IsKindAccepted(licenseKeyType, keyKind, out reason);
        }

        /// <summary>
        /// Failure comes either from CheckKey returning false or from a LicensingException. A
        /// non-empty reason already produced is kept; otherwise one is built, using the exception
        /// message when there is one. Other exception types propagate to the caller.
        /// </summary>
        private static bool FailsKeyCheck(string license, AcceptedLicenseKey licenseKeyType, LicenseKeyKind keyKind, out string reason)
        {
            reason = null;
            try
            {
                if (!LicenseChecks.CheckKey(license, licenseKeyType, keyKind, out reason))
                {
                    if (string.IsNullOrEmpty(reason))
                        reason = BuildReason(licenseKeyType, "", keyKind);
                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(reason))
                    reason = BuildReason(licenseKeyType, exception.Message, keyKind);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fails only when a mobile key is used off a mobile platform; a non-mobile key on a mobile
        /// platform passes. Because of that condition, MobileMismatch always receives false.
        /// </summary>
        private static bool IsMobile(string key, out string reason)
        {
            var isMobilePlatform = DevelopmentEnvironmentWrapper.IsMobilePlatform();
            if (LicenseKeyData.IsMobileKey(key) && !isMobilePlatform)
            {
                reason = LicenseMessages.MobileMismatch(isMobilePlatform);
                return true;
            }

            reason = null;
            return false;
        }

        private static bool IsBlocked(string license, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            return LicenseBlocklist.IsBlocked(license, licenseKeyType, out reason);
        }

        /// <summary>
        /// Signed keys go to FailsSignedKeyCheck. For other kinds, ProductKeyCheck runs only if the
        /// signature verifies, because || stops early. Built reasons always use the Standard kind.
        /// </summary>
        private static bool FailsKindCheck(string license, AcceptedLicenseKey licenseKeyType, LicenseKeyKind keyKind, out string reason)
        {
            reason = null;
            if (keyKind == LicenseKeyKind.Signed)
                return FailsSignedKeyCheck(license, licenseKeyType, out reason);

            try
            {
                if (!SignatureCheck.Verify(license, licenseKeyType, out reason) || !ProductKeyCheck.IsValid(license, licenseKeyType))
                {
                    if (string.IsNullOrEmpty(reason))
                        reason = BuildReason(licenseKeyType, "", LicenseKeyKind.Standard);
                    return true;
                }
            }
            catch (LicensingException exception)
            {
                if (string.IsNullOrEmpty(reason))
                    reason = BuildReason(licenseKeyType, exception.Message, LicenseKeyKind.Standard);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks format first and then whether the key belongs to another product. On a
        /// LicensingException the reason is always rebuilt from the exception message, replacing
        /// anything already set.
        /// </summary>
        internal static bool FailsSignedKeyCheck(string license, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            bool failed;
            reason = null;
            try
            {
                var data = new LicenseKeyData(license, licenseKeyType);
                if (!data.TryValidateFormat(out var issue, null))
                {
                    reason = GetFormatIssueReason(licenseKeyType, issue);
                    failed = true;
                }
                else
                {
                    failed = IsOtherProductKey(data, licenseKeyType, out reason);
                }
            }
            catch (LicensingException exception)
            {
                reason = BuildReason(licenseKeyType, exception.Message, LicenseKeyKind.Signed);
                return true;
            }

            return failed;
        }

        /// <summary>
        /// Legacy has its own (info, reason) pair; every other issue, None included, shares the
        /// second pair.
        /// </summary>
        internal static (string, string) GetFormatIssueMessages(FormatIssue issue)
        {
            if (issue != FormatIssue.Legacy)
                return (StringTable.Get(192919), StringTable.Get(192908));
            return (StringTable.Get(192977), StringTable.Get(192972));
        }

        private static string GetFormatIssueMessage(FormatIssue issue)
        {
            return GetFormatIssueMessages(issue).Item2;
        }

        /// <summary>
        /// Reverse lookup that matches the info text (Item1). Because all non-Legacy issues share
        /// one pair, a match there always reports Unrecognized.
        /// </summary>
        internal static bool TryGetFormatIssue(string message, out FormatIssue issue)
        {
            issue = FormatIssue.None;
            if (message == GetFormatIssueMessages(FormatIssue.Legacy).Item1)
            {
                issue = FormatIssue.Legacy;
                return true;
            }
            if (message == GetFormatIssueMessages(FormatIssue.Unrecognized).Item1)
            {
                issue = FormatIssue.Unrecognized;
                return true;
            }
            return false;
        }

        /// <summary>
        /// None gives a generic reason. Legacy gives a Signed-kind message with a prefix and extra
        /// text. Any other issue gives a format error. Legacy and other issues are also logged as
        /// warnings.
        /// </summary>
        internal static string GetFormatIssueReason(AcceptedLicenseKey licenseKeyType, FormatIssue issue)
        {
            if (issue == FormatIssue.None)
                return BuildReason(licenseKeyType, "", LicenseKeyKind.Standard);

            if (issue == FormatIssue.Legacy)
            {
                var message = GetFormatIssueMessage(issue);
                var prefix = StringTable.Get(192550);
                Logger.Log(message, ConsoleColor.DarkYellow);
                return LicenseMessages.Build(licenseKeyType, LicenseKeyKind.Signed,
                    string.Concat(prefix, StringTable.Get(193399), message), StringTable.Get(193394));
            }

            var reason = GetFormatIssueMessage(issue);
            Logger.Log(reason, ConsoleColor.DarkYellow);
            return LicenseMessages.BuildFormatError(licenseKeyType, reason);
        }

        /// <summary>
        /// Returns false with a null reason unless the key is for a different product code. A
        /// product key message names the SKU twice along with the display name, and a suite key
        /// message names the package instead. Both include the key's product and formatted edition.
        /// </summary>
        internal static bool IsOtherProductKey(LicenseKeyData data, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            reason = null;
            if (!data.IsForOtherProduct(licenseKeyType.ProductCode))
                return false;

            string message;
            if (!data.IsSuiteKey)
            {
                message = string.Concat(new[]
                {
                    licenseKeyType.SKU,
                    StringTable.Get(193462),
                    data.LicensedProduct,
                    StringTable.Get(193525),
                    string.Format(StringTable.Get(193493), data.Edition),
                    StringTable.Get(193071),
                    licenseKeyType.SKU,
                    StringTable.Get(193138),
                    licenseKeyType.DisplayName,
                    StringTable.Get(193116)
                });
            }
            else
            {
                message = string.Concat(new[]
                {
                    licenseKeyType.SKU,
                    StringTable.Get(193272),
                    data.LicensedProduct,
                    StringTable.Get(193525),
                    string.Format(StringTable.Get(193241), data.Edition),
                    StringTable.Get(134454),
                    licenseKeyType.PackageName,
                    StringTable.Get(134417)
                });
            }

            Logger.Log(StringTable.Get(134477), ConsoleColor.DarkYellow);
            reason = LicenseMessages.Build(licenseKeyType, LicenseKeyKind.Signed, message, null);
            return true;
        }

        /// <summary>
        /// Only LicensingException is treated as tampering, with its message becoming the reason;
        /// any other exception propagates.
        /// </summary>
        private static bool IsLicenseTampered(string key, AcceptedLicenseKey licenseKeyType, out string reason)
        {
            try
            {
                LicenseIntegrity.Verify(key, licenseKeyType);
            }
            catch (LicensingException exception)
            {
                reason = exception.Message;
                return true;
            }

            reason = null;
            return false;
        }

        /// <summary>
        /// A non-blank message is wrapped between two fixed strings, and a blank one gives empty
        /// details. When the raw message equals one particular table string, the reason is built
        /// without the key kind.
        /// </summary>
        private static string BuildReason(AcceptedLicenseKey licenseKeyType, string licenseMessage = "",
            LicenseKeyKind keyKind = LicenseKeyKind.Standard)
        {
            var details = string.IsNullOrWhiteSpace(licenseMessage)
                ? ""
                : StringTable.Get(134550) + licenseMessage + StringTable.Get(134536);
            if (licenseMessage == StringTable.Get(134645))
                return LicenseMessages.BuildWithoutKind(licenseKeyType, details);
            return LicenseMessages.Build(licenseKeyType, keyKind, details, null);
        }
    }
}

/*
 * Decides whether a product may run under a license key, caching both the keys it finds and the
 * outcome of each key-and-product check. IsLicensed and ValidateLicense get a key from
 * GetLicenseKey (the LicenseKey property, then a per-product configuration value, then a shared
 * one) and pass it to IsValidLicense, which runs a fixed chain of checks and stops at the first
 * failure. A failure stores false in ValidationCache; a full pass stores true and sets a
 * process-wide licensed flag that later IsLicensed calls return at once. Setting LicenseKey to a
 * different value clears that flag and the cache, so the new key is checked from scratch. The
 * internal helpers CheckLicense, CheckLicenseCompatibility and GetLicenseResult evaluate a key's
 * rules without reading or writing either cache.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseValidator
    {
        /// <summary>
        /// Maps a product's xxfxdr value to the key found for it in configuration. An empty string
        /// is stored when nothing was found, so later lookups return that empty string instead of
        /// reading configuration again.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> CachedKeys = new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Keyed by the key and product pair. Only a cached true short-circuits IsValidLicense, so
        /// a cached false still lets the full chain run again on the next call.
        /// </summary>
        private static readonly ConcurrentDictionary<ValueTuple<string, lqgtsn>, bool> ValidationCache = new ConcurrentDictionary<ValueTuple<string, lqgtsn>, bool>();
        /// <summary>
        /// Set by any successful IsValidLicense, whatever the product, and cleared only when
        /// LicenseKey changes to a different value.
        /// </summary>
        private static bool licensed = false;
        private static readonly object SyncRoot = new object();
        private static string licenseKey = null;
        private static bool licensingDisabled = false;
        internal const string LicenseErrorMessage = "Error 0x01 while validating license key";

        public static string LicenseKey
        {
            get
            {
                return licenseKey;
            }
            set
            {
                lqguch.esdrjs();
                // Assigning the value already held keeps the licensed flag and cached results. Any
                // different value, including null, resets both, so the next check runs the full
                // chain again.
                if (licenseKey != value)
                {
                    licensed = false;
                    licenseKey = value;
                    ValidationCache.Clear();
                }
            }
        }
        /// <summary>
        /// When true, IsLicensed and IsValidLicense return false, ValidateLicense throws, and
        /// DevelopmentEnvironmentDetected returns false, whatever key is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool LicensingDisabled
        {
            get
            {
                return licensingDisabled;
            }
            set
            {
                licensingDisabled = value;
            }
        }

        /// <summary>
        /// A disabled state returns false before any cached success is consulted. After one
        /// successful validation, true is returned for every product without rechecking. Otherwise
        /// a key is found and fully validated, and the failure message is discarded.
        /// </summary>
        public static bool IsLicensed(lqgtsn product, bool continueOnWarning = false)
        {
            if (LicensingDisabled) { return false; };
            // The lock covers only this read of the flag. Validation below runs outside it.
            lock (SyncRoot)
            {
                if (licensed)
                {
                    return true;
                }
            }
            string message;
            return IsValidLicense(product, GetLicenseKey(product), out message, continueOnWarning);
        }

        /// <summary>
        /// Checks run in this order: missing key, cached success, product and key-type match,
        /// usage, development environment, license rules, key type, deployment. The first failing
        /// check supplies the message and caches false. The key type is computed once and shared by
        /// the three checks that need it.
        /// </summary>
        public static bool IsValidLicense(lqgtsn product, string key, out string message, bool continueOnWarning = false)
        {
            if (LicensingDisabled)
            {
                message = lqgugw.ohwepe(134232);
                return false;
            }
            if (IsKeyMissing(key, product, out message))
            {
                return false;
            }
            // A cached false is ignored here, so only a previous success skips the remaining
            // checks.
            bool cached;
            if (ValidationCache.TryGetValue(new ValueTuple<string, lqgtsn>(key, product), out cached) && cached)
            {
                return true;
            }
            lqgudb keyType = lqgudc.rrwaag(key);
            if (IsProductMismatch(product, keyType, out message))
            {
                ValidationCache.AddOrUpdate(new ValueTuple<string, lqgtsn>(key, product), false, (entry, previous) => false);
                return false;
            }
            if (FailsUsageCheck(key, product, out message))
            {
                ValidationCache.AddOrUpdate(new ValueTuple<string, lqgtsn>(key, product), false, (entry, previous) => false);
                return false;
            }
            if (FailsDevelopmentCheck(key, out message))
            {
                ValidationCache.AddOrUpdate(new ValueTuple<string, lqgtsn>(key, product), false, (entry, previous) => false);
                return false;
            }
            if (FailsLicenseRules(key, product, out message))
            {
                // With continueOnWarning, a rule failure whose message starts with a fixed prefix
                // is only logged, and validation goes on to the key-type and deployment checks,
                // which overwrite the message. Any other rule failure, or continueOnWarning false,
                // is cached as false.
                if (continueOnWarning && message != null && message.StartsWith(lqgugw.ohwepe(134168)))
                {
                    IronSoftware.Logger.Log(lqgugw.ohwepe(134382) + product.xxfxdr + lqgugw.ohwepe(134355), ConsoleColor.DarkYellow);
                }
                else
                {
                    ValidationCache.AddOrUpdate(new ValueTuple<string, lqgtsn>(key, product), false, (entry, previous) => false);
                    return false;
                }
            }
            if (FailsKeyTypeCheck(key, product, keyType, out message))
            {
                ValidationCache.AddOrUpdate(new ValueTuple<string, lqgtsn>(key, product), false, (entry, previous) => false);
                return false;
            }
            if (FailsDeploymentCheck(key, product, keyType, out message))
            {
                ValidationCache.AddOrUpdate(new ValueTuple<string, lqgtsn>(key, product), false, (entry, previous) => false);
                return false;
            }
            // The global flag is set before the cache entry, so IsLicensed reports success for all
            // products from here on.
            licensed = true;
            ValidationCache.AddOrUpdate(new ValueTuple<string, lqgtsn>(key, product), true, (entry, previous) => true);
            return true;
        }

        /// <summary>
        /// Three spellings are tried in order: the name as given, lowercased, then with dots
        /// replaced by underscores. For example "A.B" is tried as "A.B", "a.b", then "A_B". Only
        /// the first two results are tested for blank; the third is returned as-is. Any exception
        /// is logged and gives null.
        /// </summary>
        public static string ReadConfigurationValue(string name, Assembly assembly)
        {
            try
            {
                lqgtsp reader = new lqgtsp();
                string text = reader.iowncy(name, assembly);
                // The expression is zero, and the branch taken, only when text is not null, empty
                // or whitespace.
                if ((!string.IsNullOrWhiteSpace(text) ? 0 : 1) == 0)
                {
                    return text;
                }
                text = reader.iowncy(name.ToLowerInvariant(), assembly);
                if ((!string.IsNullOrWhiteSpace(text) ? 0 : 1) == 0)
                {
                    return text;
                }
                text = reader.iowncy(name.Replace('.', '_'), assembly);
                return text;
            }
            catch (Exception arg)
            {
                IronSoftware.Logger.Log(lqgugw.ohwepe(134331), arg, ConsoleColor.DarkRed);
            }
            return null;
        }

        [Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment()
        {
            return DevelopmentEnvironmentDetected();
        }

        /// <summary>
        /// Returns false whenever licensing is disabled; otherwise the result comes from ceheyp.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if ((!LicensingDisabled ? 0 : 1) == 0)
            {
                return lqgucq.ceheyp();
            }
            return false;
        }

        /// <summary>
        /// A disabled state throws at once, with the product passed to the exception. A null or
        /// whitespace key falls back to GetLicenseKey. A failed validation throws with its message,
        /// or with an empty string when the message is null.
        /// </summary>
        public static void ValidateLicense(lqgtsn product, string key = null)
        {
            if (LicensingDisabled)
            {
                throw new IronSoftware.Exceptions.LicensingException(product);
            }
            string keyToCheck = ((!string.IsNullOrWhiteSpace(key) ? 0 : 1) != 0) ? GetLicenseKey(product) : key;
            string text;
            if ((!IsValidLicense(product, keyToCheck, out text, false) ? 0 : 1) == 0)
            {
                string reason = text;
                if ((reason == null ? 0 : 1) == 0)
                {
                    reason = "";
                }
                throw new IronSoftware.Exceptions.LicensingException(reason);
            }
        }

        /// <summary>
        /// A blank key gives null without parsing, and any exception raised while reading the date
        /// also gives null.
        /// </summary>
        public static DateTime? GetExpiryDate(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            DateTime? result;
            try
            {
                result = lqguco.aehxpm(key);
            }
            catch
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// A key set through LicenseKey wins for every product, trimmed of surrounding whitespace.
        /// Next come this product's cached entry, then a product-specific configuration name, then
        /// a shared configuration name.
        /// </summary>
        public static string GetLicenseKey(lqgtsn product)
        {
            string key = (LicenseKey ?? "").Trim();
            if (key != null && key != "")
            {
                IronSoftware.Logger.Log(lqgugw.ohwepe(193388), ConsoleColor.DarkYellow);
                return key;
            }
            string cachedKey;
            // A cached empty string is returned as it is, so callers get "" rather than null after
            // the first failed lookup.
            if (CachedKeys.TryGetValue(product.xxfxdr, out cachedKey))
            {
                return cachedKey;
            }
            // The configuration name is the product's xxfxdr value followed by a fixed suffix,
            // read from the product's xxfxdp assembly.
            string variableName = product.xxfxdr + lqgugw.ohwepe(193369);
            key = ReadConfigurationValue(variableName, product.xxfxdp);
            if (key != null && key != "")
            {
                CachedKeys.AddOrUpdate(product.xxfxdr, key, (name, previous) => key);
                // Storing the found key in LicenseKey makes later calls for any product take the
                // first branch, and because the value changes it also clears the licensed flag and
                // ValidationCache.
                LicenseKey = key;
                IronSoftware.Logger.Log(lqgugw.ohwepe(193317), ConsoleColor.DarkYellow);
                return key;
            }
            variableName = lqgugw.ohwepe(193295);
            key = ReadConfigurationValue(variableName, product.xxfxdp);
            if (key != null && key != "")
            {
                CachedKeys.AddOrUpdate(product.xxfxdr, key, (name, previous) => key);
                LicenseKey = key;
                IronSoftware.Logger.Log(lqgugw.ohwepe(193506), ConsoleColor.DarkYellow);
                return key;
            }
            // TryAdd leaves an existing entry in place. This call returns null, but later calls
            // for the same product return "" from the cache.
            CachedKeys.TryAdd(product.xxfxdr, "");
            return null;
        }

        /// <summary>
        /// The first call for a product creates a record, calls rkvqra, fills in its fields, and
        /// reports that the trial has not ended. The end date is then now plus days.
        /// </summary>
        public static bool HasTrialPeriodEnded(lqgtsn product, int days)
        {
            string productName = product.xxfxdr;
            if (productName == null)
            {
                productName = "";
            }
            lqgucd record = lqguec<lqgucd>.rkvqqy(productName, lqguch.esdrjp());
            if ((record == null ? 0 : 1) == 0)
            {
                record = new lqgucd();
                record.rkvqra();
                record.kybqtt = lqguch.esdrjp();
                record.ccwkah = product.xxfxdr;
                record.kybqtu = new DateTime?(DateTime.UtcNow.AddDays((double)days));
                return false;
            }
            DateTime? endDate = record.kybqtu;
            // A record without an end date is given one, days from now, and saved; the trial is
            // reported as not ended.
            if ((!endDate.HasValue ? 0 : 1) == 0)
            {
                record.kybqtu = new DateTime?(DateTime.UtcNow.AddDays((double)days));
                record.rkvqra();
                return false;
            }
            endDate = record.kybqtu;
            DateTime value = endDate.Value;
            DateTime date = DateTime.UtcNow.Date;
            // Only calendar days are compared, so time of day is ignored. An end date falling on
            // today gives 0 days and counts as ended; one falling tomorrow gives 1 day and does
            // not.
            TimeSpan timeSpan = value.Date - date;
            return timeSpan.TotalDays <= 0.0;
        }

        /// <summary>
        /// A blank key gives null, and any exception while reading the key also gives null.
        /// </summary>
        public static string ReadLicenseInfo(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            try
            {
                return lqguco.aehxpi(key);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The checks run in order: platform, version, feature, edition, and the first failure
        /// supplies the message. Because of the negation, the feature and edition steps fail when
        /// HasUnsupportedFeature or HasUnsupportedEdition returns false. Each helper parses the key
        /// again into its own rule object.
        /// </summary>
        internal static bool CheckLicenseCompatibility(string key, lqgtsn product, out string message)
        {
            if ((!CheckPlatform(key, product, out message) ? 0 : 1) == 0)
            {
                return false;
            }
            if ((!CheckVersion(key, product, out message) ? 0 : 1) == 0)
            {
                return false;
            }
            if ((!HasUnsupportedFeature(key, product) ? 0 : 1) == 0)
            {
                message = lqgugw.ohwepe(193482);
                return false;
            }
            if ((!HasUnsupportedEdition(key, product) ? 0 : 1) == 0)
            {
                message = lqgugw.ohwepe(193460);
                return false;
            }
            message = null;
            return true;
        }

        internal static bool CheckLicense(string key, lqgtsn product, out string message)
        {
            string reason;
            return CheckLicenseWithReason(key, product, out message, out reason);
        }

        /// <summary>
        /// Keys whose parsed type is not sovsnp go through four rule checks. The first two supply
        /// their own messages; the last two fail when jhbvnj or jhbvnl returns false and get fixed
        /// reason texts. sovsnp keys go to CheckTrialStatus instead, and only that path can set
        /// reason.
        /// </summary>
        internal static bool CheckLicenseWithReason(string key, lqgtsn product, out string message, out string reason)
        {
            reason = null;
            lqguco license = new lqguco(key, product);
            if (license.phmdnx != lqgudb.sovsnp)
            {
                lqgtsu rules = new lqgtsu(license);
                if ((!rules.jhbvnf(product, out message) ? 0 : 1) == 0)
                {
                    return false;
                }
                if ((!rules.jhbvnh(product, out message) ? 0 : 1) == 0)
                {
                    return false;
                }
                if ((!rules.jhbvnj() ? 0 : 1) == 0)
                {
                    string firstReason = lqgugw.ohwepe(193438);
                    message = lqguci.owqkdn(product, firstReason);
                    return false;
                }
                if ((!rules.jhbvnl() ? 0 : 1) == 0)
                {
                    string secondReason = lqgugw.ohwepe(193104);
                    message = lqguci.owqkdn(product, secondReason);
                    return false;
                }
                message = null;
                return true;
            }
            return CheckTrialStatus(license, product, out message, out reason);
        }

        /// <summary>
        /// When aehxoy reports failure, the status picks the reason and message pair from
        /// GetTrialTexts, and the message is logged before returning false.
        /// </summary>
        private static bool CheckTrialStatus(lqguco license, lqgtsn product, out string message, out string reason)
        {
            lqgudd status;
            if (!license.aehxoy(out status, null))
            {
                ValueTuple<string, string> texts = GetTrialTexts(status);
                reason = texts.Item1;
                message = texts.Item2;
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                return false;
            }
            message = null;
            reason = null;
            return true;
        }

        /// <summary>
        /// Empty keys and keys of type sovsnp are rejected before any rule check. The product is
        /// built from the text before the first dot: "abc.def" gives "abc", and a key with no dot
        /// uses the whole key.
        /// </summary>
        internal static bool IsKeyValid(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }
            if (lqgudc.rrwaag(key) == lqgudb.sovsnp)
            {
                return false;
            }
            lqgtsn product = new lqgucn(key.Split(new char[]
            {
                '.'
            })[0]);
            string message;
            return CheckLicense(key, product, out message);
        }

        /// <summary>
        /// On failure the result carries false with the message and reason. On success the key is
        /// parsed again to fill ehfpjq from aehxpn.
        /// </summary>
        internal static lqguct GetLicenseResult(string key, lqgtsn product, out string message)
        {
            string reason;
            if ((!CheckLicenseWithReason(key, product, out message, out reason) ? 0 : 1) == 0)
            {
                return new lqguct
                {
                    ehfpjp = new bool?(false),
                    ehfpjn = message,
                    ehfpjo = reason
                };
            }
            lqguco license = new lqguco(key, product);
            return new lqguct
            {
                ehfpjp = new bool?(true),
                ehfpjq = license.aehxpn()
            };
        }

        /// <summary>
        /// On success the message is reset to null; on failure it holds the text from jhbvne.
        /// </summary>
        internal static bool CheckPlatform(string key, lqgtsn product, out string message)
        {
            lqgtsu rules = new lqgtsu(new lqguco(key, product));
            if ((!rules.jhbvne(product, out message) ? 0 : 1) == 0)
            {
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Same shape as CheckPlatform, using jhbvng for the version rule.
        /// </summary>
        internal static bool CheckVersion(string key, lqgtsn product, out string message)
        {
            lqgtsu rules = new lqgtsu(new lqguco(key, product));
            if ((!rules.jhbvng(product, out message) ? 0 : 1) == 0)
            {
                return false;
            }
            message = null;
            return true;
        }

        /// <summary>
        /// Returns the rule result directly, passing the product's xxfxdq value and the product.
        /// </summary>
        internal static bool HasUnsupportedFeature(string key, lqgtsn product)
        {
            lqgtsu rules = new lqgtsu(new lqguco(key, product));
            return rules.jhbvni(product.xxfxdq, product);
        }

        internal static bool HasUnsupportedEdition(string key, lqgtsn product)
        {
            lqgtsu rules = new lqgtsu(new lqguco(key, product));
            return rules.jhbvnk(product.xxfxdq, product);
        }

        internal static void ApplyLicense(string key, lqgtsn product)
        {
            lqgubt.udqqit(key, product);
        }

        /// <summary>
        /// Does exactly what ApplyLicense does: forwards to udqqit with the same arguments.
        /// </summary>
        internal static void ApplyLicenseKey(string key, lqgtsn product)
        {
            lqgubt.udqqit(key, product);
        }

        /// <summary>
        /// Only null or empty counts as missing, so a whitespace-only key passes here and fails in
        /// a later check.
        /// </summary>
        private static bool IsKeyMissing(string key, lqgtsn product, out string message)
        {
            if (string.IsNullOrEmpty(key))
            {
                message = lqguci.owqkdm(product);
                return true;
            }
            message = null;
            return false;
        }

        private static bool IsProductMismatch(lqgtsn product, lqgudb keyType, out string message)
        {
            // A mismatch is reported when qedjys returns false, and its message is passed through.
            return (lqgubu.qedjys(product, keyType, out message) ? 1 : 0) == 0;
        }

        /// <summary>
        /// A true result from qedjyt means failure. A blank message is replaced with a built error
        /// using the key's type. A LicensingException also counts as failure, and its text is used
        /// only when no message was already set; other exceptions propagate.
        /// </summary>
        private static bool FailsKeyTypeCheck(string key, lqgtsn product, lqgudb keyType, out string message)
        {
            message = null;
            try
            {
                if (lqgubu.qedjyt(key, product, keyType, out message))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildErrorMessage(product, "", keyType);
                    }
                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildErrorMessage(product, ex.Message, keyType);
                }
                return true;
            }
            return false;
        }

        private static bool FailsDevelopmentCheck(string key, out string message)
        {
            bool flag = lqgucq.ceheyq();
            // Fails only when aehxpj returns true for the key and ceheyq returns true, so the flag
            // passed to owqkdu is always true here.
            if ((lqguco.aehxpj(key) ? 0 : 1) == 0 && (!flag ? 0 : 1) == 0)
            {
                message = lqguci.owqkdu(new bool?(flag));
                return true;
            }
            message = null;
            return false;
        }

        private static bool FailsUsageCheck(string key, lqgtsn product, out string message)
        {
            return lqgubv.ynipwb(key, product, out message);
        }

        /// <summary>
        /// sovsnp keys take the trial path. Other keys fail when ctlnuj or tcivjh returns false;
        /// tcivjh runs only after ctlnuj passes. Default messages use rgyjnq rather than the key's
        /// own type.
        /// </summary>
        private static bool FailsDeploymentCheck(string key, lqgtsn product, lqgudb keyType, out string message)
        {
            message = null;
            if (keyType == lqgudb.sovsnp)
            {
                return FailsTrialCheck(key, product, out message);
            }
            try
            {
                if (!lqgtsv.ctlnuj(key, product, out message) || !lqguas.tcivjh(key, product))
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = BuildErrorMessage(product, "", lqgudb.rgyjnq);
                    }
                    return true;
                }
            }
            catch (IronSoftware.Exceptions.LicensingException ex)
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = BuildErrorMessage(product, ex.Message, lqgudb.rgyjnq);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A failed aehxoy check gives a message built from its status. Otherwise the expiry check
        /// decides. A LicensingException is turned into a failure message for the sovsnp type.
        /// </summary>
        internal static bool FailsTrialCheck(string key, lqgtsn product, out string message)
        {
            bool result = false;
            message = null;
            try
            {
                lqguco license = new lqguco(key, product);
                lqgudd status;
                if (!license.aehxoy(out status, null))
                {
                    message = BuildTrialMessage(product, status);
                    result = true;
                }
                else
                {
                    result = FailsExpiryCheck(license, product, out message);
                }
            }
            catch (IronSoftware.Exceptions.LicensingException ex)
            {
                message = BuildErrorMessage(product, ex.Message, lqgudb.sovsnp);
                return true;
            }
            return result;
        }

        /// <summary>
        /// Returns a reason and message pair: one pair for phmdnz, and a shared pair for every
        /// other status.
        /// </summary>
        internal static ValueTuple<string, string> GetTrialTexts(lqgudd status)
        {
            if (status != lqgudd.phmdnz)
            {
                return new ValueTuple<string, string>(lqgugw.ohwepe(193026), lqgugw.ohwepe(193033));
            }
            return new ValueTuple<string, string>(lqgugw.ohwepe(193265), lqgugw.ohwepe(193268));
        }

        private static string GetTrialMessage(lqgudd status)
        {
            return GetTrialTexts(status).Item2;
        }

        /// <summary>
        /// Maps a reason text back to a status. Because every status other than phmdnz shares one
        /// pair, text matching that pair always yields phmdnx.
        /// </summary>
        internal static bool TryParseTrialStatus(string text, out lqgudd status)
        {
            status = default(lqgudd);
            if (text == GetTrialTexts(lqgudd.phmdnz).Item1)
            {
                status = lqgudd.phmdnz;
                return true;
            }
            if (text == GetTrialTexts(lqgudd.phmdnx).Item1)
            {
                status = lqgudd.phmdnx;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The default status gives a generic rgyjnq error. phmdnz logs its text and builds a
        /// sovsnp-type message from a fixed reason joined to that text. Any other status logs its
        /// text and passes it to owqkdp.
        /// </summary>
        internal static string BuildTrialMessage(lqgtsn product, lqgudd status)
        {
            if (status == default(lqgudd))
            {
                return BuildErrorMessage(product, "", lqgudb.rgyjnq);
            }
            if (status == lqgudd.phmdnz)
            {
                string text = GetTrialMessage(status);
                string reason = lqgugw.ohwepe(193244);
                IronSoftware.Logger.Log(text, ConsoleColor.DarkYellow);
                return lqguci.owqkdo(product, lqgudb.sovsnp, reason + lqgugw.ohwepe(192952) + text, lqgugw.ohwepe(192957));
            }
            string text2 = GetTrialMessage(status);
            IronSoftware.Logger.Log(text2, ConsoleColor.DarkYellow);
            return lqguci.owqkdp(product, text2);
        }

        internal static bool FailsExpiryCheck(lqguco license, lqgtsn product, out string message)
        {
            message = null;
            // The license counts as failing only when aehxpo returns true for the product's xxfxdq
            // value; otherwise false is returned with a null message.
            if ((!license.aehxpo(product.xxfxdq) ? 0 : 1) == 0)
            {
                return false;
            }
            string text;
            // Both texts include the product name, phmdnw and a formatted phmdoh value. When
            // phmdoi is false, the text also includes xxfxdw; when it is true, it includes xxfxdt.
            if ((!license.phmdoi ? 0 : 1) == 0)
            {
                text = string.Concat(new string[]
                {
                    product.xxfxdr,
                    lqgugw.ohwepe(192610),
                    license.phmdnw,
                    lqgugw.ohwepe(192586),
                    string.Format(lqgugw.ohwepe(192600), license.phmdoh),
                    lqgugw.ohwepe(192512),
                    product.xxfxdr,
                    lqgugw.ohwepe(192749),
                    product.xxfxdw,
                    lqgugw.ohwepe(192765)
                });
            }
            else
            {
                text = string.Concat(new string[]
                {
                    product.xxfxdr,
                    lqgugw.ohwepe(192652),
                    license.phmdnw,
                    lqgugw.ohwepe(192586),
                    string.Format(lqgugw.ohwepe(194411), license.phmdoh),
                    lqgugw.ohwepe(194429),
                    product.xxfxdt,
                    lqgugw.ohwepe(194379)
                });
            }
            string text2 = text;
            message = lqguci.owqkdo(product, lqgudb.sovsnp, text2, null);
            IronSoftware.Logger.Log(lqgugw.ohwepe(194317), ConsoleColor.DarkYellow);
            return true;
        }

        /// <summary>
        /// ntnttv signals failure by throwing LicensingException, whose text becomes the message.
        /// Any other exception propagates to the caller.
        /// </summary>
        private static bool FailsLicenseRules(string key, lqgtsn product, out string message)
        {
            bool result;
            try
            {
                lqgtuo.ntnttv(key, product);
                message = null;
                result = false;
            }
            catch (IronSoftware.Exceptions.LicensingException ex)
            {
                message = ex.Message;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// A non-blank detail is wrapped between two fixed strings; a blank detail gives an empty
        /// string. The raw detail, not the wrapped text, is compared with a fixed value: a match
        /// goes to owqkdq, and anything else goes to owqkdo with the key type.
        /// </summary>
        private static string BuildErrorMessage(lqgtsn product, string detail = "", lqgudb keyType = lqgudb.rgyjnq)
        {
            string wrapped = ((!string.IsNullOrWhiteSpace(detail) ? 0 : 1) == 0) ? (lqgugw.ohwepe(194549) + detail + lqgugw.ohwepe(194559)) : "";
            if (detail != lqgugw.ohwepe(194496))
            {
                return lqguci.owqkdo(product, keyType, wrapped, null);
            }
            return lqguci.owqkdq(product, wrapped);
        }

    }
}

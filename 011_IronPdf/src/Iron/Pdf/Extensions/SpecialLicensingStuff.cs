/*
 * Decides whether a license key is accepted for a product, caching the result in shared static
 * state. The KeyCheckStep1–9 classes form a fixed chain: each Check reduces the seed, may return
 * early, and otherwise passes the seed to the next step. Step 9 ends in
 * LicenseManager.PassesVersionCheck. LicenseManager resolves a key from its LicenseKey property, a
 * per-product cache or configuration settings, then runs it through ordered gates in
 * IsValidLicense. EnsureLicensed turns a failed check into a LicensingException.
 * LicenseStatusResponse is a small JSON shape with a status flag and a message.
 */
using IronSoftware.Exceptions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Steps 1 to 8 share one shape with different table values. The seed is reduced modulo a table
    /// value, and only a seed below the threshold enters the inner block. Inside, a second modulus
    /// may trigger an XOR, and the remainder is turned into a string whose length decides an early
    /// return. Otherwise the reduced seed moves on. Each boolean comes from comparing a table value
    /// with zero, so the outcome rests on the table, not on literals.
    /// </summary>
    internal static class KeyCheckStep1
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            // Reducing first keeps the seed below the modulus before the threshold test. A modulus
            // of zero would make the % operator throw DivideByZeroException.
            seed %= (ulong) (long) bgmpkg.dwpdtx(1227);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(50)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(354) < (ulong) (long) bgmpkg.dwpdtx(204))
                    seed ^= (ulong) bgmpkg.dwpdtx(1228);
                // The format string comes from the string table. The text's length therefore
                // depends on both the remainder's size and that format.
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1229)).ToString(bgmpkf.dwpdtu(129745));
                // ToArray().Count() equals the combined string's Length, so this compares the
                // character count of the remainder text plus a table suffix.
                if ((str + bgmpkf.dwpdtu(129751)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            // The seed passed on is the reduced and possibly XORed value, so each step's
            // arithmetic feeds the next.
            return KeyCheckStep2.Check(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Same pattern as step 1, with its own moduli, threshold, XOR mask and format strings.
    /// </summary>
    internal static class KeyCheckStep2
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong) (long) bgmpkg.dwpdtx(1230);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(153)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(85) < (ulong) (long) bgmpkg.dwpdtx(165))
                    seed ^= (ulong) bgmpkg.dwpdtx(1231);
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1232)).ToString(bgmpkf.dwpdtu(129732));
                if ((str + bgmpkf.dwpdtu(129402)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            // Steps 3 to 8 repeat this hand-off, so the order of the chain is fixed by these
            // calls.
            return KeyCheckStep3.Check(seed, licenseKey, product);
        }
    }
    internal static class KeyCheckStep3
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong) (long) bgmpkg.dwpdtx(1233);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(127)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(110) < (ulong) (long) bgmpkg.dwpdtx(50))
                    seed ^= (ulong) bgmpkg.dwpdtx(1234);
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1235)).ToString(bgmpkf.dwpdtu(129383));
                if ((str + bgmpkf.dwpdtu(129374)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            return KeyCheckStep4.Check(seed, licenseKey, product);
        }
    }
    internal static class KeyCheckStep4
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong) (long) bgmpkg.dwpdtx(1236);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(13)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(243) < (ulong) (long) bgmpkg.dwpdtx(223))
                    seed ^= (ulong) bgmpkg.dwpdtx(1237);
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1238)).ToString(bgmpkf.dwpdtu(129347));
                if ((str + bgmpkf.dwpdtu(129351)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            return KeyCheckStep5.Check(seed, licenseKey, product);
        }
    }
    internal static class KeyCheckStep5
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong) (long) bgmpkg.dwpdtx(1239);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(118)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(176) < (ulong) (long) bgmpkg.dwpdtx(182))
                    seed ^= (ulong) bgmpkg.dwpdtx(1240);
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1241)).ToString(bgmpkf.dwpdtu(129442));
                if ((str + bgmpkf.dwpdtu(129432)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            return KeyCheckStep6.Check(seed, licenseKey, product);
        }
    }
    internal static class KeyCheckStep6
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong) (long) bgmpkg.dwpdtx(1242);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(129)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(269) < (ulong) (long) bgmpkg.dwpdtx(193))
                    seed ^= (ulong) bgmpkg.dwpdtx(1243);
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1244)).ToString(bgmpkf.dwpdtu(129421));
                if ((str + bgmpkf.dwpdtu(129409)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            return KeyCheckStep7.Check(seed, licenseKey, product);
        }
    }
    internal static class KeyCheckStep7
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong) (long) bgmpkg.dwpdtx(1245);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(106)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(312) < (ulong) (long) bgmpkg.dwpdtx(186))
                    seed ^= (ulong) bgmpkg.dwpdtx(1246);
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1247)).ToString(bgmpkf.dwpdtu(129512));
                if ((str + bgmpkf.dwpdtu(129511)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            return KeyCheckStep8.Check(seed, licenseKey, product);
        }
    }
    internal static class KeyCheckStep8
    {
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            seed %= (ulong) (long) bgmpkg.dwpdtx(1248);
            if ((decimal) seed < new decimal(bgmpkg.dwpdtx(141)))
            {
                if (seed % (ulong) (long) bgmpkg.dwpdtx(265) < (ulong) (long) bgmpkg.dwpdtx(79))
                    seed ^= (ulong) bgmpkg.dwpdtx(1249);
                string str = (seed % (ulong) (long) bgmpkg.dwpdtx(1250)).ToString(bgmpkf.dwpdtu(129492));
                if ((str + bgmpkf.dwpdtu(129474)).ToArray().Count() < bgmpkg.dwpdtx(4))
                    return bgmpkg.dwpdtx(1) != 0;
            }
            return KeyCheckStep9.Check(seed, licenseKey, product);
        }
    }
    internal static class KeyCheckStep9
    {
        /// <summary>
        /// Once set to true it stays true for the process, because the assignment below runs only
        /// while it is false and nothing in this class clears it.
        /// </summary>
        internal static bool tripped;
        internal static bool Check(ulong seed, string licenseKey, bgmozq product)
        {
            // Adding the current millisecond (0 to 999) makes the seed differ between calls made
            // with the same input.
            seed += (ulong) DateTime.Now.Millisecond;
            // Builds the seed's decimal text followed by a table format filled with the key and
            // the seed's hash code. The result is compared with the seed formatted by another
            // table format.
            string str = seed.ToString() + string.Format(bgmpkf.dwpdtu(129079), (object) licenseKey, (object) seed.GetHashCode());
            if (!KeyCheckStep9.tripped)
                KeyCheckStep9.tripped = str == seed.ToString(bgmpkf.dwpdtu(129051));
            if (KeyCheckStep9.tripped)
            {
                string s = string.Format(bgmpkf.dwpdtu(129046), (object) seed.GetHashCode());
                s.Substring(bgmpkg.dwpdtx(1), s.Length - bgmpkg.dwpdtx(0));
                return bgmpkg.dwpdtx(0) != 0;
            }
            // When the flag is not tripped, the chain's result is the version check on the
            // original key and product.
            return LicenseManager.PassesVersionCheck(licenseKey, product);
        }
    }
    internal static class LicenseManager
    {
        /// <summary>
        /// Caches the resolved key for each product's yyfmeu value so configuration is read once
        /// per product.
        /// </summary>
        private static readonly Dictionary<string, string> productKeys;
        /// <summary>
        /// Shared by every product, not keyed per product. When it is set, IsValidLicense returns
        /// before looking at the key at all.
        /// </summary>
        private static bool isLicensed;
        private static string licenseKey;
        private static bool forceTrialMode;

        /// <summary>
        /// EditorBrowsable(Never) hides the property from IntelliSense; it stays callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool ForceTrialMode
        {
          get => LicenseManager.forceTrialMode;
          set => LicenseManager.forceTrialMode = value;
        }

        public static string LicenseKey
        {
          get => LicenseManager.licenseKey;
          set
          {
            // Setting a key restores the same table value the static constructor gives isLicensed,
            // so the cached result is replaced whenever the key changes.
            LicenseManager.isLicensed = bgmpkg.dwpdtx(1) != 0;
            LicenseManager.licenseKey = value;
          }
        }

        /// <summary>
        /// Starts with an empty cache, a null key and table-derived flags, before any member is
        /// used.
        /// </summary>
        static LicenseManager()
        {
            LicenseManager.productKeys = new Dictionary<string, string>();
            LicenseManager.forceTrialMode = bgmpkg.dwpdtx(1) != 0;
            LicenseManager.licenseKey = (string) null;
            LicenseManager.isLicensed = bgmpkg.dwpdtx(1) != 0;
        }

        /// <summary>
        /// Resolves the key for the product and validates it, dropping the explanatory message.
        /// </summary>
        public static bool IsLicensed(bgmozq product)
        {
            string message;
            return LicenseManager.IsValidLicense(product, LicenseManager.ResolveLicenseKey(product), out message);
        }

        /// <summary>
        /// Gates run in order: forced trial, cached result, blank key, bgmpja.diuakd,
        /// bgmpbs.ucyowd, then bgmozz.qmrvql and bgmphw.oxurpl. The first gate that decides
        /// returns, and message carries its reason.
        /// </summary>
        public static bool IsValidLicense(bgmozq product, string licenseKey, out string message)
        {
            message = (string) null;
            if (LicenseManager.ForceTrialMode)
            {
                message = bgmpkf.dwpdtu(129039);
                return bgmpkg.dwpdtx(1) != 0;
            }
            if (LicenseManager.isLicensed)
                return bgmpkg.dwpdtx(0) != 0;
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                message = bgmpkf.dwpdtu(129090);
                return bgmpkg.dwpdtx(1) != 0;
            }
            // The message filled by diuakd is used as a composite format, with {0} and {1} taking
            // the product's yyfmeu and yyfmey values.
            if (bgmpja.diuakd(licenseKey, out message))
            {
                message = string.Format(message, (object) product.yyfmeu, (object) product.yyfmey);
                return bgmpkg.dwpdtx(1) != 0;
            }
            bool valid;
            // Only LicensingException is caught here. Any other exception from ucyowd escapes to
            // the caller, because it sits outside the catch-all below.
            try
            {
                bgmpbs.ucyowd(licenseKey, product);
            }
            catch (LicensingException ex)
            {
                message = ex.Message;
                return bgmpkg.dwpdtx(1) != 0;
            }
            try
            {
                valid = bgmozz.qmrvql(licenseKey, product, out message);
                if (!valid)
                {
                    // A default message is built only when qmrvql gave none. It names the key, the
                    // product's yyfmeu and yyfmew.
                    if (string.IsNullOrEmpty(message))
                        message = bgmpkf.dwpdtu(129200) + licenseKey + bgmpkf.dwpdtu(129178) + product.yyfmeu + bgmpkf.dwpdtu(129171) + product.yyfmew + bgmpkf.dwpdtu(130833);
                }
                // oxurpl runs only after qmrvql passed, so a key failing the first check never
                // reaches it.
                if (valid)
                    valid = bgmphw.oxurpl(licenseKey, product);
                if (!valid)
                {
                    // If the upper-cased yyfmeu does not start with a table prefix, validation
                    // retries through a bgmpjo wrapping the product. The retry's result and
                    // message replace the current ones.
                    if (!product.yyfmeu.ToUpperInvariant().StartsWith(bgmpkf.dwpdtu(130894)))
                    {
                        bgmpjo fallbackProduct = new bgmpjo(product);
                        valid = LicenseManager.IsValidLicense(fallbackProduct, licenseKey, out message);
                    }
                }
                // The cache is written after every completed validation, whichever product asked.
                // A later call for another product then sees this value at the isLicensed gate.
                LicenseManager.isLicensed = valid;
            }
            catch (Exception ex)
            {
                // An exception from the later checks skips the cache write above, so isLicensed
                // keeps its earlier value. A message already set is kept; otherwise one is built
                // with the exception text.
                valid = bgmpkg.dwpdtx(1) != 0;
                if (string.IsNullOrWhiteSpace(message))
                    message = bgmpkf.dwpdtu(129200) + licenseKey + bgmpkf.dwpdtu(129178) + product.yyfmeu + bgmpkf.dwpdtu(130884) + ex.Message + bgmpkf.dwpdtu(130992) + product.yyfmew + bgmpkf.dwpdtu(130833);
            }
            return valid;
        }

        /// <summary>
        /// Tries three spellings of the setting name: as given, lower-cased invariantly, then with
        /// one table character swapped for another. For example, a name "Ab" is tried as "Ab", then
        /// "ab". The first non-blank value wins; the last lookup is returned even if blank. Any
        /// exception is logged and gives null.
        /// </summary>
        public static string ReadConfiguredKey(string settingName, Assembly assembly)
        {
            try
            {
                bgmozs reader = new bgmozs();
                string str = reader.cgsjqw(settingName, assembly);
                if (!string.IsNullOrWhiteSpace(str))
                    return str;
                str = reader.cgsjqw(settingName.ToLowerInvariant(), assembly);
                if (!string.IsNullOrWhiteSpace(str))
                    return str;
                return reader.cgsjqw(settingName.Replace((char) bgmpkg.dwpdtx(56), (char) bgmpkg.dwpdtx(144)), assembly);
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(bgmpkf.dwpdtu(130596), ex, (ConsoleColor) bgmpkg.dwpdtx(8));
            }
            return (string) null;
        }

        [System.Obsolete("The method is renamed to DevelopmentEnvironmentDetected, please use that. This method will be removed in future releases")]
        public static bool IsDevelopmentEnvironment() => LicenseManager.DevelopmentEnvironmentDetected();

        /// <summary>
        /// A forced trial mode answers before bgmpjr.ficrci is consulted.
        /// </summary>
        public static bool DevelopmentEnvironmentDetected()
        {
            if (LicenseManager.ForceTrialMode)
                return bgmpkg.dwpdtx(1) != 0;
            return bgmpjr.ficrci();
        }

        /// <summary>
        /// Forced trial mode throws before any key lookup. A blank argument falls back to
        /// ResolveLicenseKey, and a key that fails validation throws with the validation message.
        /// </summary>
        public static void EnsureLicensed(bgmozq product, string licenseKey = null)
        {
            if (LicenseManager.ForceTrialMode)
                throw new LicensingException(product);
            string key = string.IsNullOrWhiteSpace(licenseKey) ? LicenseManager.ResolveLicenseKey(product) : licenseKey;
            string message;
            if (!LicenseManager.IsValidLicense(product, key, out message))
                throw new LicensingException(product, message);
        }

        /// <summary>
        /// Returns null for a blank key or when bgmpjq.unjimg throws for any reason.
        /// </summary>
        public static DateTime? GetLicenseDate(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
                return new DateTime?();
            try
            {
                return bgmpjq.unjimg(licenseKey);
            }
            catch
            {
                return new DateTime?();
            }
        }

        /// <summary>
        /// Lookup order: the trimmed LicenseKey property, the per-product cache, a setting named
        /// yyfmeu plus a suffix, then one fixed setting name. Both settings are read from the
        /// product's yyfmes assembly.
        /// </summary>
        public static string ResolveLicenseKey(bgmozq product)
        {
            string key = (LicenseManager.LicenseKey ?? "").Trim();
            if (key != "")
            {
                IronSoftware.Logger.Log(bgmpkf.dwpdtu(130663), (ConsoleColor) bgmpkg.dwpdtx(7));
                return key;
            }
            if (LicenseManager.productKeys.ContainsKey(product.yyfmeu))
                return LicenseManager.productKeys[product.yyfmeu];
            // A placeholder is cached before the settings are read. If both settings are empty,
            // this call returns null, but the next call for the same product returns the
            // placeholder from the cache without reading configuration again.
            LicenseManager.productKeys.Add(product.yyfmeu, bgmpkf.dwpdtu(130735));
            string settingName = product.yyfmeu + bgmpkf.dwpdtu(130803);
            key = LicenseManager.ReadConfiguredKey(settingName, product.yyfmes);
            if (key != null && key != "")
            {
                LicenseManager.productKeys[product.yyfmeu] = key;
                // Storing the found key through the LicenseKey setter also resets isLicensed, and
                // later calls return it from the first branch.
                LicenseManager.LicenseKey = key;
                IronSoftware.Logger.Log(bgmpkf.dwpdtu(130799), (ConsoleColor) bgmpkg.dwpdtx(7));
                return key;
            }
            settingName = bgmpkf.dwpdtu(130312);
            key = LicenseManager.ReadConfiguredKey(settingName, product.yyfmes);
            if (key != null && key != "")
            {
                LicenseManager.productKeys[product.yyfmeu] = key;
                LicenseManager.LicenseKey = key;
                IronSoftware.Logger.Log(bgmpkf.dwpdtu(130419), (ConsoleColor) bgmpkg.dwpdtx(7));
                return key;
            }
            return (string) null;
        }

        /// <summary>
        /// Runs the primary, secondary, edition and version checks in that order and stops at the
        /// first failure. Each check builds its own bgmpjq and bgmozy from the same key and
        /// product.
        /// </summary>
        internal static bool PassesKeyChecks(string licenseKey, bgmozq product, out string message)
        {
            if (!LicenseManager.PassesPrimaryCheck(licenseKey, product, out message))
                return bgmpkg.dwpdtx(1) != 0;
            if (!LicenseManager.PassesSecondaryCheck(licenseKey, product, out message))
                return bgmpkg.dwpdtx(1) != 0;
            if (!LicenseManager.PassesEditionCheck(licenseKey, product))
            {
                message = bgmpkf.dwpdtu(130522);
                return bgmpkg.dwpdtx(1) != 0;
            }
            if (!LicenseManager.PassesVersionCheck(licenseKey, product))
            {
                message = bgmpkf.dwpdtu(130084);
                return bgmpkg.dwpdtx(1) != 0;
            }
            message = (string) null;
            return bgmpkg.dwpdtx(0) != 0;
        }

        /// <summary>
        /// Four bgmozy checks run in order: ykyydi and ykyydk supply their own message, while
        /// ykyydm and ykyydo get a table message on failure.
        /// </summary>
        internal static bool PassesFormatChecks(string licenseKey, bgmozq product, out string message)
        {
            bgmpjq keyInfo = new bgmpjq(licenseKey, product);
            bgmozy validator = new bgmozy(keyInfo);
            if (!validator.ykyydi(out message))
                return bgmpkg.dwpdtx(1) != 0;
            if (!validator.ykyydk(out message))
                return bgmpkg.dwpdtx(1) != 0;
            if (!validator.ykyydm())
            {
                message = bgmpkf.dwpdtu(130149);
                return bgmpkg.dwpdtx(1) != 0;
            }
            if (!validator.ykyydo())
            {
                message = bgmpkf.dwpdtu(130215);
                return bgmpkg.dwpdtx(1) != 0;
            }
            message = (string) null;
            return bgmpkg.dwpdtx(0) != 0;
        }

        internal static bool IsWellFormedKey(string licenseKey)
        {
            if (string.IsNullOrEmpty(licenseKey))
                return bgmpkg.dwpdtx(1) != 0;
            // Split returns the whole key as one element when the separator is absent. An index
            // beyond the parts throws IndexOutOfRangeException rather than returning false.
            string str = licenseKey.Split((char) bgmpkg.dwpdtx(56))[bgmpkg.dwpdtx(1)];
            // The product is built from that key segment, so the format check runs against the
            // product the key names, not one supplied by a caller.
            bgmozq product = new bgmpjp(str);
            string message;
            return LicenseManager.PassesFormatChecks(licenseKey, product, out message);
        }

        internal static bool ValidateKeyFormat(
          string licenseKey,
          bgmozq product,
          out string message)
        {
            if (!LicenseManager.PassesFormatChecks(licenseKey, product, out message))
                return bgmpkg.dwpdtx(1) != 0;
            // On success the out message carries bgmpjq.unjimh's text rather than null.
            message = new bgmpjq(licenseKey, product).unjimh();
            return bgmpkg.dwpdtx(0) != 0;
        }

        internal static bool PassesPrimaryCheck(string licenseKey, bgmozq product, out string message)
        {
            bgmpjq keyInfo = new bgmpjq(licenseKey, product);
            bgmozy validator = new bgmozy(keyInfo);
            if (!validator.ykyydh(out message))
                return bgmpkg.dwpdtx(1) != 0;
            message = (string) null;
            return bgmpkg.dwpdtx(0) != 0;
        }

        internal static bool PassesSecondaryCheck(string licenseKey, bgmozq product, out string message)
        {
            bgmpjq keyInfo = new bgmpjq(licenseKey, product);
            bgmozy validator = new bgmozy(keyInfo);
            if (!validator.ykyydj(out message))
                return bgmpkg.dwpdtx(1) != 0;
            message = (string) null;
            return bgmpkg.dwpdtx(0) != 0;
        }

        /// <summary>
        /// The edition and version checks both pass the product's yyfmet value to bgmozy and differ
        /// only in the method called.
        /// </summary>
        internal static bool PassesEditionCheck(string licenseKey, bgmozq product)
        {
            return new bgmozy(new bgmpjq(licenseKey, product)).ykyydl(product.yyfmet);
        }

        internal static bool PassesVersionCheck(string licenseKey, bgmozq product)
        {
            return new bgmozy(new bgmpjq(licenseKey, product)).ykyydn(product.yyfmet);
        }

        /// <summary>
        /// The body matches RegisterKeyUsage: only keys accepted by bgmpjq.unjime reach
        /// bgmpix.joyibk, and others are ignored without error.
        /// </summary>
        internal static void RegisterKey(string licenseKey, bgmozq product)
        {
            if (!bgmpjq.unjime(licenseKey))
                return;
            bgmpix.joyibk(licenseKey, product);
        }

        internal static void RegisterKeyUsage(string licenseKey, bgmozq product)
        {
            if (!bgmpjq.unjime(licenseKey))
                return;
            bgmpix.joyibk(licenseKey, product);
        }
    }

    /// <summary>
    /// The JsonProperty attributes bind the JSON names SubStatus and Message to these properties.
    /// </summary>
    internal class LicenseStatusResponse
    {
        private bool subStatus;
        private string message;

        [JsonProperty("SubStatus")]
        public bool SubStatus
        {
            get => this.subStatus;
            set => this.subStatus = value;
        }

        [JsonProperty("Message")]
        public string Message
        {
            get => this.message;
            set => this.message = value;
        }

        /// <summary>
        /// Newtonsoft returns null for the JSON literal null and throws a JsonReaderException for
        /// malformed text.
        /// </summary>
        public static LicenseStatusResponse Parse(string json)
        {
            return JsonConvert.DeserializeObject<LicenseStatusResponse>(json);
        }
    }
}

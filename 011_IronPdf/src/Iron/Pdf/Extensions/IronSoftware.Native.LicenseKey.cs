/*
 * Parses and checks a license key string split on a delimiter character and exposes its fields by
 * position, counting from both ends. The constructor rejects null or empty keys, then Validate
 * normalizes the key, checks that it starts with a product prefix taken from the supplied hsuhwh
 * data (or from the key's own first part when that data is null) or with a second fixed prefix,
 * and checks a minimum part count. Each failure is logged and raised as LicensingException.
 * TryCreate turns any exception into null, and the static helpers read type, count and expiration
 * from a raw key without the prefix check.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using IronSoftware.Exceptions;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Every field is readonly and set once in the constructor, so an instance exists only for a
    /// key that passed Validate and whose expiration date parsed.
    /// </summary>
    class LicenseKey
    {
        readonly string key;
        readonly hsuhwh keyData;
        readonly string product;
        readonly string secondPart;
        readonly string thirdPart;
        readonly string reversedMiddle;
        readonly string fourthFromEnd;
        readonly string licenseType;
        readonly string licenseCountText;
        readonly string expirationDateText;
        readonly DateTime expirationDate;
        public string Key => key;
        public hsuhwh KeyData => keyData;
        public string Product => product;
        public string SecondPart => secondPart;
        public string ThirdPart => thirdPart;
        public string ReversedMiddle => reversedMiddle;
        public string FourthFromEnd => fourthFromEnd;
        public string LicenseType => licenseType;
        public string LicenseCountText => licenseCountText;
        public string ExpirationDateText => expirationDateText;
        public DateTime ExpirationDate => expirationDate;
        /// <summary>
        /// Both markers are searched for in LicenseCountText by CheckFeatures.
        /// </summary>
        static readonly string FirstFeatureMarker = hsuigw.kkdmsv(169489);
        static readonly string SecondFeatureMarker = hsuigw.kkdmsv(169702);
        public static readonly string CountedTypePrefix = hsuigw.kkdmsv(169716);
        public static readonly string SecondTypePrefix = hsuigw.kkdmsv(169682);
        public static readonly string FirstTypePrefix = hsuigw.kkdmsv(169643);
        public bool HasFirstType => LicenseType.StartsWith(FirstTypePrefix, ((StringComparison)hsuigx.kkdmsy(5)));
        public bool HasCountedType => LicenseType.StartsWith(CountedTypePrefix, ((StringComparison)hsuigx.kkdmsy(5)));
        public bool HasSecondType => LicenseType.StartsWith(SecondTypePrefix, ((StringComparison)hsuigx.kkdmsy(5)));
        /// <summary>
        /// Only counted types parse LicenseCountText; other types return a fixed value, and
        /// ParseCount gives -1 when its pattern does not match.
        /// </summary>
        public int LicenseCount { get { if (HasCountedType) return ParseCount(LicenseCountText); return hsuigx.kkdmsy(1); } }
        public bool HasFeatures => CheckFeatures();
        public LicenseKey(string licenseKey, hsuhwh licenseKeyData)
        {
            // Verify parameters
            if (string.IsNullOrEmpty(licenseKey))
            {
                string message = hsuigw.kkdmsv(92762);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
            // Fields are assigned only after Validate returns, so a failing key throws before any
            // field is set.
            var keyDecoded = Validate(licenseKey, licenseKeyData);
            var keyParts = keyDecoded.Split((char)hsuigx.kkdmsy(109));
            // Set values
            key = licenseKey;
            keyData = licenseKeyData;
            product = keyParts[hsuigx.kkdmsy(1)];
            secondPart = keyParts[hsuigx.kkdmsy(0)];
            thirdPart = keyParts[hsuigx.kkdmsy(5)];
            // Takes the middle parts between fixed offsets from each end, joins them with a fixed
            // string and reverses the characters of the joined text, not the order of the parts.
            reversedMiddle = new String(string.Join(hsuigw.kkdmsv(92701), keyParts.Skip(hsuigx.kkdmsy(4)).Take(keyParts.Length - hsuigx.kkdmsy(65))).Reverse().ToArray());
            // These fields count back from the end, so a key with extra middle parts still maps
            // its trailing fields to the same values.
            fourthFromEnd = keyParts[keyParts.Length - hsuigx.kkdmsy(8)];
            licenseType = keyParts[keyParts.Length - hsuigx.kkdmsy(4)];
            licenseCountText = keyParts[keyParts.Length - hsuigx.kkdmsy(5)];
            expirationDateText = keyParts[keyParts.Length - hsuigx.kkdmsy(0)];
            // A date that fails to parse throws LicensingException from here, so construction
            // fails as a whole.
            expirationDate = ParseExpirationDate(ExpirationDateText);
        }
        public static LicenseKey TryCreate(string licenseKey, hsuhwh licenseKeyData)
        {
            // Any exception, whether from validation, indexing or date parsing, is logged with its
            // message and becomes a null result that callers must check.
            try { return new LicenseKey(licenseKey, licenseKeyData); }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log(hsuigw.kkdmsv(92912) + ex.Message + hsuigw.kkdmsv(92822), ConsoleColor.DarkYellow);
            }
            return null;
        }
        public static bool IsCountedType(string licenseKey)
        {
            // A null key or one equal to a fixed string returns false, and so does a normalized
            // key with too few parts.
            if (licenseKey == null || licenseKey == hsuigw.kkdmsv(69)) return false;
            licenseKey = Normalize(licenseKey);
            var keyParts = licenseKey.Split((char)hsuigx.kkdmsy(109));
            if (keyParts.Length < hsuigx.kkdmsy(64)) return false;
            var licenseTypeStr = keyParts[keyParts.Length - hsuigx.kkdmsy(4)];
            return licenseTypeStr.StartsWith(CountedTypePrefix, ((StringComparison)hsuigx.kkdmsy(5)));
        }
        public static int GetLicenseCount(string licenseKey)
        {
            // Null, a fixed string, or too few parts gives a fixed count; otherwise ParseCount
            // runs and may return -1.
            if (licenseKey == null || licenseKey == hsuigw.kkdmsv(69)) return hsuigx.kkdmsy(1);
            licenseKey = Normalize(licenseKey);
            var keyParts = licenseKey.Split((char)hsuigx.kkdmsy(109));
            if (keyParts.Length < hsuigx.kkdmsy(64)) return hsuigx.kkdmsy(1);
            var numLicensesStr = keyParts[keyParts.Length - hsuigx.kkdmsy(5)];
            return ParseCount(numLicensesStr);
        }
        public static DateTime? GetExpirationDate(string licenseKey)
        {
            // Invalid or short keys give a null DateTime?, but a malformed date part still throws
            // LicensingException from ParseExpirationDate.
            if (licenseKey == null || licenseKey == hsuigw.kkdmsv(69)) return new DateTime?();
            licenseKey = Normalize(licenseKey);
            var keyParts = licenseKey.Split((char)hsuigx.kkdmsy(109));
            if (keyParts.Length < hsuigx.kkdmsy(64)) return new DateTime?();
            var expirationDateString = keyParts[keyParts.Length - hsuigx.kkdmsy(0)];
            return ParseExpirationDate(expirationDateString);
        }
        /// <summary>
        /// The final flag takes one value when the key is not a counted type and its expiration
        /// precedes KeyData's time; for non-counted keys KeyData is dereferenced, so a key built
        /// with null data throws NullReferenceException here.
        /// </summary>
        public string Describe() => hsuigw.kkdmsv(92820) + Product + hsuigw.kkdmsv(169339) + SecondPart + hsuigw.kkdmsv(169251) + LicenseCountText + hsuigw.kkdmsv(169271) + ExpirationDate.ToString(hsuigw.kkdmsv(169235), CultureInfo.InvariantCulture) + hsuigw.kkdmsv(169440) + string.Format(hsuigw.kkdmsv(169444), !HasCountedType && ExpirationDate < KeyData.ysnvgf ? hsuigx.kkdmsy(0) : hsuigx.kkdmsy(1));
        /// <summary>
        /// True only when the type is neither the first nor the counted type and LicenseCountText
        /// contains both markers.
        /// </summary>
        bool CheckFeatures() => !(HasFirstType || HasCountedType || !LicenseCountText.Contains(FirstFeatureMarker)) && LicenseCountText.Contains(SecondFeatureMarker);
        /// <summary>
        /// Returns -1 when the pattern finds no match; on a match, int.Parse can still throw if the
        /// captured group is not a valid int.
        /// </summary>
        static int ParseCount(string numLicensesStr)
        {
            var regexStr = hsuigw.kkdmsv(169435);
            var match = Regex.Match(numLicensesStr, regexStr, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (!match.Success) return -1;
            return int.Parse(match.Groups[hsuigx.kkdmsy(0)].Value, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Returns the normalized key, which the constructor splits, rather than the caller's
        /// original text.
        /// </summary>
        string Validate(string licenseKey, hsuhwh licenseKeyData)
        {
            var licenseKeyOriginal = licenseKey;
            // Make sure license key is in the right format
            licenseKey = Normalize(licenseKey);
            // Make sure license key begins with the appropriate product key
            var expectedProductPrefix = licenseKeyData != null ? licenseKeyData.ysnvgg.ToUpperInvariant().Trim().Replace(hsuigw.kkdmsv(169404), hsuigw.kkdmsv(169372)) : licenseKey.Split((char)hsuigx.kkdmsy(109)).First().ToUpperInvariant().Trim();
            if (!licenseKey.StartsWith(expectedProductPrefix, ((StringComparison)hsuigx.kkdmsy(5))) && !licenseKey.StartsWith(hsuigw.kkdmsv(169074), ((StringComparison)hsuigx.kkdmsy(5))))
            {
                string message = hsuigw.kkdmsv(169000);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
            // Validate length.
            if (licenseKey.Split((char)hsuigx.kkdmsy(109)).Count() < hsuigx.kkdmsy(64))
            {
                IronSoftware.Logger.Log(hsuigw.kkdmsv(168960), ConsoleColor.DarkYellow);
                // The logged and thrown messages differ; the thrown one embeds the product value
                // and the original, unnormalized key, and the null-conditional keeps null data
                // from throwing here.
                throw new LicensingException(hsuigw.kkdmsv(169201) + licenseKeyData?.ysnvgg + hsuigw.kkdmsv(169178) + licenseKeyOriginal + hsuigw.kkdmsv(169094));
            }
            return licenseKey;
        }
        /// <summary>
        /// Applies a regular-expression replacement and then hsuigk.omvevg; every parsing path runs
        /// it first so split positions agree across methods.
        /// </summary>
        static string Normalize(string licenseKey)
        {
            string pattern = hsuigw.kkdmsv(169924);
            var licenseKeyNew = Regex.Replace(licenseKey, pattern, hsuigw.kkdmsv(169918));
            licenseKeyNew = hsuigk.omvevg(licenseKeyNew, hsuigw.kkdmsv(169903), hsuigw.kkdmsv(169901));
            return licenseKeyNew;
        }
        static string ReorderDateParts(string licenseKey)
        {
            // Reverse, Take and Reverse together keep the last few parts in their original order,
            // dropping any leading extras before rejoining with a fixed string.
            var licenseKeyParts = licenseKey.Split((char)hsuigx.kkdmsy(55));
            return string.Join(hsuigw.kkdmsv(169895), licenseKeyParts.Reverse().Take(hsuigx.kkdmsy(4)).Reverse().ToArray());
        }
        static DateTime ParseExpirationDate(string expirationDateString)
        {
            try
            {
                string orderReverseExpirationDateString = ReorderDateParts(expirationDateString);
                // ParseExact with the invariant culture requires the rejoined text to match the
                // format exactly.
                var dateTime = DateTime.ParseExact(orderReverseExpirationDateString, hsuigw.kkdmsv(169911), CultureInfo.InvariantCulture);
                return dateTime;
            }
            catch (Exception exception)
            {
                // Any parse failure is logged and rethrown as LicensingException carrying the
                // original exception message and the input string.
                string message = hsuigw.kkdmsv(169574) + exception.Message + hsuigw.kkdmsv(169563) + expirationDateString + hsuigw.kkdmsv(169483);
                IronSoftware.Logger.Log(message, ConsoleColor.DarkYellow);
                throw new LicensingException(message);
            }
        }
    }
}

/*
 * Splits a license key into segments and derives edition, limit and expiry information from them.
 * The constructor normalizes the key, checks its prefix and segment count in NormalizeAndValidate,
 * then picks segments by position from the start and from the end and parses the last one as the
 * expiry date; any failure is logged and thrown as a LicensingException. TryParse turns those
 * failures into a null result. The static helpers repeat the normalize, split and count steps on a
 * raw key but skip the prefix check, and they return default values instead of throwing for null,
 * empty or short keys.
 */
using IronSoftware.Exceptions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

#nullable disable
namespace Iron.Pdf.Extensions
{
    internal class ParsedLicenseKey
    {
        /// <summary>
        /// Text that LimitSegment is compared against to decide IsUnlimited.
        /// </summary>
        private static readonly string UnlimitedMarker = xgmidr.lbclbu(147819);
        /// <summary>
        /// Prefixes that Edition is tested against with StartsWith to classify the key.
        /// </summary>
        public static readonly string CountedEditionPrefix = xgmidr.lbclbu(147792);
        public static readonly string AlternateEditionPrefix = xgmidr.lbclbu(147589);
        public static readonly string StandardEditionPrefix = xgmidr.lbclbu(147697);
        private readonly string rawKey;
        private readonly xgmhsn productInfo;
        private readonly string firstSegment;
        private readonly string secondSegment;
        private readonly string thirdSegment;
        private readonly string middleSegments;
        private readonly string trailingSegment;
        private readonly string edition;
        private readonly string limitSegment;
        private readonly string expirySegment;
        private readonly DateTime expiryDate;

        public string RawKey => this.rawKey;

        public xgmhsn ProductInfo => this.productInfo;

        public string FirstSegment => this.firstSegment;

        public string SecondSegment => this.secondSegment;

        public string ThirdSegment => this.thirdSegment;

        public string MiddleSegments => this.middleSegments;

        public string TrailingSegment => this.trailingSegment;

        public string Edition => this.edition;

        public string LimitSegment => this.limitSegment;

        public string ExpirySegment => this.expirySegment;

        public DateTime ExpiryDate => this.expiryDate;

        /// <summary>
        /// All three edition tests use StartsWith with the same comparison mode, so an edition text
        /// can match more than one prefix.
        /// </summary>
        public bool IsStandardEdition => this.Edition.StartsWith(ParsedLicenseKey.StandardEditionPrefix, (StringComparison)xgmids.lbclbx(5));

        public bool IsCountedEdition => this.Edition.StartsWith(ParsedLicenseKey.CountedEditionPrefix, (StringComparison)xgmids.lbclbx(5));

        public bool IsAlternateEdition => this.Edition.StartsWith(ParsedLicenseKey.AlternateEditionPrefix, (StringComparison)xgmids.lbclbx(5));

        public bool IsUnlimited => xgmicl.uhldbo(this.LimitSegment, ParsedLicenseKey.UnlimitedMarker, (StringComparison)xgmids.lbclbx(5));

        /// <summary>
        /// For counted editions this is the number ParseCount reads from LimitSegment, or -1 if the
        /// pattern does not match; other editions get a fixed value.
        /// </summary>
        public int LicensedCount
        {
            get
            {
                if (this.IsCountedEdition)
                    return ParsedLicenseKey.ParseCount(this.LimitSegment);
                return xgmids.lbclbx(1);
            }
        }

        public bool HasRestrictionA
        {
            // The standard and counted edition checks are tested before IsUnlimited, so for those
            // editions the unlimited marker has no effect.
            get => this.IsStandardEdition || this.IsCountedEdition ? xgmids.lbclbx(0) != 0 : (this.IsUnlimited ? 1 : 0) == xgmids.lbclbx(1);
        }

        public bool HasRestrictionB
        {
            get => this.IsStandardEdition || this.IsCountedEdition ? xgmids.lbclbx(0) != 0 : (this.IsUnlimited ? 1 : 0) == xgmids.lbclbx(1);
        }

        public bool IsEditionCovered
        {
            get
            {
                // IsUnlimited is tested first, then the standard edition, then the counted
                // edition.
                return this.IsUnlimited ? xgmids.lbclbx(0) != 0 : (!this.IsStandardEdition ? (this.IsCountedEdition ? 1 : 0) == xgmids.lbclbx(1) : xgmids.lbclbx(1) != 0);
            }
        }

        public ParsedLicenseKey(string key, xgmhsn productInfo)
        {
            // Null and empty keys are tested before any splitting; the result of that test selects
            // the constant-derived flag that decides whether to log and throw.
            if ((key == null || key == "") ? xgmids.lbclbx(0) != 0 : xgmids.lbclbx(1) != 0)
            {
                string text = xgmidr.lbclbu(150776);
                IronSoftware.Logger.Log(text, (ConsoleColor)xgmids.lbclbx(8));
                throw new LicensingException(text);
            }
            char[] separator = new char[xgmids.lbclbx(0)];
            separator[xgmids.lbclbx(1)] = (char)xgmids.lbclbx(37);
            // NormalizeAndValidate throws before any field is assigned, so a rejected key never
            // yields a partly filled object.
            string[] strArray = this.NormalizeAndValidate(key, productInfo).Split(separator);
            this.rawKey = key;
            this.productInfo = productInfo;
            this.firstSegment = strArray[xgmids.lbclbx(1)];
            this.secondSegment = strArray[xgmids.lbclbx(0)];
            this.thirdSegment = strArray[xgmids.lbclbx(4)];
            // Joins the segments between the leading and trailing ones and then reverses the whole
            // string character by character. For example, "AB" + separator + "CD" becomes "DC" +
            // reversed separator + "BA".
            this.middleSegments = new string(((IEnumerable<char>)string.Join(xgmidr.lbclbu(150588), ((IEnumerable<string>)strArray).Skip<string>(xgmids.lbclbx(5)).Take<string>(strArray.Length - xgmids.lbclbx(99)))).Reverse<char>().ToArray<char>());
            // These end-relative picks rely on the minimum segment count already checked in
            // NormalizeAndValidate.
            this.trailingSegment = strArray[strArray.Length - xgmids.lbclbx(19)];
            this.edition = strArray[strArray.Length - xgmids.lbclbx(5)];
            this.limitSegment = strArray[strArray.Length - xgmids.lbclbx(4)];
            this.expirySegment = strArray[strArray.Length - xgmids.lbclbx(0)];
            // Parsed last; ParseExpiry throws a LicensingException for text it cannot read, which
            // aborts construction.
            this.expiryDate = ParsedLicenseKey.ParseExpiry(this.ExpirySegment);
        }

        /// <summary>
        /// Catches every exception from the constructor, logs it with its message, and returns
        /// null, so callers must check for null.
        /// </summary>
        public static ParsedLicenseKey TryParse(string key, xgmhsn productInfo)
        {
            try
            {
                return new ParsedLicenseKey(key, productInfo);
            }
            catch (Exception ex)
            {
                string text = xgmidr.lbclbu(150590) + ex.Message + xgmidr.lbclbu(150613);
                IronSoftware.Logger.Log(text, (ConsoleColor)xgmids.lbclbx(8));
            }
            return (ParsedLicenseKey)null;
        }

        /// <summary>
        /// Reads the edition segment from the end of a raw key without the prefix check the
        /// constructor performs. Null, empty and short keys return a constant flag instead of
        /// throwing.
        /// </summary>
        public static bool IsCountedEditionKey(string key)
        {
            if ((key == null || key == "") ? xgmids.lbclbx(0) != 0 : xgmids.lbclbx(1) != 0)
                return xgmids.lbclbx(1) != 0;
            string str = ParsedLicenseKey.Normalize(key);
            char[] separator = new char[xgmids.lbclbx(0)];
            separator[xgmids.lbclbx(1)] = (char)xgmids.lbclbx(37);
            string[] array = str.Split(separator);
            if (array.Length < xgmids.lbclbx(40))
                return xgmids.lbclbx(1) != 0;
            return array[array.Length - xgmids.lbclbx(5)].StartsWith(ParsedLicenseKey.CountedEditionPrefix, (StringComparison)xgmids.lbclbx(5));
        }

        /// <summary>
        /// Same normalize and split as IsCountedEditionKey, but compares the limit segment with
        /// UnlimitedMarker.
        /// </summary>
        public static bool IsUnlimitedKey(string key)
        {
            if ((key == null || key == "") ? xgmids.lbclbx(0) != 0 : xgmids.lbclbx(1) != 0)
                return xgmids.lbclbx(1) != 0;
            string str = ParsedLicenseKey.Normalize(key);
            char[] separator = new char[xgmids.lbclbx(0)];
            separator[xgmids.lbclbx(1)] = (char)xgmids.lbclbx(37);
            string[] array = str.Split(separator);
            if (array.Length < xgmids.lbclbx(40))
                return xgmids.lbclbx(1) != 0;
            string text = array[array.Length - xgmids.lbclbx(4)];
            int comparison = xgmids.lbclbx(5);
            return xgmicl.uhldbo(text, ParsedLicenseKey.UnlimitedMarker, (StringComparison)comparison);
        }

        /// <summary>
        /// Returns a constant for null, empty or short keys, and otherwise ParseCount of the limit
        /// segment, which is -1 when the pattern does not match.
        /// </summary>
        public static int GetLicensedCount(string key)
        {
            if ((key == null || key == "") ? xgmids.lbclbx(0) != 0 : xgmids.lbclbx(1) != 0)
                return xgmids.lbclbx(1);
            string str = ParsedLicenseKey.Normalize(key);
            char[] separator = new char[xgmids.lbclbx(0)];
            separator[xgmids.lbclbx(1)] = (char)xgmids.lbclbx(37);
            string[] array = str.Split(separator);
            if (array.Length < xgmids.lbclbx(40))
                return xgmids.lbclbx(1);
            string limitText = array[array.Length - xgmids.lbclbx(4)];
            return ParsedLicenseKey.ParseCount(limitText);
        }

        /// <summary>
        /// Returns null instead of throwing for null, empty or short keys; a malformed date segment
        /// still makes ParseExpiry throw.
        /// </summary>
        public static DateTime? GetExpiryDate(string key)
        {
            if ((key == null || key == "") ? xgmids.lbclbx(0) != 0 : xgmids.lbclbx(1) != 0)
                return new DateTime?();
            string str = ParsedLicenseKey.Normalize(key);
            char[] separator = new char[xgmids.lbclbx(0)];
            separator[xgmids.lbclbx(1)] = (char)xgmids.lbclbx(37);
            string[] array = str.Split(separator);
            if (array.Length < xgmids.lbclbx(40))
                return new DateTime?();
            string expiryText = array[array.Length - xgmids.lbclbx(0)];
            return new DateTime?(ParsedLicenseKey.ParseExpiry(expiryText));
        }

        private static int ParseCount(string text)
        {
            string pattern = xgmidr.lbclbu(151458);
            int options = xgmids.lbclbx(57);
            Match match = Regex.Match(text, pattern, (RegexOptions)options);
            // Reads the number from one regex group using the invariant culture. A failed match
            // gives -1, while captured digits outside the int range would make int.Parse throw.
            return !match.Success ? -1 : int.Parse(match.Groups[xgmids.lbclbx(0)].Value, (IFormatProvider)CultureInfo.InvariantCulture);
        }

        private string NormalizeAndValidate(string key, xgmhsn productInfo)
        {
            string str1 = key;
            string str2 = ParsedLicenseKey.Normalize(key);
            char[] separator = new char[xgmids.lbclbx(0)];
            separator[xgmids.lbclbx(1)] = (char)xgmids.lbclbx(37);
            // The expected prefix is the product name from productInfo, uppercased, trimmed and
            // with one substring replaced. Without product info it is the key's own first segment.
            string str3 = productInfo != null ? productInfo.vjvcdn.ToUpperInvariant().Trim().Replace(xgmidr.lbclbu(151542), xgmidr.lbclbu(151536)) : ((IEnumerable<string>)str2.Split(separator)).First<string>().ToUpperInvariant().Trim();
            // A second fixed prefix is accepted as well as the expected one.
            if (!str2.StartsWith(str3, (StringComparison)xgmids.lbclbx(5)) && !str2.StartsWith(xgmidr.lbclbu(151538), (StringComparison)xgmids.lbclbx(5)))
            {
                string text = xgmidr.lbclbu(151492);
                IronSoftware.Logger.Log(text, (ConsoleColor)xgmids.lbclbx(8));
                throw new LicensingException(text);
            }
            // Fewer segments than the minimum is rejected here, because the constructor later
            // indexes backwards from the end of the array.
            if (((IEnumerable<string>)str2.Split(separator)).Count<string>() < xgmids.lbclbx(40))
            {
                IronSoftware.Logger.Log(xgmidr.lbclbu(151407), (ConsoleColor)xgmids.lbclbx(8));
                string[] parts = new string[xgmids.lbclbx(2)];
                parts[xgmids.lbclbx(1)] = xgmidr.lbclbu(151367);
                parts[xgmids.lbclbx(0)] = productInfo != null ? productInfo.vjvcdn : (string)null;
                parts[xgmids.lbclbx(4)] = xgmidr.lbclbu(151217);
                // The error message quotes the key as it was passed in, before normalization.
                parts[xgmids.lbclbx(5)] = str1;
                parts[xgmids.lbclbx(19)] = xgmidr.lbclbu(151248);
                throw new LicensingException(string.Concat(parts));
            }
            return str2;
        }

        private static string Normalize(string key)
        {
            // Removes every match of a pattern, then applies a single substring replacement to
            // what remains.
            string normalized = Regex.Replace(key, xgmidr.lbclbu(147862), "");
            normalized = xgmicl.uhldbl(normalized, xgmidr.lbclbu(147967), xgmidr.lbclbu(147961));
            return normalized;
        }

        private static string ExtractDatePart(string text)
        {
            char[] separator = new char[xgmids.lbclbx(0)];
            separator[xgmids.lbclbx(1)] = (char)xgmids.lbclbx(78);
            // Reverse, Take, Reverse keeps the last few pieces in their original order; for pieces
            // a, b, c, d and a count of two it gives c then d, joined with a fixed string.
            return string.Join(xgmidr.lbclbu(147923), ((IEnumerable<string>)text.Split(separator)).Reverse<string>().Take<string>(xgmids.lbclbx(5)).Reverse<string>().ToArray<string>());
        }

        private static DateTime ParseExpiry(string text)
        {
            try
            {
                string s1 = ParsedLicenseKey.ExtractDatePart(text);
                string pattern = xgmidr.lbclbu(147757);
                IFormatProvider invariantCulture = (IFormatProvider)CultureInfo.InvariantCulture;
                // ParseExact with the invariant culture accepts only the one fixed format,
                // whatever the machine's locale.
                return DateTime.ParseExact(s1, pattern, invariantCulture);
            }
            catch (Exception ex)
            {
                string[] parts = new string[xgmids.lbclbx(2)];
                parts[xgmids.lbclbx(1)] = xgmidr.lbclbu(147745);
                parts[xgmids.lbclbx(0)] = ex.Message;
                parts[xgmids.lbclbx(4)] = xgmidr.lbclbu(147767);
                parts[xgmids.lbclbx(5)] = text;
                parts[xgmids.lbclbx(19)] = xgmidr.lbclbu(147816);
                // The message combines the underlying error text with the raw segment, and is
                // logged before the LicensingException is thrown.
                string message = string.Concat(parts);
                IronSoftware.Logger.Log(message, (ConsoleColor)xgmids.lbclbx(8));
                throw new LicensingException(message);
            }
        }
    }
}

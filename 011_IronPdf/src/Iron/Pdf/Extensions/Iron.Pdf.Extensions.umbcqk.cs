/*
 * Parses and checks license keys. The constructor rejects empty input, runs Validate to normalize
 * the key and check its prefix and segment count, splits it on a separator character, assigns
 * segments by position, some counted from the front and some from the back, and finally parses the
 * expiry date; a failure in any of these steps throws LicensingException, most of them after a red
 * log line. TryCreate wraps the constructor and returns null instead. The static Key* helpers read
 * one field from a raw key without full validation and fall back to defaults for empty or short
 * keys, while the type and scope properties test prefixes and a marker in the parsed fields.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using IronSoftware;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// All instance fields are readonly and set once by the constructor, so a constructed key does
    /// not change.
    /// </summary>
    internal class LicenseKey
    {
        /// <summary>
        /// The key exactly as passed in; the parsed segments come from the normalized form Validate
        /// returns.
        /// </summary>
        public string RawKey
        {
            get
            {
                return this.rawKey;
            }
        }

        public umbcgp ProductInfo
        {
            get
            {
                return this.productInfo;
            }
        }

        public string Segment1
        {
            get
            {
                return this.segment1;
            }
        }

        public string Segment2
        {
            get
            {
                return this.segment2;
            }
        }

        public string Segment3
        {
            get
            {
                return this.segment3;
            }
        }

        public string ReversedMiddle
        {
            get
            {
                return this.reversedMiddle;
            }
        }

        public string Segment4
        {
            get
            {
                return this.segment4;
            }
        }

        public string LicenseType
        {
            get
            {
                return this.licenseType;
            }
        }

        public string Scope
        {
            get
            {
                return this.scope;
            }
        }

        public string ExpiryText
        {
            get
            {
                return this.expiryText;
            }
        }

        public DateTime ExpiryDate
        {
            get
            {
                return this.expiryDate;
            }
        }

        /// <summary>
        /// Prefix tests are case-insensitive and culture-invariant, so a lower-case type field
        /// still matches.
        /// </summary>
        public bool IsTypeC
        {
            get
            {
                return this.LicenseType.StartsWith(LicenseKey.TypeCPrefix, StringComparison.InvariantCultureIgnoreCase);
            }
        }

        public bool IsTypeA
        {
            get
            {
                return this.LicenseType.StartsWith(LicenseKey.TypeAPrefix, StringComparison.InvariantCultureIgnoreCase);
            }
        }

        public bool IsTypeB
        {
            get
            {
                return this.LicenseType.StartsWith(LicenseKey.TypeBPrefix, StringComparison.InvariantCultureIgnoreCase);
            }
        }

        public bool HasSpecialScope
        {
            get
            {
                return umbcqm.koncio(this.Scope, LicenseKey.SpecialScopeMarker, StringComparison.InvariantCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Only type A keys have their scope parsed for a count; other types report a fixed
        /// fallback, and a type A scope that the pattern does not match yields -1.
        /// </summary>
        public int ScopeCount
        {
            get
            {
                if (!this.IsTypeA)
                {
                    return umbcrm.tpghvx(1);
                }
                return LicenseKey.ParseScopeCount(this.Scope);
            }
        }

        /// <summary>
        /// True only for keys that are neither type C nor type A and carry the special scope
        /// marker, and only while a constant flag from umbcrm is non-zero.
        /// </summary>
        public bool CheckOne
        {
            get
            {
                return !this.IsTypeC && !this.IsTypeA && umbcrm.tpghvx(0) != 0 && this.HasSpecialScope;
            }
        }

        /// <summary>
        /// Evaluates the same condition as CheckOne.
        /// </summary>
        public bool CheckTwo
        {
            get
            {
                return !this.IsTypeC && !this.IsTypeA && umbcrm.tpghvx(0) != 0 && this.HasSpecialScope;
            }
        }

        /// <summary>
        /// False whenever the scope carries the special marker; otherwise true when either of two
        /// constant flags from umbcrm is non-zero, the first counting only for keys that are not
        /// type C.
        /// </summary>
        public bool CheckThree
        {
            get
            {
                return !this.HasSpecialScope && ((!this.IsTypeC && umbcrm.tpghvx(0) != 0) || umbcrm.tpghvx(1) != 0);
            }
        }

        public LicenseKey(string key, umbcgp productInfo)
        {
            // Null and empty keys fail here, before Validate, so Validate always receives a
            // non-empty string.
            bool flag = key == null || !(key != "");
            if (flag)
            {
                string text = umbcrl.tpghvu(168984);
                Logger.Log(text, ConsoleColor.Red);
                throw new LicensingException(text);
            }
            // Validate returns the normalized key, so every segment below comes from normalized
            // text while rawKey keeps the input.
            string text2 = this.Validate(key, productInfo);
            // Validate has already enforced the minimum segment count that the fixed front and
            // back positions below depend on.
            string[] array = text2.Split((char)umbcrm.tpghvx(111));
            this.rawKey = key;
            this.productInfo = productInfo;
            this.segment1 = array[umbcrm.tpghvx(1)];
            this.segment2 = array[umbcrm.tpghvx(0)];
            this.segment3 = array[umbcrm.tpghvx(5)];
            // Takes a middle run of segments, skipping a fixed number at the front and leaving
            // some at the back, joins them with a separator and reverses the whole string
            // character by character, not segment by segment.
            this.reversedMiddle = new string(Enumerable.ToArray<char>(Enumerable.Reverse<char>(string.Join(umbcrl.tpghvu(168896), Enumerable.Take<string>(Enumerable.Skip<string>(array, umbcrm.tpghvx(4)), array.Length - umbcrm.tpghvx(67))))));
            this.segment4 = array[array.Length - umbcrm.tpghvx(8)];
            this.licenseType = array[array.Length - umbcrm.tpghvx(4)];
            this.scope = array[array.Length - umbcrm.tpghvx(5)];
            this.expiryText = array[array.Length - umbcrm.tpghvx(0)];
            // An unparsable date throws LicensingException here, so no LicenseKey exists with an
            // unread expiry.
            this.expiryDate = LicenseKey.ParseExpiryDate(this.ExpiryText);
        }

        /// <summary>
        /// Never throws for a bad key: every exception, including one from the date parse, is
        /// logged and turned into null, so callers must check for null.
        /// </summary>
        public static LicenseKey TryCreate(string key, umbcgp productInfo)
        {
            LicenseKey result;
            try
            {
                result = new LicenseKey(key, productInfo);
            }
            catch (Exception ex)
            {
                Logger.Log(umbcrl.tpghvu(168902) + ex.Message + umbcrl.tpghvu(168836), ConsoleColor.Red);
                return null;
            }
            return result;
        }

        /// <summary>
        /// Reads the type field of a raw key without Validate, so the product prefix is not checked
        /// here; null, empty or short keys give false.
        /// </summary>
        public static bool KeyIsTypeA(string key)
        {
            bool flag = key == null || !(key != "");
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                key = LicenseKey.Normalize(key);
                string[] value = key.Split((char)umbcrm.tpghvx(111));
                bool flag2 = value.Length < umbcrm.tpghvx(66);
                if (flag2)
                {
                    result = false;
                }
                else
                {
                    string value2 = value[value.Length - umbcrm.tpghvx(4)];
                    result = value2.StartsWith(LicenseKey.TypeAPrefix, StringComparison.InvariantCultureIgnoreCase);
                }
            }
            return result;
        }

        /// <summary>
        /// Same reading as KeyIsTypeA, but tests the scope field for the special marker.
        /// </summary>
        public static bool KeyHasSpecialScope(string key)
        {
            bool flag = key == null || !(key != "");
            bool result;
            if (flag)
            {
                result = false;
            }
            else
            {
                key = LicenseKey.Normalize(key);
                string[] value = key.Split((char)umbcrm.tpghvx(111));
                bool flag2 = value.Length < umbcrm.tpghvx(66);
                if (flag2)
                {
                    result = false;
                }
                else
                {
                    string text = value[value.Length - umbcrm.tpghvx(5)];
                    result = umbcqm.koncio(text, LicenseKey.SpecialScopeMarker, StringComparison.InvariantCultureIgnoreCase);
                }
            }
            return result;
        }

        /// <summary>
        /// Empty or short keys give the same fallback ScopeCount uses for non-type-A keys; unlike
        /// ScopeCount, the type is not checked, so any key's scope text is parsed.
        /// </summary>
        public static int KeyScopeCount(string key)
        {
            bool flag = key == null || !(key != "");
            int result;
            if (flag)
            {
                result = umbcrm.tpghvx(1);
            }
            else
            {
                key = LicenseKey.Normalize(key);
                string[] value = key.Split((char)umbcrm.tpghvx(111));
                bool flag2 = value.Length < umbcrm.tpghvx(66);
                if (flag2)
                {
                    result = umbcrm.tpghvx(1);
                }
                else
                {
                    string text = value[value.Length - umbcrm.tpghvx(5)];
                    result = LicenseKey.ParseScopeCount(text);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null only for empty or short keys; a key with enough segments but an unreadable
        /// date still throws LicensingException from ParseExpiryDate.
        /// </summary>
        public static DateTime? KeyExpiryDate(string key)
        {
            bool flag = key == null || !(key != "");
            DateTime? result;
            if (flag)
            {
                result = default(DateTime?);
            }
            else
            {
                key = LicenseKey.Normalize(key);
                string[] value = key.Split((char)umbcrm.tpghvx(111));
                bool flag2 = value.Length < umbcrm.tpghvx(66);
                if (flag2)
                {
                    result = default(DateTime?);
                }
                else
                {
                    string expiryDateFromKey = value[value.Length - umbcrm.tpghvx(0)];
                    result = new DateTime?(LicenseKey.ParseExpiryDate(expiryDateFromKey));
                }
            }
            return result;
        }

        /// <summary>
        /// Reads a number from the scope text with a pattern; no match gives -1, and a captured
        /// value that is not a valid Int32 makes Convert.ToInt32 throw.
        /// </summary>
        private static int ParseScopeCount(string scopeText)
        {
            string pattern = umbcrl.tpghvu(168854);
            Match match = Regex.Match(scopeText, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            bool flag = !match.Success;
            int result;
            if (flag)
            {
                result = -1;
            }
            else
            {
                result = Convert.ToInt32(match.Groups[umbcrm.tpghvx(0)].Value, CultureInfo.InvariantCulture);
            }
            return result;
        }

        /// <summary>
        /// Checks a key in two steps and returns it normalized. The expected prefix comes from the
        /// product code when productInfo is given, otherwise from the key's own first segment, so
        /// without productInfo the key is compared with its own start; a second fixed prefix is
        /// accepted in either case.
        /// </summary>
        private string Validate(string key, umbcgp productInfo)
        {
            string text = key;
            key = LicenseKey.Normalize(key);
            string value;
            if (productInfo != null)
            {
                // The product code is upper-cased, trimmed and has one substring replaced before
                // use as the expected prefix.
                value = productInfo.xnlgss.ToUpperInvariant().Trim().Replace(umbcrl.tpghvu(168866), umbcrl.tpghvu(168864));
            }
            else
            {
                value = key.Split((char)umbcrm.tpghvx(111)).First<string>().ToUpperInvariant().Trim();
            }
            string a = value;
            bool flag = !key.StartsWith(a, StringComparison.InvariantCultureIgnoreCase) && !key.StartsWith(umbcrl.tpghvu(168870), StringComparison.InvariantCultureIgnoreCase);
            if (flag)
            {
                string text2 = umbcrl.tpghvu(168876);
                Logger.Log(text2, ConsoleColor.Red);
                throw new LicensingException(text2);
            }
            // Keys with too few segments fail here, using the same threshold as the Key* helpers,
            // so the constructor's fixed positions stay in range.
            bool flag2 = key.Split((char)umbcrm.tpghvx(111)).Count<string>() < umbcrm.tpghvx(66);
            if (flag2)
            {
                Logger.Log(umbcrl.tpghvu(168788), ConsoleColor.Red);
                // The message carries only a masked copy of the original key, never the full key.
                string text2 = umbcrl.tpghvu(168828) + ((productInfo != null) ? productInfo.xnlgss : null) + umbcrl.tpghvu(168711) + LicenseKey.MaskKey(text) + umbcrl.tpghvu(168748);
                throw new LicensingException(text2);
            }
            return key;
        }

        /// <summary>
        /// Keeps the first four characters of keys longer than eight, e.g. a 10-character key
        /// ABCDEFGHIJ becomes ABCD****; null or at most eight characters gives only ****.
        /// </summary>
        private static string MaskKey(string key)
        {
            if (key == null || key.Length <= 8)
            {
                return "****";
            }
            return key.Substring(0, 4) + "****";
        }

        /// <summary>
        /// Strips every match of a pattern, then applies a replacement through umbcqm.koncil; all
        /// parsing paths call this before splitting so they see the same segments.
        /// </summary>
        private static string Normalize(string key)
        {
            string text = Regex.Replace(key, umbcrl.tpghvu(168558), "");
            text = umbcqm.koncil(text, umbcrl.tpghvu(168562), umbcrl.tpghvu(168560));
            return text;
        }

        /// <summary>
        /// Splits on a separator, keeps the last few pieces in their original order by reversing,
        /// taking and reversing back, and rejoins them, so text before those pieces is dropped.
        /// </summary>
        private static string ExtractDatePart(string text)
        {
            return string.Join(umbcrl.tpghvu(168566), Enumerable.ToArray<string>(Enumerable.Reverse<string>(Enumerable.Take<string>(Enumerable.Reverse<string>(text.Split((char)umbcrm.tpghvx(58))), umbcrm.tpghvx(4)))));
        }

        /// <summary>
        /// Parses the extracted part with an exact, culture-invariant format; any failure is logged
        /// and rethrown as LicensingException carrying the original text and the inner message.
        /// </summary>
        private static DateTime ParseExpiryDate(string text)
        {
            DateTime result;
            try
            {
                string dateTimeString = LicenseKey.ExtractDatePart(text);
                DateTime dateTime = DateTime.ParseExact(dateTimeString, umbcrl.tpghvu(168564), CultureInfo.InvariantCulture);
                result = dateTime;
            }
            catch (Exception ex)
            {
                string message = umbcrl.tpghvu(168448) + ex.Message + umbcrl.tpghvu(168466) + text + umbcrl.tpghvu(168507);
                Logger.Log(message, ConsoleColor.Red);
                throw new LicensingException(message);
            }
            return result;
        }

        /// <summary>
        /// Built once from the string table when the class is first used, and shared by the
        /// instance properties and the static Key* checks.
        /// </summary>
        private static readonly string SpecialScopeMarker = umbcrl.tpghvu(168510);

        public static readonly string TypeAPrefix = umbcrl.tpghvu(168389);

        public static readonly string TypeBPrefix = umbcrl.tpghvu(168392);

        public static readonly string TypeCPrefix = umbcrl.tpghvu(168398);

        private readonly string rawKey;

        private readonly umbcgp productInfo;

        private readonly string segment1;

        private readonly string segment2;

        private readonly string segment3;

        private readonly string reversedMiddle;

        private readonly string segment4;

        private readonly string licenseType;

        private readonly string scope;

        private readonly string expiryText;

        private readonly DateTime expiryDate;
    }
}

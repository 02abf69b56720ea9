/*
 * Parses and classifies license keys. The constructor normalizes the key and checks it in
 * CheckKey, which requires the expected prefix and a minimum number of segments. It then splits
 * the key on one separator character and reads fields at fixed positions from both ends, finishing
 * by parsing the expiry date. drmulk wraps the constructor and turns any failure into a logged
 * null. The static drmul* helpers do their own normalizing and splitting on a raw key and skip the
 * prefix check. They answer single questions about tier, term or expiry, and return false, null or
 * a fallback when the key is empty or has too few segments.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;


namespace Iron.Pdf.Extensions
{
    internal class yoxogt
    {
        /// <summary>
        /// Term codes are compared against the term segment through yoxogv.bshtfb. The public
        /// rwbmh* values are prefixes that the tier segment is tested against.
        /// </summary>
        static readonly string termCodeA = yoxoko.ivmygw(163878);
        static readonly string termCodeB = yoxoko.ivmygw(163889);
        static readonly string termCodeC = yoxoko.ivmygw(163893);
        static readonly string termCodeD = yoxoko.ivmygw(163843);
        public static readonly string rwbmhc = yoxoko.ivmygw(163851);
        public static readonly string rwbmhd = yoxoko.ivmygw(163854);
        public static readonly string rwbmhe = yoxoko.ivmygw(163856);
        /// <summary>
        /// Returns the key as the caller passed it, before normalization. All parsed fields come
        /// from the normalized form.
        /// </summary>
        public string trwmsw { get { return licenseKey; } }
        readonly string licenseKey;
        public yoxnwt trwmsx { get { return productInfo; } }
        readonly yoxnwt productInfo;
        public string trwmsy { get { return fieldOne; } }
        readonly string fieldOne;
        public string trwmsz { get { return fieldTwo; } }
        readonly string fieldTwo;
        public string trwmta { get { return fieldThree; } }
        readonly string fieldThree;
        public string trwmtb { get { return middleReversed; } }
        readonly string middleReversed;
        public string trwmtc { get { return fourthFromEnd; } }
        readonly string fourthFromEnd;
        public string trwmtd { get { return tier; } }
        readonly string tier;
        public string trwmte { get { return term; } }
        readonly string term;
        public string trwmtf { get { return expiryText; } }
        readonly string expiryText;
        public DateTime trwmtg { get { return expiry; } }
        readonly DateTime expiry;
        /// <summary>
        /// These tier checks test prefixes without regard to case, so a tier segment with extra
        /// trailing text still matches.
        /// </summary>
        public bool trwmth { get { return trwmtd.StartsWith(rwbmhe, StringComparison.InvariantCultureIgnoreCase); } }
        public bool trwmti { get { return trwmtd.StartsWith(rwbmhc, StringComparison.InvariantCultureIgnoreCase); } }
        public bool trwmtj { get { return trwmtd.StartsWith(rwbmhd, StringComparison.InvariantCultureIgnoreCase); } }
        public bool trwmtk { get { return yoxogv.bshtfb(trwmte, termCodeA, StringComparison.InvariantCultureIgnoreCase); } }
        public bool trwmtl { get { return yoxogv.bshtfb(trwmte, termCodeA, StringComparison.InvariantCultureIgnoreCase) || yoxogv.bshtfb(trwmte, termCodeB, StringComparison.InvariantCultureIgnoreCase); } }
        public bool trwmtm { get { return yoxogv.bshtfb(trwmte, termCodeC, StringComparison.InvariantCultureIgnoreCase); } }
        public bool trwmtn { get { return yoxogv.bshtfb(trwmte, termCodeD, StringComparison.InvariantCultureIgnoreCase); } }
        /// <summary>
        /// Only tiers that start with rwbmhc take a number from the term segment. ParseNumber
        /// returns -1 when its pattern does not match. Other tiers get the fixed fallback value.
        /// </summary>
        public int trwmto { get { if (trwmti) return ParseNumber(trwmte); return yoxokp.ivmygz(1); } }
        public bool trwmtp { get { return trwmtl || (trwmth ? yoxokp.ivmygz(1) : yoxokp.ivmygz(0)) == yoxokp.ivmygz(1); } }
        public bool trwmtq { get { return (trwmtl || trwmtm) || (trwmth ? yoxokp.ivmygz(1) : yoxokp.ivmygz(0)) == yoxokp.ivmygz(1); } }
        /// <summary>
        /// True only when the term matches neither termCodeA nor termCodeB, and the tier starts
        /// with rwbmhe or rwbmhc.
        /// </summary>
        public bool trwmtr { get { return !trwmtl && (trwmth || trwmti); } }
        public bool trwmts { get { return trwmth || trwmtk || trwmtm; } }


        public yoxogt(string key, yoxnwt product)
        {
            // An empty key is rejected before CheckKey runs, with the error logged and a
            // LicensingException thrown.
            if (string.IsNullOrEmpty(key))
            {
                string ex = yoxoko.ivmygw(167173);
                IronSoftware.Logger.Log(ex, (ConsoleColor)yoxokp.ivmygz(8));
                throw new LicensingException(ex);
            }
            // CheckKey throws unless the normalized key has the required segment count. The
            // fixed-index reads below depend on that check having passed.
            string x = CheckKey(key, product);
            string[] parts = x.Split(new[] { (char)yoxokp.ivmygz(30) });
            licenseKey = key;
            productInfo = product;
            fieldOne = parts[yoxokp.ivmygz(1)];
            fieldTwo = parts[yoxokp.ivmygz(0)];
            fieldThree = parts[yoxokp.ivmygz(4)];
            // The middle segments are skipped and taken, joined, and then the characters of the
            // whole joined string are reversed. If the computed Take count is zero or negative,
            // the result is an empty string.
            middleReversed = new string(string.Join(yoxoko.ivmygw(167661), parts.Skip(yoxokp.ivmygz(5)).Take(parts.Length - yoxokp.ivmygz(56))).Reverse().ToArray());
            // Tier, term and expiry are counted from the end, so keys with a different number of
            // middle segments still place these fields correctly.
            fourthFromEnd = parts[parts.Length - yoxokp.ivmygz(17)];
            tier = parts[parts.Length - yoxokp.ivmygz(5)];
            term = parts[parts.Length - yoxokp.ivmygz(4)];
            expiryText = parts[parts.Length - yoxokp.ivmygz(0)];
            // ParseDate throws a LicensingException on an unreadable date, which makes the
            // constructor fail.
            expiry = ParseDate(trwmtf);
        }

        /// <summary>
        /// Any exception from construction, including a bad prefix, a short key or a bad date, is
        /// logged and turned into null. Callers must check for null.
        /// </summary>
        public static yoxogt drmulk(string key, yoxnwt product)
        {
            try
            {
                return new yoxogt(key, product);
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log((yoxoko.ivmygw(167663) + ex.Message) + yoxoko.ivmygw(167601), (ConsoleColor)yoxokp.ivmygz(8));
            }
            return null;
        }

        /// <summary>
        /// Works on the raw key with no prefix check. It needs the same minimum segment count as
        /// CheckKey, and otherwise returns false.
        /// </summary>
        public static bool drmull(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return false;
            string tp = parts[parts.Length - yoxokp.ivmygz(5)];
            return tp.StartsWith(rwbmhc, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool drmulm(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return false;
            string ttc = parts[parts.Length - yoxokp.ivmygz(4)];
            return yoxogv.bshtfb(ttc, termCodeA, StringComparison.InvariantCultureIgnoreCase) || yoxogv.bshtfb(ttc, termCodeB, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool drmuln(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return false;
            string tp = parts[parts.Length - yoxokp.ivmygz(5)];
            string ttc = parts[parts.Length - yoxokp.ivmygz(4)];
            return yoxogv.bshtfb(ttc, termCodeA, StringComparison.InvariantCultureIgnoreCase) || yoxogv.bshtfb(ttc, termCodeC, StringComparison.InvariantCultureIgnoreCase) || yoxogv.bshtfb(ttc, termCodeD, StringComparison.InvariantCultureIgnoreCase) || tp.StartsWith(rwbmhe, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool drmulo(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return false;
            string tp = parts[parts.Length - yoxokp.ivmygz(5)];
            string ttc = parts[parts.Length - yoxokp.ivmygz(4)];
            return tp.StartsWith(rwbmhe, StringComparison.InvariantCultureIgnoreCase) && yoxogv.bshtfb(ttc, termCodeD, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Picks a label from the tier first and then the term. Tier prefixes are tried in order:
        /// rwbmhe, then rwbmhc, then rwbmhd. The first match wins, and a tier matching none of them
        /// yields null.
        /// </summary>
        public static string drmulp(string key)
        {
            if (string.IsNullOrEmpty(key)) return null;
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return null;
            string tp = parts[parts.Length - yoxokp.ivmygz(5)];
            string ttc = parts[parts.Length - yoxokp.ivmygz(4)];
            if (tp.StartsWith(rwbmhe, StringComparison.InvariantCultureIgnoreCase))
            {
                if (!yoxogv.bshtfb(ttc, termCodeD, StringComparison.InvariantCultureIgnoreCase)) return yoxoko.ivmygw(167603);
                return yoxoko.ivmygw(167609);
            }
            if (tp.StartsWith(rwbmhc, StringComparison.InvariantCultureIgnoreCase))
            {
                return yoxoko.ivmygw(167553);
            }
            if (tp.StartsWith(rwbmhd, StringComparison.InvariantCultureIgnoreCase))
            {
                if (yoxogv.bshtfb(ttc, termCodeA, StringComparison.InvariantCultureIgnoreCase)) return yoxoko.ivmygw(167566);
                if (yoxogv.bshtfb(ttc, termCodeC, StringComparison.InvariantCultureIgnoreCase)) return yoxoko.ivmygw(167577);
                return yoxoko.ivmygw(167525);
            }
            return null;
        }

        public static bool drmulq(string key)
        {
            if (string.IsNullOrEmpty(key)) return false;
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return false;
            string ttc = parts[parts.Length - yoxokp.ivmygz(4)];
            return yoxogv.bshtfb(ttc, termCodeD, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Empty or short keys get the same fallback that trwmto uses. Otherwise the result comes
        /// from ParseNumber and may be -1.
        /// </summary>
        public static int drmulr(string key)
        {
            if (string.IsNullOrEmpty(key)) return yoxokp.ivmygz(1);
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return yoxokp.ivmygz(1);
            string ttc = parts[parts.Length - yoxokp.ivmygz(4)];
            return ParseNumber(ttc);
        }

        /// <summary>
        /// Empty or short keys give null, but a malformed expiry segment still throws, because
        /// ParseDate is not wrapped here.
        /// </summary>
        public static DateTime? drmuls(string key)
        {
            if (string.IsNullOrEmpty(key)) return null;
            key = NormalizeKey(key);
            string[] parts = key.Split(new[] { (char)yoxokp.ivmygz(30) });
            if (parts.Length < yoxokp.ivmygz(46)) return null;
            string ep = parts[parts.Length - yoxokp.ivmygz(0)];
            return ParseDate(ep);
        }

        /// <summary>
        /// The regex pattern and options come from yoxoko and yoxokp. A failed match gives -1. On a
        /// match, one group is parsed as an integer using the invariant culture.
        /// </summary>
        static int ParseNumber(string text)
        {
            string pat = yoxoko.ivmygw(167494);
            Match parts = Regex.Match(text, pat, (RegexOptions)yoxokp.ivmygz(75));
            if (!parts.Success) return -1;
            return int.Parse(parts.Groups[yoxokp.ivmygz(0)].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// bi keeps the caller's original text for the error message. The expected prefix comes
        /// from the product name after uppercasing, trimming and one substitution. Without a
        /// product, it is the key's own first segment, so the prefix test normally passes and only
        /// the segment count is enforced.
        /// </summary>
        string CheckKey(string key, yoxnwt product)
        {
            string bi = key;
            key = NormalizeKey(key);
            string se; if (product != null) se = product.ypnxmb.ToUpperInvariant().Trim().Replace(yoxoko.ivmygw(167432), yoxoko.ivmygw(167436)); else se = key.Split(new[] { (char)yoxokp.ivmygz(30) }).First().ToUpperInvariant().Trim();
            string kp = se;
            if (!key.StartsWith(kp, StringComparison.InvariantCultureIgnoreCase) && !key.StartsWith(yoxoko.ivmygw(167438), StringComparison.InvariantCultureIgnoreCase))
            {
                string ex = yoxoko.ivmygw(167448);
                IronSoftware.Logger.Log(ex, (ConsoleColor)yoxokp.ivmygz(8));
                throw new LicensingException(ex);
            }
            // A key with too few segments is logged and rejected. The exception message includes
            // the product name, or nothing when there is no product, along with the original key.
            if (key.Split(new[] { (char)yoxokp.ivmygz(30) }).Count() < yoxokp.ivmygz(46))
            {
                IronSoftware.Logger.Log(yoxoko.ivmygw(167872), (ConsoleColor)yoxokp.ivmygz(8));
                throw new LicensingException(yoxoko.ivmygw(167848) + (product != null ? product.ypnxmb : null) + yoxoko.ivmygw(167855) + bi + yoxoko.ivmygw(167832));
            }
            return key;
        }

        /// <summary>
        /// CheckKey and every static helper call this, so they all split the same cleaned form. A
        /// regex removal comes first, then the yoxogv.bshtey replacement.
        /// </summary>
        static string NormalizeKey(string key)
        {
            string va = Regex.Replace(key, yoxoko.ivmygw(163979), "");
            va = yoxogv.bshtey(va, yoxoko.ivmygw(163994), yoxoko.ivmygw(163996));
            return va;
        }

        /// <summary>
        /// Reverse, Take, then Reverse keeps the last pieces in their original order. When there
        /// are fewer pieces than the count, all of them are kept.
        /// </summary>
        static string JoinDateParts(string text)
        {
            string[] ep = text.Split(new[] { (char)yoxokp.ivmygz(92) });
            return string.Join(yoxoko.ivmygw(163998), ep.Reverse().Take(yoxokp.ivmygz(5)).Reverse().ToArray());
        }

        /// <summary>
        /// The text is parsed with one fixed format under the invariant culture. Any failure is
        /// logged and rethrown as a LicensingException that includes the cause and the original
        /// text.
        /// </summary>
        static DateTime ParseDate(string text)
        {
            try
            {
                string fp = JoinDateParts(text);
                System.DateTime wo = DateTime.ParseExact(fp, yoxoko.ivmygw(163936), CultureInfo.InvariantCulture);
                return wo;
            }
            catch (Exception ex) { string ex2 = yoxoko.ivmygw(163948) + ex.Message + yoxoko.ivmygw(163962) + text + yoxoko.ivmygw(163875); IronSoftware.Logger.Log(ex2, (ConsoleColor)yoxokp.ivmygz(8)); throw new LicensingException(ex2); }
        }
    }
}

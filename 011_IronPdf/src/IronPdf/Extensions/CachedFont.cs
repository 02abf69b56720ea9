/*
 * Wraps one loaded font file with its names and bold/italic flags, and keeps instances under a
 * string key built from the requested name and options. GetOrLoad builds that key and returns an
 * existing instance when oqlhgj.ldwjwf finds one. Otherwise it loads the file through
 * oqlhfx.twqidv, constructs an instance and passes it to oqlhgj.ldwjwf. The constructor reads the
 * names and flags through ReadNames, and GetStyledName later derives a display name from them.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    sealed class CachedFont
    {
        const string KeyPrefix = "tk:";
        string fullName;
        string lookupName;
        string familyName;
        readonly oqlhgn font;
        readonly oqlhjj family;
        readonly oqlhjl fontFile;
        bool isBold;
        bool isItalic;
        readonly string cacheKey;
        string subfamilyName;
        oqlhik style;
        public CachedFont(string cacheKey, oqlhjl fontFile)
        {
            // Bold and italic come from the font's own flags, not from the requested options; the
            // requested style reaches only the Style property, and only in GetOrLoad.
            string b = fontFile.gqswmm.sgbgcg.lthmvu; family = new oqlhjj(b, false); font = fontFile.gqswmm; isBold = font.sgbgcl.goaxwx; isItalic = font.sgbgcl.goaxwy; this.cacheKey = cacheKey; this.fontFile = fontFile; ReadNames();
        }
        string GetStyleSuffix()
        {
            if (IsBold)
                return IsItalic ? oqlkwk.mkhgyn(394941) : oqlkwk.mkhgyn(394823);
            else if (IsItalic)
                return oqlkwk.mkhgyn(394929);
            else return string.Empty;
        }
        /// <summary>
        /// lookupName is still unset when the constructor calls this, so it takes the family name.
        /// A font with no full name gets one built from its family name, with the subfamily name
        /// appended between two fixed strings when there is one.
        /// </summary>
        void ReadNames() { familyName = font.sgbgcg.lthmvu; if (string.IsNullOrEmpty(lookupName) || lookupName.StartsWith(oqlkwk.mkhgyn(394921))) lookupName = familyName; subfamilyName = font.sgbgcg.lthmvv; fullName = font.sgbgcg.lthmvw; if (string.IsNullOrEmpty(fullName)) { fullName = familyName; if (!string.IsNullOrEmpty(subfamilyName)) fullName += oqlkwk.mkhgyn(394923) + subfamilyName + oqlkwk.mkhgyn(394916); } isBold = font.sgbgcl.goaxwx; isItalic = font.sgbgcl.goaxwy; }
        internal static string BuildCacheKey(string fontName, oqlhfz options)
        {
            // A style part is added only when options.vbjotc is set. lscfsh adds nothing, and a
            // style value not listed here throws.
            string b = string.Empty; if (options.vbjotc) switch (options.vbjotd)
                {
                    case oqlhik.lscfsh: break; case oqlhik.lscfsi: b = oqlkwk.mkhgyn(394918); break; case oqlhik.lscfsj: b = oqlkwk.mkhgyn(394911); break; case oqlhik.lscfsk: b = oqlkwk.mkhgyn(394900); break; default: throw new oqlgwz();
                }
            // The name is lowercased, so requests that differ only in case share one key. Each of
            // the two flags adds one of two fixed strings.
            return string.Concat(oqlkwk.mkhgyn(394893), fontName.ToLowerInvariant(), options.cdqfes ? oqlkwk.mkhgyn(394890) : oqlkwk.mkhgyn(394889), options.cdqfeq ? oqlkwk.mkhgyn(394882) : oqlkwk.mkhgyn(394887), oqlkwk.mkhgyn(395001), b);
        }
        internal static string BuildCacheKey(string fontName, bool bold, bool italic) => BuildCacheKey(fontName, new oqlhfz(oqlhio.aynudf(bold, italic)));
        internal string GetStyledName()
        {
            // Each fixed string is cut out only when it is found after the first character,
            // removing 4 and then 6 characters at the match. The result is trimmed and the suffix
            // from GetStyleSuffix is appended.
            string a = FullName; int b; b = a.IndexOf(oqlkwk.mkhgyn(395002), StringComparison.OrdinalIgnoreCase); if (b > 0) { a = a.Substring(0, b) + a.Substring(b + 4, a.Length - b - 4); } b = a.IndexOf(oqlkwk.mkhgyn(394993), StringComparison.OrdinalIgnoreCase); if (b > 0) { a = a.Substring(0, b) + a.Substring(b + 6, a.Length - b - 6); } a = a.Trim(); a += this.GetStyleSuffix(); return a;
        }
        internal string DebuggerDisplay => string.Format(CultureInfo.InvariantCulture, oqlkwk.mkhgyn(394990), FamilyName, SubfamilyName, LookupName);
        internal string LookupName => lookupName; internal oqlhgn Font => font;

        public static CachedFont GetOrLoad(string fontName, oqlhfz options)
        {
            string b = BuildCacheKey(fontName, options);
            if (oqlhgj.ldwjwf(b, out CachedFont c)) return c;
            oqlhfy d = oqlhfx.twqidv(fontName, options, b);
            // A null load ends the call here, so nothing is passed to oqlhgj.ldwjwf for this key.
            if (d == null) throw new InvalidOperationException(oqlkwk.mkhgyn(394974));
            if (!(d is oqlhge)) oqlhjj.iufajp(d.kkigyp);
            oqlhjl e = oqlhfx.twqidv(d.kkigyp);
            // Style keeps its default value unless the options set a style.
            c = new CachedFont(b, e); if (options.vbjotc) c.style = options.vbjotd; oqlhgj.ldwjwf(c); return c;
        }
        public string FullName => fullName; public string FamilyName => familyName; public oqlhjj Family => family; public oqlhjl FontFile => fontFile; public bool IsBold => isBold; public bool IsItalic => isItalic; public string CacheKey => cacheKey; public string SubfamilyName => subfamilyName; public oqlhik Style => style;
    }
}

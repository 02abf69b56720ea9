/*
 * Builds and caches font entries, each keyed by a string made from the font name and its bold and
 * italic request. Both GetOrCreate overloads compute a key with the matching GetKey and return any
 * entry mumfcx.lqnruf finds. On a miss they build font data and metrics, construct an entry and
 * store it with mumfcx.lqnrue. The constructor derives fontInfo from the metrics, then LoadNames
 * fills in the names and the face's own style flags, which the display members read back.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class FontCacheEntry {
        private const string TokenPrefix = "tk:";

        private string fullName;

        private string fontName;

        private string familyName;

        private readonly mumfdb fontInfo;

        private readonly mumfgd fontData;

        private readonly mumfgf fontMetrics;

        private bool isBold;

        private bool isItalic;

        private readonly string key;

        private string styleName;

        private mumfff simulatedStyle;

        private readonly Font font;

        /// <summary>
        /// Picks one of four suffixes from the face's own flags: bold, bold italic, italic, or an
        /// empty string for regular.
        /// </summary>
        private string GetStyleSuffix() {
            if (IsBold) {
                if (!IsItalic) {
                    return mumfwt.eyypbu("", 61161);
                }
                return mumfwt.eyypbu("", 57997);
            }
            if (IsItalic) {
                return mumfwt.eyypbu("", 59778);
            }
            return string.Empty;
        }

        /// <summary>
        /// Must run after fontInfo is set, because every value here is read from it.
        /// </summary>
        private void LoadNames() {
            familyName = fontInfo.ijrmix.jrwmog;
            // fontName is only assigned here and starts null, so on the constructor's call it
            // takes the family name.
            if (string.IsNullOrEmpty(fontName) || fontName.StartsWith(mumfwt.eyypbu("", 59708))) {
                fontName = familyName;
            }
            styleName = fontInfo.ijrmix.jrwmoh;
            fullName = fontInfo.ijrmix.jrwmoi;
            // With no full name reported, one is built from the family name, and the style name is
            // wrapped between two literal pieces only when it exists.
            if (string.IsNullOrEmpty(fullName)) {
                fullName = familyName;
                if (!string.IsNullOrEmpty(styleName)) {
                    fullName = fullName + mumfwt.eyypbu("", 61700) + styleName + mumfwt.eyypbu("", 60696);
                }
            }
            // These flags describe the face itself, not the request; a requested style the face
            // lacks is kept in simulatedStyle instead.
            isBold = fontInfo.ijrmjc.clqhhn;
            isItalic = fontInfo.ijrmjc.clqhho;
        }

        /// <summary>
        /// The name is lowered with the invariant culture, so names differing only in case share a
        /// key. The style suffix is added only when hddfwn is set, and an hddfwo outside the four
        /// handled cases throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string GetKey(string name, mumfcn options) {
            string styleSuffix = string.Empty;
            if (options.hddfwn) {
                switch (options.hddfwo) {
                    case mumfff.uuldmu:
                        break;
                    case mumfff.uuldmv:
                        styleSuffix = mumfwt.eyypbu("", 63681);
                        break;
                    case mumfff.uuldmw:
                        styleSuffix = mumfwt.eyypbu("", 57937);
                        break;
                    case mumfff.uuldmx:
                        styleSuffix = mumfwt.eyypbu("", 62927);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 57879));
                }
            }
            string[] parts = new string[6];
            parts[0] = mumfwt.eyypbu("", 61603);
            parts[1] = name.ToLowerInvariant();
            parts[2] = options.mrghnn ? mumfwt.eyypbu("", 59524) : mumfwt.eyypbu("", 57515);
            parts[3] = options.mrghnl ? mumfwt.eyypbu("", 58860) : mumfwt.eyypbu("", 61078);
            parts[4] = mumfwt.eyypbu("", 62958);
            parts[5] = styleSuffix;
            return string.Concat(parts);
        }

        internal static string GetKey(string name, bool bold, bool italic) {
            return FontCacheEntry.GetKey(name, new mumfcn(mumffj.eoyepm(bold, italic)));
        }

        /// <summary>
        /// Cuts 4 and then 6 characters at the first case-insensitive match of each marker. A match
        /// at index 0 is left in place, since only index &gt; 0 triggers the cut.
        /// </summary>
        internal string GetDisplayName() {
            string name = FullName;
            int index = name.IndexOf(mumfwt.eyypbu("", 61175), StringComparison.OrdinalIgnoreCase);
            if (index > 0) {
                name = name.Substring(0, index) + name.Substring(index + 4, name.Length - index - 4);
            }
            index = name.IndexOf(mumfwt.eyypbu("", 63337), StringComparison.OrdinalIgnoreCase);
            if (index > 0) {
                name = name.Substring(0, index) + name.Substring(index + 6, name.Length - index - 6);
            }
            name = name.Trim();
            name += GetStyleSuffix();
            return name;
        }

        internal string Description {
            get {
                CultureInfo culture = CultureInfo.InvariantCulture;
                string format = mumfwt.eyypbu("", 57475);
                object[] args = new object[3];
                args[0] = FamilyName;
                args[1] = StyleName;
                args[2] = FontName;
                return string.Format(culture, format, args);
            }
        }

        internal string FontName {
            get {
                return fontName;
            }
        }

        internal mumfdb FontInfo {
            get {
                return fontInfo;
            }
        }

        /// <summary>
        /// Creation runs between mumfiy.idpixe and mumfiy.idpixg, and the finally block runs idpixg
        /// on every exit, including a cache hit and a throw.
        /// </summary>
        public static FontCacheEntry GetOrCreate(string name, mumfcn options) {
            string cacheKey = FontCacheEntry.GetKey(name, options);
            try
            {
                mumfiy.idpixe();
                FontCacheEntry entry;
                if (mumfcx.lqnruf(cacheKey, out entry)) {
                    return entry;
                }
                mumfcm source = mumfcl.uwfdtr(name, options, cacheKey);
                if (source == null) {
                    throw new InvalidOperationException(mumfwt.eyypbu("", 61082));
                }
                Font sourceFont = null;
                mumfgd data;
                mumfcs systemSource = source as mumfcs;
                // Only a mumfcs source supplies a Font, and its data comes from that Font. Other
                // sources load data by name and leave the entry's Font null.
                if (systemSource != null) {
                    sourceFont = systemSource.nkemnq;
                    data = mumfgd.mmssgv(sourceFont);
                }
                else {
                    data = mumfgd.mmssgo(name);
                }
                mumfgf metrics = mumfcl.uwfdtp(source.mtupsr);
                entry = new FontCacheEntry(cacheKey, data, metrics, source.mtupsu, sourceFont);
                mumfcx.lqnrue(entry);
                return entry;
            }
            finally
            {
                mumfiy.idpixg();
            }
        }

        public string FullName {
            get {
                return fullName;
            }
        }

        public string FamilyName {
            get {
                return familyName;
            }
        }

        public mumfgd FontData {
            get {
                return fontData;
            }
        }

        public mumfgf FontMetrics {
            get {
                return fontMetrics;
            }
        }

        public bool IsBold {
            get {
                return isBold;
            }
        }

        public bool IsItalic {
            get {
                return isItalic;
            }
        }

        public string Key {
            get {
                return key;
            }
        }

        public string StyleName {
            get {
                return styleName;
            }
        }

        public mumfff SimulatedStyle {
            get {
                return simulatedStyle;
            }
        }

        /// <summary>
        /// fontInfo must be derived from fontMetrics before LoadNames runs, because LoadNames reads
        /// only fontInfo.
        /// </summary>
        private FontCacheEntry(string key, mumfgd fontData, mumfgf fontMetrics, mumfff simulatedStyle, Font font) {
            this.key = key;
            this.simulatedStyle = simulatedStyle;
            this.font = font;
            fontInfo = mumfdb.dwlxes(fontMetrics);
            this.fontData = fontData;
            this.fontMetrics = fontMetrics;
            LoadNames();
        }

        /// <summary>
        /// Unlike the name-based overload, this lookup and insertion run without the idpixe/idpixg
        /// bracket.
        /// </summary>
        public static FontCacheEntry GetOrCreate(Font sourceFont) {
            string cacheKey = FontCacheEntry.GetKey(sourceFont);
            FontCacheEntry entry;
            if (mumfcx.lqnruf(cacheKey, out entry)) {
                return entry;
            }
            mumfgd data = mumfgd.mmssgv(sourceFont);
            mumfgf metrics = mumfgf.abhrwf(cacheKey, sourceFont);
            // A flag is added only when the Font asks for a style the face's metrics lack. For
            // example, a Bold|Italic Font on a face that reports italic but not bold gives uuldmu
            // | uuldmv.
            mumfff style = mumfff.uuldmu;
            if (sourceFont.Bold && !metrics.jvbjbf.ijrmjc.clqhhn) {
                style |= mumfff.uuldmv;
            }
            if (sourceFont.Italic && !metrics.jvbjbf.ijrmjc.clqhho) {
                style |= mumfff.uuldmw;
            }
            entry = new FontCacheEntry(cacheKey, data, metrics, style, sourceFont);
            mumfcx.lqnrue(entry);
            return entry;
        }

        /// <summary>
        /// Only Name, Italic and Bold feed this key, so underline and strikeout do not change it.
        /// </summary>
        internal static string GetKey(Font sourceFont) {
            string name = sourceFont.Name;
            FontStyle style = sourceFont.Style;
            string[] parts = new string[5];
            parts[0] = mumfwt.eyypbu("", 61184);
            parts[1] = name.ToLowerInvariant();
            parts[2] = (style & FontStyle.Italic) == FontStyle.Italic ? mumfwt.eyypbu("", 60408) : mumfwt.eyypbu("", 58885);
            parts[3] = (style & FontStyle.Bold) == FontStyle.Bold ? mumfwt.eyypbu("", 62559) : mumfwt.eyypbu("", 59125);
            parts[4] = mumfwt.eyypbu("", 63160);
            return string.Concat(parts);
        }

        internal Font Font {
            get {
                return font;
            }
        }
    }
}

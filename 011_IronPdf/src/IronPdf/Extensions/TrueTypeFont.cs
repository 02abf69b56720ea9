/*
 * Wraps parsed TrueType font data in a font object and derives its vertical metrics and a per-code
 * width table from it. Each constructor obtains a mumfdb instance (parsed from raw bytes, taken
 * from a mumfgc source, or passed in), sets gssdjc to a font name, and then calls
 * InitializeMetrics, which must run after fontData is assigned because every metric is read from
 * it. InitializeMetrics fills the inherited metric fields and the charWidths array, using
 * GetGlyphIndex for each code. GetGlyphIndex walks a segmented character map and returns zero
 * whenever the character falls outside every segment or a lookup index is out of range.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed partial class TrueTypeFont : mumfcv {
        internal mumfdb fontData;
        public int[] charWidths;
        internal TrueTypeFont(string name, string fontName, byte[] fontBytes) : base(name) {
            fontData = new mumfdb(fontBytes, fontName);
            // The name is rebuilt only when it contains the marked substring and the parsed data
            // supplies a non-empty jrwmog; otherwise fontName is used unchanged.
            if (fontName.Contains(mumfwt.eyypbu("", 59629)) && fontData.ijrmix != null && fontData.ijrmix.jrwmog.Length != 0) {
                string prefix = string.Empty;
                // A prefix is kept only when the separator character sits exactly at position
                // mumfwq.eyypbk(5); any other position, or no separator, drops it.
                if (fontName.IndexOf((char)mumfwq.eyypbk(96)) == mumfwq.eyypbk(5)) {
                    prefix = fontName.Substring(mumfwq.eyypbk(0), mumfwq.eyypbk(5));
                }
                fontName = string.Concat(prefix, mumfwt.eyypbu("", 63367), fontData.ijrmix.jrwmog);
                // The second part, jrwmoh, is appended with its own separator only when it is
                // non-empty.
                if (fontData.ijrmix.jrwmoh.Length != 0) {
                    fontName = string.Concat(fontName, mumfwt.eyypbu("", 59826), fontData.ijrmix.jrwmoh);
                }
            }
            gssdjc = fontName;
            InitializeMetrics();
        }
        public TrueTypeFont(string name, mumfgc source) : base(name) {
            fontData = source.ufpgwj.cuagjm;
            gssdjc = source.Name;
            InitializeMetrics();
        }
        public TrueTypeFont(string name, string fontName, mumfes fontSource, mumfdb data, mumffp fontOptions) : base(name) {
            fontData = data;
            gssdjc = fontName;
            InitializeMetrics();
        }
        private void InitializeMetrics() {
            gssdje = fontData.ijrmjd.jrwmpx;
            gssdjm = fontData.ijrmjd.jrwmpz;
            gssdjn = fontData.ijrmiz.jrwmmd;
            gssdjt = fontData.ijrmiz.jrwmmj;
            gssdji = mumfwq.eyypbk(0);
            gssdjl = fontData.ijrmjd.jrwmpy;
            gssdju = fontData.ijrmiz.jrwmmh;
            gssdjk = fontData.ijrmjc.jrwmoy;
            gssdjj = fontData.ijrmjc.jrwmoz;
            gssdjr = fontData.ijrmiz.jrwmmi;
            gssdjs = fontData.ijrmiz.jrwmmg;

            int typoEmpty;
            // noTypoMetrics is true only when jrwmpk and jrwmpl are both zero and jrwmpm also
            // matches mumfwq.eyypbk(0).
            if (fontData.ijrmjc.jrwmpk == 0 && fontData.ijrmjc.jrwmpl == 0) {
                typoEmpty = fontData.ijrmjc.jrwmpm == mumfwq.eyypbk(0) ? 1 : 0;
            } else {
                typoEmpty = mumfwq.eyypbk(0);
            }
            bool noTypoMetrics = typoEmpty != 0;
            bool useTypoMetrics = (uint)(fontData.ijrmjc.jrwmph & mumfwq.eyypbk(41)) > (uint)mumfwq.eyypbk(0);
            // The typo values are used only when they are present and the jrwmph flag bit is set.
            // For example, typoAscender 800, typoDescender -200 and typoLineGap 100 give gssdix
            // 900, gssdiz 200 and gssdjh 1100.
            if ((noTypoMetrics ? 1 : 0) == mumfwq.eyypbk(0) && useTypoMetrics) {
                int typoAscender = fontData.ijrmjc.jrwmpk;
                int typoDescender = fontData.ijrmjc.jrwmpl;
                int typoLineGap = fontData.ijrmjc.jrwmpm;
                gssdix = typoAscender + typoLineGap;
                gssdiz = -typoDescender;
                gssdjh = typoAscender + typoLineGap - typoDescender;
            } else {
                int ascender = fontData.ijrmja.jrwmmp;
                int descender = System.Math.Abs(fontData.ijrmja.jrwmmq);
                int lineGap = System.Math.Max((short)mumfwq.eyypbk(0), fontData.ijrmja.jrwmmr);
                // When typo values exist but the flag is clear, the win values set ascent and
                // descent, and the height is the larger of the two totals. For example, ascender
                // 750, descender 250, lineGap 0, winAscent 900 and winDescent 300 give gssdjh
                // max(1000, 1200) = 1200.
                if (!noTypoMetrics) {
                    int winAscent = fontData.ijrmjc.jrwmpn;
                    int winDescent = System.Math.Abs((int)fontData.ijrmjc.jrwmpo);
                    gssdix = winAscent;
                    gssdiz = winDescent;
                    gssdjh = System.Math.Max(lineGap + ascender + descender, winAscent + winDescent);
                } else {
                    gssdix = ascender;
                    gssdiz = descender;
                    gssdjh = ascender + descender + lineGap;
                }
            }
            // gssdjg holds the height left over after ascent plus descent. With the 900/200/1100
            // example that leaves 0.
            int c = gssdix + gssdiz;
            int d = gssdjh - c;
            gssdjg = d;
            // Both fields need jrwmlv of at least mumfwq.eyypbk(6) and a non-zero source value.
            // Otherwise gssdiy falls back to the ascent, and gssdjq to a fixed fraction of the
            // ascent.
            if (fontData.ijrmjc.jrwmlv >= mumfwq.eyypbk(6) && fontData.ijrmjc.jrwmps != 0) {
                gssdiy = fontData.ijrmjc.jrwmps;
            } else {
                gssdiy = gssdix;
            }
            if (fontData.ijrmjc.jrwmlv >= mumfwq.eyypbk(6) && fontData.ijrmjc.jrwmpr != 0) {
                gssdjq = fontData.ijrmjc.jrwmpr;
            } else {
                gssdjq = (int)(mumfwq.eyypbn(164) * gssdix);
            }
            System.Text.Encoding encoding = mumeyj.mjjpus;
            byte[] bytes = new byte[mumfwq.eyypbk(19)];
            bool symbolic = fontData.ijrmit.jrwmlx;
            charWidths = new int[mumfwq.eyypbk(19)];
            // Each code p is decoded as a single byte through the mumeyj.mjjpus encoding. If the
            // encoding maps it to a different character, that character is looked up instead of
            // (char)p.
            for (int p = mumfwq.eyypbk(0); p < mumfwq.eyypbk(19); p += mumfwq.eyypbk(1)) {
                bytes[p] = (byte)p;
                char ch = (char)p;
                string decoded = encoding.GetString(bytes, p, mumfwq.eyypbk(1));
                if (decoded.Length != 0 && decoded[mumfwq.eyypbk(0)] != ch) {
                    ch = decoded[mumfwq.eyypbk(0)];
                }
                // For symbolic fonts, the masked bits of jrwmpi are ORed into the character before
                // lookup.
                if (symbolic) {
                    ch = (char)(ch | fontData.ijrmjc.jrwmpi & mumfwq.eyypbk(1452));
                }
                int glyph = GetGlyphIndex(ch);
                charWidths[p] = cbagyh(glyph);
            }
        }
        internal int ScaleFontUnits(double value) {
            // The value is divided by the same field that InitializeMetrics copies into gssdjn.
            return (int)System.Math.Round(value * mumfwq.eyypbn(161) / fontData.ijrmiz.jrwmmd);
        }
        public int GetGlyphIndex(char ch) {
            mumfdg cmap = fontData.ijrmit.jrwmly;
            // The first segment whose jrwmlp entry is at least ch is selected. A character above
            // every entry, or a segment index past any of the four arrays, yields glyph zero.
            int segCount = cmap.jrwmll / mumfwq.eyypbk(6);
            int segment = mumfwq.eyypbk(0);
            for (; segment < segCount && segment < cmap.jrwmlp.Length; segment += mumfwq.eyypbk(1)) {
                if (ch <= cmap.jrwmlp[segment]) {
                    break;
                }
            }
            if (segment >= segCount || segment >= cmap.jrwmlp.Length || segment >= cmap.jrwmlq.Length || segment >= cmap.jrwmlr.Length || segment >= cmap.jrwmls.Length) {
                return mumfwq.eyypbk(0);
            }
            if (ch < cmap.jrwmlq[segment]) {
                return mumfwq.eyypbk(0);
            }
            // A zero jrwmls entry means the glyph is ch plus the segment's jrwmlr value, masked.
            // Otherwise the value comes from the jrwmlu array at an offset built from jrwmls, the
            // distance of ch from the segment start, and the segment's position.
            if (cmap.jrwmls[segment] == 0) {
                return ch + cmap.jrwmlr[segment] & mumfwq.eyypbk(218);
            }
            int index = cmap.jrwmls[segment] / mumfwq.eyypbk(6) + (ch - cmap.jrwmlq[segment]) - (segCount - segment);
            if (index < 0 || cmap.jrwmlu == null || index >= cmap.jrwmlu.Length) {
                return mumfwq.eyypbk(0);
            }
            // A zero entry in jrwmlu stays zero instead of receiving the jrwmlr adjustment.
            if (cmap.jrwmlu[index] == 0) {
                return mumfwq.eyypbk(0);
            }
            return cmap.jrwmlu[index] + cmap.jrwmlr[segment] & mumfwq.eyypbk(218);
        }
        public int GetAdvanceWidth(int glyphIndex) {
            int metricCount = fontData.ijrmja.jrwmne;
            // Glyph indices at or beyond jrwmne reuse the last entry of the jrwmnh array.
            if (glyphIndex >= metricCount) {
                glyphIndex = metricCount - mumfwq.eyypbk(1);
            }
            return fontData.ijrmjb.jrwmnh[glyphIndex].jrwmnf;
        }
        /// <summary>
        /// Performs the same glyph lookup and cbagyh call that fill charWidths, but for an
        /// arbitrary character.
        /// </summary>
        public int GetCharWidth(char ch) {
            int glyph = GetGlyphIndex(ch);
            return cbagyh(glyph);
        }
        public override bool gssdjv {
            get {
                return fontData.ijrmjc.clqhhn;
            }
        }
        public override bool gssdjw {
            get {
                return fontData.ijrmjc.clqhho;
            }
        }
    }
}

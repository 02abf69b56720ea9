/*
 * Holds one font record: Init pulls its fields from a reader in a fixed order, and the Font
 * property turns them into a font object on first use and caches it in the font field. Font first
 * asks fvdygd.gxfcry for the lower-cased face name with the italic and bold flags. If that yields
 * no font, it picks a name from the static FontNames table, first by substrings of the face name
 * and then by the pitch and family bits. The italic and bold values are added to a group's base
 * index to pick the styled variant. Init should run before Font is first read, because a resolved
 * font is never recomputed.
 */
namespace IronPdf.Extensions {
    using System;
    internal sealed class MetaFont : MetaObject {
        internal const int BoldThreshold = 600;
        internal const int FamilyDontCare = 0;
        internal const int FamilyScript = 4;
        internal const int FamilySwiss = 2;
        internal const int FamilyDecorative = 5;
        internal const int PitchDefault = 0;
        internal const int FamilyModern = 3;
        internal const int FamilyRoman = 1;
        internal const int TextClipped = 4;
        internal const int TextOpaque = 2;
        internal const int PitchFixed = 1;
        internal const int MarkerBold = 1;
        internal const int MarkerCourier = 0;
        internal const int MarkerHelvetica = 4;
        internal const int MarkerItalic = 2;
        internal const int MarkerSymbol = 12;
        internal const int MarkerTimes = 8;
        internal const int NameSize = 32;
        internal const int PitchVariable = 2;
        /// <summary>
        /// Filled once by the static constructor and only read by Font, which indexes it as a group
        /// base plus the italic and bold values.
        /// </summary>
        private static readonly string[] FontNames;
        private int bold;
        private int charset;
        /// <summary>
        /// Holds a table string until Init replaces it with the decoded, lower-cased name.
        /// </summary>
        private string faceName = fvedlo.igfdbp(550637);
        /// <summary>
        /// Cache for Font; once it is non-null, later reads return it without looking again.
        /// </summary>
        private fvdymq font;
        private int height;
        private int italic;
        private int pitchAndFamily;
        private bool strikeout;
        private bool underline;
        private float angle;
        public MetaFont() {
            this.Type = fvedlp.igfdbs(3);
        }
        /// <summary>
        /// Converts both the stored height and a zero-like table value through state and takes the
        /// absolute difference, so the sign and any offset the conversion adds cancel out, then
        /// scales the result by a fixed factor.
        /// </summary>
        public float GetFontSize(fvdyux state) {
            return Math.Abs(state.xuotgz(this.height) - state.xuotgz(fvedlp.igfdbs(0))) * fvdyfx.pxytmd;
        }
        public void Init(fvdyur reader) {
            // Only the magnitude is kept, so a negative height in the input gives the same size as
            // a positive one.
            this.height = Math.Abs(reader.dnepup());
            reader.dnepur(fvedlp.igfdbs(2));
            // The raw value is scaled by the ratio of two table constants before it is stored as
            // the angle.
            this.Angle = (float)(reader.dnepup() / fvedlp.igfdbv(107) * fvedlp.igfdbv(87));
            reader.dnepur(fvedlp.igfdbs(2));
            // Weight is collapsed to a flag: reaching the threshold gives the bold value, anything
            // lower gives zero, so intermediate weights are lost.
            this.bold = ((reader.dnepup() >= fvedlp.igfdbs(3399)) ?
                fvedlp.igfdbs(1) : fvedlp.igfdbs(0));
            // Italic is stored as zero or a fixed flag value rather than as a bool, so it can be
            // added straight into a FontNames index.
            this.italic = ((reader.dnepum() == 0) ? fvedlp.igfdbs(0) : fvedlp.igfdbs(2));
            this.underline = (reader.dnepum() != fvedlp.igfdbs(0));
            this.strikeout = (reader.dnepum() != fvedlp.igfdbs(0));
            this.charset = reader.dnepum();
            reader.dnepur(fvedlp.igfdbs(3));
            this.pitchAndFamily = reader.dnepum();
            // Face-name bytes are read until a zero value, which is consumed but not stored, or
            // until the buffer is full; length counts only the stored bytes.
            byte[] name = new byte[fvedlp.igfdbs(36)];
            int length = fvedlp.igfdbs(0);
            while (length < fvedlp.igfdbs(36)) {
                int c = reader.dnepum();
                if (c == 0) {
                    break;
                }
                name[length] = ((byte)(c));
                length += fvedlp.igfdbs(1);
            }
            // Decoding uses the encoding returned by fqvooo; if that lookup or decoding throws,
            // the same bytes are decoded as ASCII instead.
            try {
                this.faceName = fvdyfo.xtybkt.fqvooo(fvedlp.igfdbs(46)).GetString(name, fvedlp.igfdbs(0), length);
            }
            catch (Exception) {
                this.faceName = System.Text.Encoding.ASCII.GetString(name, fvedlp.igfdbs(0), length);
            }
            // Lower-casing with the invariant culture keeps the substring checks in Font
            // independent of the current culture.
            this.faceName = this.faceName.ToLower(System.Globalization.CultureInfo.InvariantCulture);
        }
        public bool IsStrikeout() {
            return this.strikeout;
        }
        public bool IsUnderline() {
            return this.underline;
        }
        public float Angle {
            get {
                return this.angle;
            }

            private set {
                this.angle = value;
            }
        }
        public fvdymq Font {
            get {
                if (this.font != null) {
                    return this.font;
                }
                // First attempt: look up the actual face name, passing a style value built by
                // OR-ing the italic and bold flags.
                fvdygc baseFont = fvdygd.gxfcry(this.faceName, fvedlo.igfdbp(550647), fvedlp.igfdbs(1) != 0, fvedlp.igfdbu(121), ((this.italic == 0) ? fvedlp.igfdbs(0) : fvedlp.igfdbs(2)) | ((this.bold == 0) ? fvedlp.igfdbs(0) : fvedlp.igfdbs(1)));
                this.font = baseFont.flsyce;
                if (this.font != null) {
                    return this.font;
                }
                string fontName;
                // Fallback when the lookup gives no font: each branch matches a substring of the
                // face name and picks a FontNames group, adding italic and bold to reach the
                // styled entry.
                if (this.faceName.IndexOf(fvedlo.igfdbp(550648), (StringComparison)fvedlp.igfdbs(26)) != -1 || this.faceName.IndexOf(fvedlo.igfdbp(550592), (StringComparison)fvedlp.igfdbs(26)) != -1 || this.faceName.IndexOf(fvedlo.igfdbp(550607), (StringComparison)fvedlp.igfdbs(26)) != -1) {
                    fontName = FontNames[this.italic + this.bold];
                }
                else if (this.faceName.IndexOf(fvedlo.igfdbp(550614), (StringComparison)fvedlp.igfdbs(26)) != -1 || this.faceName.IndexOf(fvedlo.igfdbp(550560), (StringComparison)fvedlp.igfdbs(26)) != -1 || this.faceName.IndexOf(fvedlo.igfdbp(550570), (StringComparison)fvedlp.igfdbs(26)) != -1) {
                    fontName = FontNames[fvedlp.igfdbs(13) + this.italic + this.bold];
                }
                else if (this.faceName.IndexOf(fvedlo.igfdbp(550579), (StringComparison)fvedlp.igfdbs(26)) != -1) {
                    // Adds the bold flag value instead of this.bold, so a match here selects the
                    // bold entry of the group even for a non-bold font.
                    fontName = FontNames[fvedlp.igfdbs(13) + this.italic + fvedlp.igfdbs(1)];
                }
                else if (this.faceName.IndexOf(fvedlo.igfdbp(550591), (StringComparison)fvedlp.igfdbs(26)) != -1 || this.faceName.IndexOf(fvedlo.igfdbp(550529), (StringComparison)fvedlp.igfdbs(26)) != -1 || this.faceName.IndexOf(fvedlo.igfdbp(550536), (StringComparison)fvedlp.igfdbs(26)) != -1) {
                    fontName = FontNames[fvedlp.igfdbs(4) + this.italic + this.bold];
                }
                else if (this.faceName.IndexOf(fvedlo.igfdbp(550546), (StringComparison)fvedlp.igfdbs(26)) != -1) {
                    // One fixed entry, with no italic or bold offset, so style is ignored for this
                    // match.
                    fontName = FontNames[fvedlp.igfdbs(58)];
                }
                else {
                    // When no name matches, the low bits give the pitch and the shifted, masked
                    // bits give the family.
                    int pitch = this.pitchAndFamily & fvedlp.igfdbs(3);
                    int family = this.pitchAndFamily >> fvedlp.igfdbs(13) & fvedlp.igfdbs(33);
                    // Family values outside the listed cases fall to the default, which chooses a
                    // group by pitch alone.
                    switch (family - fvedlp.igfdbs(1)) {
                    case 0:
                        fontName = FontNames[fvedlp.igfdbs(4) + this.italic + this.bold];
                        break;
                    case 1:
                    case 3:
                    case 4:
                        fontName = FontNames[fvedlp.igfdbs(13) + this.italic + this.bold];
                        break;
                    case 2:
                        fontName = FontNames[this.italic + this.bold];
                        break;
                    default:
                        if (pitch == fvedlp.igfdbs(1)) {
                            fontName = FontNames[this.italic + this.bold];
                        }
                        else {
                            fontName = FontNames[fvedlp.igfdbs(13) + this.italic + this.bold];
                        }
                        break;
                    }
                }
                // The chosen name is loaded and stored in the cache, so later reads return the
                // same object.
                this.font = fvdymq.pttrku(fontName, fvedlo.igfdbp(550647), fvedlp.igfdbs(0) != 0);
                return this.font;
            }
        }
        /// <summary>
        /// Allocates a fixed-size table and sets only the listed slots; any slot not assigned here
        /// stays null.
        /// </summary>
        static MetaFont() {
            string[] names = new string[fvedlp.igfdbs(80)];
            names[fvedlp.igfdbs(0)] = fvedlo.igfdbp(550555);
            names[fvedlp.igfdbs(1)] = fvedlo.igfdbp(550499);
            names[fvedlp.igfdbs(2)] = fvedlo.igfdbp(550510);
            names[fvedlp.igfdbs(3)] = fvedlo.igfdbp(550526);
            names[fvedlp.igfdbs(13)] = fvedlo.igfdbp(550482);
            names[fvedlp.igfdbs(26)] = fvedlo.igfdbp(550488);
            names[fvedlp.igfdbs(NameSize)] = fvedlo.igfdbp(550441);
            names[fvedlp.igfdbs(33)] = fvedlo.igfdbp(550463);
            names[fvedlp.igfdbs(4)] = fvedlo.igfdbp(550417);
            names[fvedlp.igfdbs(31)] = fvedlo.igfdbp(550429);
            names[fvedlp.igfdbs(14)] = fvedlo.igfdbp(550378);
            names[fvedlp.igfdbs(59)] = fvedlo.igfdbp(550389);
            names[fvedlp.igfdbs(58)] = fvedlo.igfdbp(550340);
            names[fvedlp.igfdbs(79)] = fvedlo.igfdbp(550349);
            FontNames = names;
        }
    }
}

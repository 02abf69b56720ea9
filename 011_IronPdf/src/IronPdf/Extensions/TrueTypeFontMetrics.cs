using System;
using System.Text;

namespace IronPdf.Extensions {
    internal sealed class TrueTypeFontMetrics : FontMetrics {
        internal TrueTypeFont Font;
        public int[] CharWidths;

        /// <summary>
        /// Parses the raw font data. If the given name contains a marker string and the font's name
        /// table has a family name, the name is rebuilt as an optional prefix, a separator and the
        /// family name, plus the subfamily name when that is non-empty. The prefix is copied from
        /// the start of the original name only when a particular character sits at a fixed index.
        /// </summary>
        internal TrueTypeFontMetrics(string key, string name, byte[] data) : base(key) {
            string prefix = default;

            try {
                Font = new TrueTypeFont(data, name);

                if (name.Contains(StringTable.Get(428545))) {
                    if (Font.NameTable != null) {
                        if (Font.NameTable.FamilyName.Length != 0) {
                            prefix = string.Empty;

                            if (name.IndexOf((char)NumberTable.GetInt(99)) == NumberTable.GetInt(32)) {
                                prefix = name.Substring(NumberTable.GetInt(0), NumberTable.GetInt(32));
                            }

                            name = prefix + StringTable.Get(428571) + Font.NameTable.FamilyName;

                            if (Font.NameTable.SubfamilyName.Length != 0) {
                                name = name + StringTable.Get(428565) + Font.NameTable.SubfamilyName;
                            }
                        }
                    }
                }

                Name = name;
                LoadMetrics();
            } catch (Exception) {
                base.GetType();

                throw;
            }
        }

        /// <summary>
        /// Reuses the TrueType font already parsed into the PDF resource. Metrics are loaded before
        /// Name is set, so a failure in LoadMetrics leaves Name unset.
        /// </summary>
        public TrueTypeFontMetrics(string key, PdfFontResource resource) : base(key) {
            try {
                Font = resource.FontFile.TrueType;

                LoadMetrics();
                Name = resource.Name;
            } catch {
                base.GetType();

                throw;
            }
        }

        public TrueTypeFontMetrics(string key, string name, FontSettings settings, TrueTypeFont font, FontStyle style) : base(key) {
            Font = font;

            LoadMetrics();
            Name = name;
        }

        /// <summary>
        /// Copies the head, post and OS/2 values into the base metrics. It then chooses vertical
        /// metrics from one of three sources, derives the line gap, cap height and x-height, and
        /// builds the per-code width table.
        /// </summary>
        private void LoadMetrics() {
            ItalicAngle = Font.Post.ItalicAngle;

            BoundingBoxBottom = Font.Head.YMin;
            BoundingBoxRight = Font.Head.XMax;
            BoundingBoxLeft = Font.Head.XMin;
            UnderlinePosition = Font.Post.UnderlinePosition;
            UnitsPerEm = Font.Head.UnitsPerEm;
            StrikeoutSize = Font.Os2.StrikeoutSize;
            BoundingBoxTop = Font.Head.YMax;
            StrikeoutPosition = Font.Os2.StrikeoutPosition;
            StemV = NumberTable.GetInt(0);
            UnderlineThickness = Font.Post.UnderlineThickness;

            // The typo metrics count as empty only when the ascender, the descender and the line
            // gap all match the table value.
            bool typoMetricsEmpty = Font.Os2.TypoAscender == 0 && Font.Os2.TypoDescender == 0 &&
                                    Font.Os2.TypoLineGap == NumberTable.GetInt(0);
            bool useTypoMetrics = (uint)(Font.Os2.FsSelection & NumberTable.GetInt(65)) > (uint)NumberTable.GetInt(0);

            // Typo metrics are used when they are present and the fsSelection flag is set. The
            // line gap is folded into Ascent. For example, ascender 800, descender -200 and gap 90
            // give Ascent 890, Descent 200 and LineHeight 1090.
            if (!typoMetricsEmpty && useTypoMetrics) {
                int typoAscender = Font.Os2.TypoAscender;
                int typoLineGap = Font.Os2.TypoLineGap;
                int typoDescender = Font.Os2.TypoDescender;

                Ascent = typoAscender + typoLineGap;
                Descent = -typoDescender;
                LineHeight = typoAscender + typoLineGap - typoDescender;
            } else {
                int ascender = Font.Hhea.Ascender, descender = Math.Abs(Font.Hhea.Descender), lineGap = Math.Max((short)NumberTable.GetInt(0), Font.Hhea.LineGap);

                // When typo values exist but the flag is clear, the Windows ascent and descent are
                // used, and the line height takes the larger of the two totals. For example, hhea
                // 900 + 250 + 0 = 1150 against win 1000 + 300 = 1300 gives 1300.
                if (!typoMetricsEmpty) {
                    int winAscent = Font.Os2.WinAscent;
                    int winDescent = Math.Abs((int)Font.Os2.WinDescent);

                    Ascent = winAscent;
                    Descent = winDescent;
                    LineHeight = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
                } else {
                    // Only the hhea values are used when the OS/2 typo metrics are all empty.
                    Ascent = ascender;
                    Descent = descender;
                    LineHeight = ascender + descender + lineGap;
                }
            }

            // LineGap is the amount by which LineHeight exceeds Ascent + Descent. In the typo and
            // Windows branches above this can come out as 0, because the gap is already inside
            // Ascent or LineHeight.
            int ascentAndDescent = Ascent + Descent;
            int gap = LineHeight - ascentAndDescent;
            LineGap = gap;
            // The OS/2 cap height and x-height are trusted only from a minimum table version
            // onward and when non-zero. Otherwise cap height falls back to Ascent, and x-height to
            // a fixed fraction of Ascent.
            CapHeight = Font.Os2.Version >= NumberTable.GetInt(2) && Font.Os2.CapHeight != 0
                ? (int)Font.Os2.CapHeight
                : Ascent;

            XHeight = Font.Os2.Version >= NumberTable.GetInt(2) && Font.Os2.XHeight != 0
                ? Font.Os2.XHeight
                : (int)(NumberTable.GetDouble(173) * Ascent);

            // Fills CharWidths by single-byte code. Each code is decoded through WinAnsi, and the
            // decoded character replaces the code when they differ. For symbol fonts, bits from
            // FirstCharIndex are ORed in before the cmap lookup. The byte buffer is reused, and
            // each pass writes only its own slot.
            Encoding encoding = PdfEncodings.WinAnsi;
            byte[] bytes = new byte[NumberTable.GetInt(16)];
            bool isSymbol = Font.Cmap.IsSymbol;
            CharWidths = new int[NumberTable.GetInt(16)];
            for (int code = NumberTable.GetInt(0); code < NumberTable.GetInt(16); code += NumberTable.GetInt(1)) {
                bytes[code] = (byte)code;
                char ch = (char)code;
                string decoded = encoding.GetString(bytes, code, NumberTable.GetInt(1));

                if (decoded.Length > 0 && decoded[NumberTable.GetInt(0)] != ch) ch = decoded[NumberTable.GetInt(0)];
                if (isSymbol) ch = (char)(ch | Font.Os2.FirstCharIndex & NumberTable.GetInt(174));

                int glyph = GetGlyphIndex(ch);
                CharWidths[code] = GetScaledGlyphWidth(glyph);
            }
        }

        /// <summary>
        /// Converts a value in font units to a fixed scale by multiplying by a constant, dividing
        /// by UnitsPerEm, and rounding.
        /// </summary>
        internal int Scale(double value) => (int)Math.Round(value * NumberTable.GetDouble(159) / Font.Head.UnitsPerEm);

        /// <summary>
        /// Looks the character up in the cmap format 4 table. It stops at the first segment whose
        /// end code is at least ch. A character below that segment's start code maps to glyph 0.
        /// </summary>
        public int GetGlyphIndex(char ch) {
            try {
                CmapFormat4Table table = Font.Cmap.Format4;
                int segmentCount = table.SegCountX2 / NumberTable.GetInt(2);
                int segment;

                for (segment = NumberTable.GetInt(0); segment < segmentCount; segment += NumberTable.GetInt(1)) if (ch <= table.EndCodes[segment]) {
                    break;
                }

                if (ch < table.StartCodes[segment]) return NumberTable.GetInt(0);

                // A zero range offset means the glyph is ch plus the segment delta, masked.
                if (table.IdRangeOffsets[segment] == 0) return ch + table.IdDeltas[segment] & NumberTable.GetInt(164);

                // The range offset is measured from this segment's IdRangeOffsets entry, and
                // GlyphIds follows that array, so subtracting the remaining segment count turns it
                // into a GlyphIds index. For example, 4 segments, segment 1, offset 8 and ch -
                // start = 3 give 4 + 3 - 3 = 4.
                int index = table.IdRangeOffsets[segment] / NumberTable.GetInt(2) + (ch - table.StartCodes[segment]) - (segmentCount - segment);

                if (table.GlyphIds[index] == 0) return NumberTable.GetInt(0);

                return table.GlyphIds[index] + table.IdDeltas[segment] & NumberTable.GetInt(164);
            } catch {
                base.GetType();

                throw;
            }
        }

        /// <summary>
        /// Glyphs at or beyond NumberOfHMetrics share the last advance width, as hmtx stores them.
        /// The result is the advance scaled to size. For example, advance 1024, UnitsPerEm 2048 and
        /// size 12 give 6.
        /// </summary>
        public double GetGlyphWidth(int glyph, double size) {
            try {
                int metricCount = Font.Hhea.NumberOfHMetrics;

                if (glyph >= metricCount) glyph = metricCount - NumberTable.GetInt(1);

                int unitsPerEm = Font.Head.UnitsPerEm;

                return Font.Hmtx.Metrics[glyph].AdvanceWidth * size / unitsPerEm;
            } catch (Exception) {
                base.GetType();

                throw;
            }
        }

        /// <summary>
        /// Returns the advance rescaled to a fixed unit count with integer division, which
        /// truncates. The advance is returned unchanged when UnitsPerEm already equals that count.
        /// </summary>
        public int GetScaledGlyphWidth(int glyph) {
            int unitsPerEm = default, width = default;

            try {
                int metricCount = Font.Hhea.NumberOfHMetrics;
                unitsPerEm = Font.Head.UnitsPerEm;

                if (glyph >= metricCount) glyph = metricCount - NumberTable.GetInt(1);

                int advance = Font.Hmtx.Metrics[glyph].AdvanceWidth;

                if (unitsPerEm == NumberTable.GetInt(263)) {
                    width = advance;
                } else {
                    width = advance * NumberTable.GetInt(263) / unitsPerEm;
                }
            } catch (Exception) {
                base.GetType();

                throw;
            }

            return width;
        }

        /// <summary>
        /// Returns the unscaled advance in font units, with the same clamp for trailing glyphs.
        /// </summary>
        public int GetRawGlyphWidth(int glyph) {
            try {
                ushort metricCount = Font.Hhea.NumberOfHMetrics;
                
                if (glyph >= metricCount) glyph = metricCount - NumberTable.GetInt(1);

                return Font.Hmtx.Metrics[glyph].AdvanceWidth;
            } catch (Exception) {
                base.GetType();

                throw;
            }
        }

        /// <summary>
        /// Maps the character to a glyph, then returns that glyph's scaled width. Unmapped
        /// characters use glyph 0.
        /// </summary>
        public int GetCharWidth(char ch) {
            int glyph = GetGlyphIndex(ch);

            return GetScaledGlyphWidth(glyph);
        }

        public override bool IsBold { get => Font.Os2.IsBold; }

        public override bool IsItalic { get => Font.Os2.IsItalic; }
    }
}

/*
 * Builds a PDF font description from a parsed OpenType file, which is either parsed here from raw
 * bytes or supplied by a loader or caller. Each constructor sets the file and font name and then
 * calls Initialize. Initialize copies bounding box, underline and class values, picks vertical
 * metrics from the OS/2 or hhea tables, and fills a 256-entry width table scaled to 1000 units per
 * em through GetWidth.
 */
using System;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class OtfTableRecord : PdfFont
    {
        internal OtfFile OtfFileCommon;

        public int[] Widths;

        internal OtfTableRecord(string name, string fontName, byte[] data) : base(name)
        {
            OtfFileCommon = new OtfFile(data, fontName);

            if (fontName.Contains(""))
            {
                if (OtfFileCommon.Names != null && OtfFileCommon.Names.FamilyName.Length != 0)
                {
                    string prefix = string.Empty;
                    // The passed name is replaced only when the name table gives a non-empty
                    // family name; a '+' at index 6 keeps the first six characters as a prefix, so
                    // "ABCDEF+Arial" keeps "ABCDEF".
                    if (fontName.IndexOf('+') == 6)
                    {
                        prefix = fontName.Substring(0, 6);
                    }

                    fontName = string.Concat(prefix, "", OtfFileCommon.Names.FamilyName);

                    if (OtfFileCommon.Names.StyleName.Length != 0)
                    {
                        fontName = string.Concat(fontName, "", OtfFileCommon.Names.StyleName);
                    }
                }
            }

            FontName = fontName;
            Initialize();
        }

        public OtfTableRecord(string name, OtfFontSource source) : base(name)
        {
            OtfFileCommon = source.Loader.File;
            FontName = source.FontName;
            Initialize();
        }

        public OtfTableRecord(string name, string fontName, FontResource resource, OtfFile file, FontSettings settings) : base(name)
        {
            OtfFileCommon = file;
            FontName = fontName;
            Initialize();
        }

        private void Initialize()
        {
            ItalicAngle = OtfFileCommon.Post.ItalicAngle;

            XMin = OtfFileCommon.Head.XMin;
            YMin = OtfFileCommon.Head.YMin;
            XMax = OtfFileCommon.Head.XMax;
            YMax = OtfFileCommon.Head.YMax;
            UnderlinePosition = OtfFileCommon.Post.UnderlinePosition;
            UnderlineThickness = OtfFileCommon.Post.UnderlineThickness;
            WidthClass = OtfFileCommon.Os2.WidthClass;
            WeightClass = OtfFileCommon.Os2.WeightClass;
            StemV = 0;
            UnitsPerEm = OtfFileCommon.Head.UnitsPerEm;

            // Typo metrics count as absent only when ascender, descender and line gap are all
            // zero, and bit 7 (0x80) of the selection flags asks for them to be used.
            bool noTypoMetrics = OtfFileCommon.Os2.TypoAscender == 0
                && OtfFileCommon.Os2.TypoDescender == 0
                && OtfFileCommon.Os2.TypoLineGap == 0;
            bool useTypoMetrics = (OtfFileCommon.Os2.Selection & 0x80) != 0;

            if (!noTypoMetrics && useTypoMetrics)
            {
                int typoAscender = OtfFileCommon.Os2.TypoAscender;
                int typoDescender = OtfFileCommon.Os2.TypoDescender;
                int typoLineGap = OtfFileCommon.Os2.TypoLineGap;

                // Negating the descender gives a positive depth: ascender 800, descender -200 and
                // gap 100 give Ascender 900, Descender 200, LineSpacing 1100.
                Ascender = typoAscender + typoLineGap;
                Descender = -typoDescender;
                LineSpacing = typoAscender + typoLineGap - typoDescender;
            }
            else
            {
                int ascender = OtfFileCommon.Hhea.Ascender;
                int descender = Math.Abs(OtfFileCommon.Hhea.Descender);
                int lineGap = Math.Max((short)0, OtfFileCommon.Hhea.LineGap);

                if (!noTypoMetrics)
                {
                    int winAscent = OtfFileCommon.Os2.WinAscent;
                    int winDescent = Math.Abs((int)OtfFileCommon.Os2.WinDescent);

                    Ascender = winAscent;
                    Descender = winDescent;
                    // When typo values are present but not flagged, the win metrics set the
                    // extents, and the larger spacing wins: hhea 900+250+50 = 1200 against win
                    // 1000+300 = 1300 gives 1300.
                    LineSpacing = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
                }
                else
                {
                    Ascender = ascender;
                    Descender = descender;
                    LineSpacing = ascender + descender + lineGap;
                }
            }

            // LineGap is the spacing left beyond the extents: zero in the typo case, and the
            // clamped hhea gap in the hhea-only case.
            LineGap = LineSpacing - (Ascender + Descender);

            // Cap and x heights need OS/2 version 2 or later and a non-zero value; otherwise cap
            // height falls back to Ascender and x height to 66% of it, so 900 gives 594.
            if (OtfFileCommon.Os2.Version >= 2 && OtfFileCommon.Os2.CapHeight != 0)
            {
                CapHeight = (int)OtfFileCommon.Os2.CapHeight;
            }
            else
            {
                CapHeight = Ascender;
            }

            if (OtfFileCommon.Os2.Version >= 2 && OtfFileCommon.Os2.XHeight != 0)
            {
                XHeight = OtfFileCommon.Os2.XHeight;
            }
            else
            {
                XHeight = (int)(0.66 * Ascender);
            }

            Encoding encoding = FontEncodings.SingleByte;
            byte[] bytes = new byte[256];
            bool symbol = OtfFileCommon.Cmap.Symbol;
            Widths = new int[256];

            for (int code = 0; code < 256; code++)
            {
                bytes[code] = (byte)code;
                char ch = (char)code;

                // Each code is decoded through the single-byte encoding, and the resulting
                // character is used when it differs from the code itself.
                string text = encoding.GetString(bytes, code, 1);
                if (text.Length != 0 && text[0] != ch)
                {
                    ch = text[0];
                }

                if (symbol)
                {
                    // Because & binds tighter than |, only the high byte of FirstCharIndex is
                    // merged in: with 0xF020, code 0x41 looks up 0xF041.
                    ch = (char)(ch | OtfFileCommon.Os2.FirstCharIndex & 0xFF00);
                }

                int glyphIndex = GetGlyphIndex(ch);
                Widths[code] = GetWidth(glyphIndex);
            }
        }

        internal int DesignUnitsToPdf(double value)
        {
            // Rounds to the nearest integer, so 512 units at 1024 per em give 500.
            return (int)Math.Round(value * 1000.0 / OtfFileCommon.Head.UnitsPerEm);
        }

        public int GetWidth(int glyphIndex)
        {
            int numberOfHMetrics = OtfFileCommon.Hhea.NumberOfHMetrics;
            int unitsPerEm = OtfFileCommon.Head.UnitsPerEm;

            // Glyphs past the last horizontal metric share that final entry's advance, as in the
            // hmtx layout.
            if (glyphIndex >= numberOfHMetrics)
            {
                glyphIndex = numberOfHMetrics - 1;
            }

            int width = OtfFileCommon.Hmtx.Metrics[glyphIndex].AdvanceWidth;

            if (unitsPerEm == 1000)
            {
                return width;
            }

            // Integer division truncates, so 1229 units at 2048 per em give 600, whereas
            // DesignUnitsToPdf rounds.
            return width * 1000 / unitsPerEm;
        }

        /// <summary>
        /// Uses the same clamping as GetWidth but returns raw design units without scaling.
        /// </summary>
        public int GetAdvanceWidth(int glyphIndex)
        {
            int numberOfHMetrics = OtfFileCommon.Hhea.NumberOfHMetrics;

            if (glyphIndex >= numberOfHMetrics)
            {
                glyphIndex = numberOfHMetrics - 1;
            }

            return OtfFileCommon.Hmtx.Metrics[glyphIndex].AdvanceWidth;
        }

        public int GetCharWidth(char ch)
        {
            int glyphIndex = GetGlyphIndex(ch);
            return GetWidth(glyphIndex);
        }

        public override bool IsBold
        {
            get
            {
                return OtfFileCommon.Os2.IsBold;
            }
        }

        public override bool IsItalic
        {
            get
            {
                return OtfFileCommon.Os2.IsItalic;
            }
        }
    }
}

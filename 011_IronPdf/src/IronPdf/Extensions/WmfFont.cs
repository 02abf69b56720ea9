/*
 * Holds the attributes read from a metafile font record and turns them into a font object and a
 * size. Init reads height, angle, weight, italic, underline, strikeout, charset, pitch-and-family
 * and a face name from the input in a fixed order. Font then resolves a font lazily: first by
 * looking up the face name with bold and italic flags, and otherwise by mapping the face name or
 * the family bits onto a standard name in FontNames. The result is cached and Init never clears
 * it, so Init must run before Font is first read.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class WmfFont : jbyzrx
    {
        /// <summary>
        /// A record weight of 600 or more sets bold to 1; anything lighter leaves it 0.
        /// </summary>
        internal const int BoldWeight = 600;

        /// <summary>
        /// The three font-set offsets (0, 4, 8) and SymbolFontIndex (12) equal the literal base
        /// indexes the Font getter adds to italic + bold.
        /// </summary>
        internal const int FirstFontSet = 0;

        internal const int FamilyScript = 4;

        internal const int FamilySwiss = 2;

        internal const int FamilyDecorative = 5;

        internal const int FamilyDontCare = 0;

        internal const int FamilyModern = 3;

        internal const int FamilyRoman = 1;

        internal const int ClippedOption = 4;

        /// <summary>
        /// The offsets equal the values Init stores in italic (0 or 2) and bold (0 or 1), so their
        /// sum picks a slot 0–3 within a group.
        /// </summary>
        internal const int ItalicOffset = 2;

        internal const int BoldOffset = 1;

        internal const int FixedPitch = 1;

        internal const int DefaultPitch = 0;

        internal const int SecondFontSet = 4;

        internal const int VariablePitch = 2;

        internal const int SymbolFontIndex = 12;

        internal const int ThirdFontSet = 8;

        internal const int FaceNameSize = 32;

        internal const int OpaqueOption = 2;

        /// <summary>
        /// Three groups of four entries (indexes 0–11) are addressed as base + bold + italic. Index
        /// 12 is what the symbol branch selects.
        /// </summary>
        private static readonly string[] FontNames;

        private int bold;

        private int charset;

        private string faceName;

        private jbyzjs font;

        private int height;

        private int italic;

        private int pitchAndFamily;

        private bool strikeout;

        private bool underline;

        private float angle;

        public WmfFont()
        {
            froetx = 3;
            faceName = "";
        }

        public float Angle
        {
            get
            {
                return angle;
            }

            private set
            {
                angle = value;
            }
        }

        public jbyzjs Font
        {
            get
            {
                if (font != null)
                    return font;
                // The first attempt passes the face name with a style mask: italic adds 2 and bold
                // adds 1. A non-null mbbiff is cached and returned.
                jbyzde r = jbyzdf.poclid(faceName, "", true, jbzaiw.yys(120),
                    ((italic != 0) ? 2 : 0)
                    | ((bold != 0) ? 1 : 0));
                font = r.mbbiff;
                if (font != null)
                    return font;
                string text;
                // The checks run in this order, and the first substring match wins. A name
                // containing both "arial" and "mono" therefore lands in the index 0 group.
                // Example: bold italic "arial" gives 0 + 2 + 1 = 3.
                if (faceName.IndexOf("arial", StringComparison.OrdinalIgnoreCase) != -1 || faceName.IndexOf("helv", StringComparison.OrdinalIgnoreCase) != -1 || faceName.IndexOf("verdana", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    text = FontNames[italic + bold];
                }
                else if (faceName.IndexOf("times", StringComparison.OrdinalIgnoreCase) != -1 || faceName.IndexOf("roman", StringComparison.OrdinalIgnoreCase) != -1 || faceName.IndexOf("georgia", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    text = FontNames[4 + italic + bold];
                }
                else if (faceName.IndexOf("book", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    // "book" always takes the bold slot of the index 4 group: non-italic gives 5,
                    // italic gives 7.
                    text = FontNames[4 + italic + 1];
                }
                else if (faceName.IndexOf("courier", StringComparison.OrdinalIgnoreCase) != -1 || faceName.IndexOf("mono", StringComparison.OrdinalIgnoreCase) != -1 || faceName.IndexOf("typewriter", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    text = FontNames[8 + italic + bold];
                }
                else if (faceName.IndexOf("symbol", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    text = FontNames[12];
                }
                else
                {
                    // The pitch comes from the low two bits and the family from bits 4–6. Example:
                    // 0x22 gives pitch 2 and family 2, so the index 4 group is used.
                    int pitch = pitchAndFamily & 3;
                    int family = (pitchAndFamily >> 4) & 7;
                    switch (family)
                    {
                        case 1:
                            text = FontNames[8 + italic + bold];
                            break;
                        case 3:
                            text = FontNames[italic + bold];
                            break;
                        case 2:
                        case 4:
                        case 5:
                            text = FontNames[4 + italic + bold];
                            break;
                        // Families 0, 6 and 7 fall back on pitch: pitch 1 picks the index 0 group,
                        // and any other pitch picks the index 4 group.
                        default:
                            if (pitch == 1)
                                text = FontNames[italic + bold];
                            else
                                text = FontNames[4 + italic + bold];
                            break;
                    }
                }
                // The mapped name is loaded once and cached for later reads.
                font = jbyzjs.sjieit(text, "", false);
                return font;
            }
        }

        /// <summary>
        /// Subtracting the mapped zero means only the span from 0 to height counts, not where zero
        /// lands. Abs keeps the result non-negative whichever way the axis runs.
        /// </summary>
        public float GetFontSize(jbyzrz state)
        {
            float num = Math.Abs(state.weyymw(height) - state.weyymw(0));
            return num * jbyzcz.dbcyrg;
        }

        public void Init(jbyzrt input)
        {
            // The sign of the height is discarded, so a negative and a positive record height give
            // the same size.
            height = Math.Abs(input.ftpykt());
            input.ftpykr(2);
            Angle = (float)(input.ftpykt() / jbzaiw.yyt(106) * jbzaiw.yyt(86));
            input.ftpykr(2);
            bold = (input.ftpykt() >= BoldWeight) ? 1 : 0;
            // Italic is stored as 2 rather than 1 so it can be added directly to bold as a
            // FontNames index.
            italic = (input.ftpykr() != 0) ? 2 : 0;
            underline = ((uint)input.ftpykr() > 0u);
            strikeout = ((uint)input.ftpykr() > 0u);
            charset = input.ftpykr();
            input.ftpykr(3);
            pitchAndFamily = input.ftpykr();
            // At most 32 bytes are read. Reading stops at the first zero, and if none appears all
            // 32 bytes form the name.
            byte[] array = new byte[FaceNameSize];
            int length = 0;
            while (length < FaceNameSize)
            {
                int c = input.ftpykr();
                if (c == 0)
                {
                    break;
                }
                array[length] = (byte)c;
                length++;
            }
            // If the encoding lookup or decode throws, the same bytes are decoded as ASCII
            // instead.
            try
            {
                faceName = jbyzcq.cykdjv.vvicpv(jbzaiw.upnwfu(66)).GetString(array, 0, length);
            }
            catch
            {
                faceName = Encoding.ASCII.GetString(array, 0, length);
            }
            // The name is lowercased with the invariant culture so that later comparisons do not
            // depend on the current locale.
            faceName = faceName.ToLower(CultureInfo.InvariantCulture);
        }

        public bool IsStrikeout()
        {
            return strikeout;
        }

        public bool IsUnderline()
        {
            return underline;
        }

        static WmfFont()
        {
            string[] array =
            {
                "Helvetica",
                "Helvetica-Bold",
                "Helvetica-Oblique",
                "Helvetica-BoldOblique",
                "Times-Roman",
                "Times-Bold",
                "Times-Italic",
                "Times-BoldItalic",
                "Courier",
                "Courier-Bold",
                jbzaiz.upnwfu("", 59598),
                "Courier-BoldOblique",
                jbzaiz.upnwfu("", 62627),
                "ZapfDingbats"
            };
            FontNames = array;
        }
    }
}

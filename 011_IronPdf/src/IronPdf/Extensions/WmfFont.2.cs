/*
 * Reads a font record from a metafile input stream and turns it into a font object that can be
 * drawn with. Read fills the record fields. The Font property then resolves those fields lazily
 * and caches the result. It first asks a font lookup for a match by face name and style. If that
 * finds nothing, it picks a name from the static fontNames table, using substrings of the face
 * name or the family bits, and creates a font from that name. GetFontSize converts the stored
 * height using the caller's drawing state.
 */
using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal class WmfFont : WmfObject
    {
        internal const int BoldThreshold = 600;
        internal const int DefaultPitch = 0;
        internal const int EtoClipped = 4;
        internal const int EtoOpaque = 2;
        internal const int FamilyDecorative = 5;
        internal const int FamilyDontCare = 0;
        internal const int FamilyModern = 3;
        internal const int FamilyRoman = 1;
        internal const int FamilyScript = 4;
        internal const int FamilySwiss = 2;
        internal const int FixedPitch = 1;
        internal const int MarkerBold = 1;
        internal const int MarkerCourier = 0;
        internal const int MarkerHelvetica = 4;
        internal const int MarkerItalic = 2;
        internal const int MarkerSymbol = 12;
        internal const int MarkerTimes = 8;
        internal const int NameSize = 32;
        internal const int VariablePitch = (1 << 1);
        /// <summary>
        /// Filled once by the static constructor. Entries are addressed as a group base index plus
        /// the italic and bold flag values.
        /// </summary>
        private static readonly string[] fontNames;

        private int bold;
        private int charset;
        /// <summary>
        /// Cache for the Font property. Once it is set, later calls return it unchanged, even if
        /// Read runs again.
        /// </summary>
        private ubeoea font;

        private int height;
        private int italic;
        private int pitchAndFamily;
        private bool underline;
        private bool strikeout;

        private float angle;
        private string faceName = ubepdf.movqyv("", 63540);

        public WmfFont()
        {
            Type = ubepde.sqfaer(6);
        }

        /// <summary>
        /// Maps both the stored height and zero through the state and takes the absolute
        /// difference. The result is a mapped length rather than a mapped position. It is then
        /// scaled by a shared factor.
        /// </summary>
        public float GetFontSize(ubeomh state)
        {
            return System.Math.Abs(state.lrwpjc(height) - state.lrwpjc(ubepde.sqfaer(0))) * ubenxh.aolrft;
        }

        public void Read(ubeomb input)
        {
            byte[] buffer;
            int count;

            // The absolute value makes a negative and a positive height give the same size.
            height = System.Math.Abs(input.lqlxmx());
            // The result of this call is not used.
            input.lqlxmv(ubepde.sqfaer(2));
            Angle = (float)(input.lqlxmx() / ubepde.zls(106) * ubepde.zls(86));
            input.lqlxmv(ubepde.sqfaer(2));
            // The weight is reduced to a flag: values at or above the threshold mark the font
            // bold, and everything else clears it.
            bold = input.lqlxmx() >= ubepde.sqfaer(588) ? ubepde.sqfaer(1) : ubepde.sqfaer(0);
            // The italic, bold and constant offsets are added together later to index fontNames,
            // so these flags must stay small offsets.
            italic = input.lqlxmv() != 0 ? ubepde.sqfaer(2) : ubepde.sqfaer(0);
            underline = input.lqlxmv() > ubepde.sqfaer(0);
            strikeout = input.lqlxmv() > ubepde.sqfaer(0);
            charset = input.lqlxmv();
            input.lqlxmv(ubepde.sqfaer(6));
            pitchAndFamily = input.lqlxmv();

            buffer = new byte[ubepde.sqfaer(38)];
            count = ubepde.sqfaer(0);
            // Copies face-name bytes until a zero byte or the buffer limit. The terminating zero
            // is not stored, so count is the exact length to decode.
            while (count < ubepde.sqfaer(38))
            {
                int c = input.lqlxmv();
                if (c == 0) { break; }
                buffer[count] = (byte)c;
                count += ubepde.sqfaer(1);
            }
            // If getting or using the preferred encoding throws, the same bytes are decoded as
            // ASCII instead.
            try { faceName = ubenwy.hwrrqi.uxpntx(ubepde.sqfaer(66)).GetString(buffer, ubepde.sqfaer(0), count); } catch { faceName = Encoding.ASCII.GetString(buffer, ubepde.sqfaer(0), count); }
            // Invariant-culture lowercasing keeps the stored name independent of the machine's
            // locale.
            faceName = faceName.ToLower(CultureInfo.InvariantCulture);
        }

        public bool IsUnderline()
        {
            return underline;
        }
        public bool IsStrikeout()
        {
            return strikeout;
        }
        public float Angle { get => angle; private set => angle = value; }
        public ubeoea Font
        {
            get
            {
                if (font != null) { return font; }
                // The style argument combines the italic and bold flags with a bitwise OR. A null
                // font on the result sends control to the fallback table below.
                ubenxm match = ubenxn.gabwtp(faceName, ubepdf.movqyv("", 63710), ubepde.sqfaer(1) != 0, ubepde.zlr(120), (italic != 0 ? ubepde.sqfaer(2) : ubepde.sqfaer(0)) | (bold != 0 ? ubepde.sqfaer(1) : ubepde.sqfaer(0)));
                font = match.exdqwh;
                if (font != null) { return font; }
                string name;
                // The substring tests run in order, and the first match wins. A face name
                // containing substrings from several groups takes the earliest group.
                if (faceName.IndexOf(ubepdf.movqyv("", 61854), StringComparison.InvariantCultureIgnoreCase) != -1 || faceName.IndexOf(ubepdf.movqyv("", 58311), StringComparison.InvariantCultureIgnoreCase) != -1 || faceName.IndexOf(ubepdf.movqyv("", 60265), StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    name = fontNames[italic + bold];
                }
                else if (faceName.IndexOf(ubepdf.movqyv("", 61938), StringComparison.InvariantCultureIgnoreCase) != -1 || faceName.IndexOf(ubepdf.movqyv("", 58823), StringComparison.InvariantCultureIgnoreCase) != -1 || faceName.IndexOf(ubepdf.movqyv("", 57994), StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    name = fontNames[ubepde.sqfaer(3) + italic + bold];
                }
                else if (faceName.IndexOf(ubepdf.movqyv("", 58529), StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    name = fontNames[ubepde.sqfaer(3) + italic + ubepde.sqfaer(1)];
                }
                else if (faceName.IndexOf(ubepdf.movqyv("", 59786), StringComparison.InvariantCultureIgnoreCase) != -1 || faceName.IndexOf(ubepdf.movqyv("", 57961), StringComparison.InvariantCultureIgnoreCase) != -1 || faceName.IndexOf(ubepdf.movqyv("", 62726), StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    name = fontNames[ubepde.sqfaer(7) + italic + bold];
                }
                else if (faceName.IndexOf(ubepdf.movqyv("", 59223), StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    name = fontNames[ubepde.sqfaer(79)];
                }
                else
                {
                    // Reached only when the face name matches none of the substrings. The family
                    // field, taken by shifting and masking pitchAndFamily, then chooses the group.
                    int pitch = pitchAndFamily & ubepde.sqfaer(6);
                    int family = pitchAndFamily >> ubepde.sqfaer(3) & ubepde.sqfaer(35);
                    switch (family - ubepde.sqfaer(1))
                    {
                    case 0:
                        name = fontNames[ubepde.sqfaer(7) + italic + bold];
                        break;
                    case 2:
                        name = fontNames[italic + bold];
                        break;
                    case 1:
                    case 3:
                    case 4:
                        name = fontNames[ubepde.sqfaer(3) + italic + bold];
                        break;
                    default:
                        // For families not listed above, the pitch bits decide between the two
                        // groups.
                        if (pitch == ubepde.sqfaer(1))
                        {
                            name = fontNames[italic + bold];
                        }
                        else
                        {
                            name = fontNames[ubepde.sqfaer(3) + italic + bold];
                        }
                        break;
                    }
                }
                // The chosen name is turned into a font and cached, so the table search runs at
                // most once per instance.
                font = ubeoea.ndxsbf(name, ubepdf.movqyv("", 63710), ubepde.sqfaer(0) != 0);
                return font;
            }
        }

        static WmfFont()
        {
            string[] names;
            names = new string[ubepde.sqfaer(81)];
            names[ubepde.sqfaer(0)] = ubepdf.movqyv("", 60145);
            names[ubepde.sqfaer(1)] = ubepdf.movqyv("", 62884);
            names[ubepde.sqfaer(2)] = ubepdf.movqyv("", 61181);
            names[ubepde.sqfaer(6)] = ubepdf.movqyv("", 58875);
            names[ubepde.sqfaer(3)] = ubepdf.movqyv("", 60590);
            names[ubepde.sqfaer(28)] = ubepdf.movqyv("", 59884);
            names[ubepde.sqfaer(34)] = ubepdf.movqyv("", 61978);
            names[ubepde.sqfaer(35)] = ubepdf.movqyv("", 57619);
            names[ubepde.sqfaer(7)] = ubepdf.movqyv("", 58686);
            names[ubepde.sqfaer(33)] = ubepdf.movqyv("", 59926);
            names[ubepde.sqfaer(16)] = ubepdf.movqyv("", 58763);
            names[ubepde.sqfaer(5)] = ubepdf.movqyv("", 62154);
            names[ubepde.sqfaer(79)] = ubepdf.movqyv("", 63668);
            names[ubepde.sqfaer(80)] = ubepdf.movqyv("", 59336);
            fontNames = names;
        }
    }
}

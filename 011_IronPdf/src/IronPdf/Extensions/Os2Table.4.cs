/*
 * Parses a font's OS/2 metrics table into public fields and exposes bold and italic tests on its
 * selection bits. The constructor calls ReadOs2 straight after the base constructor, and ReadOs2
 * pulls each field from ynjtvk in a fixed order. The Version value decides how many trailing
 * fields are read. IsBold and IsItalic derive their answers from FontSelection alone.
 */
namespace IronPdf.Extensions
{
    using System;

    internal class Os2Table : nexasx
    {
        /// <summary>
        /// Bit masks for FontSelection: Italic is bit 0 (1), Bold is bit 5 (32), and Regular is bit
        /// 6 (64).
        /// </summary>
        [Flags]
        public enum SelectionFlags :
            ushort
        {
            Italic = 1,
            Bold = 1 << 5,
            Regular = 1 << 6
        }

        public const string Tag = "OS/2";
        public ushort Version;
        public short AverageCharWidth;
        public ushort WeightClass;
        public ushort WidthClass;
        public ushort EmbeddingFlags;
        public short SubscriptXSize;
        public short SubscriptYSize;
        public short SubscriptXOffset;
        public short SubscriptYOffset;
        public short SuperscriptXSize;
        public short SuperscriptYSize;
        public short SuperscriptXOffset;
        public short SuperscriptYOffset;
        public short StrikeoutSize;
        public short StrikeoutPosition;
        public short FamilyClass;
        public byte[] Panose;
        public uint UnicodeRange1;
        public uint UnicodeRange2;
        public uint UnicodeRange3;
        public uint UnicodeRange4;
        public string VendorId;
        public ushort FontSelection;
        public ushort FirstCharIndex;
        public ushort LastCharIndex;
        public short TypoAscender;
        public short TypoDescender;
        public short TypoLineGap;
        public ushort WinAscent;
        public ushort WinDescent;
        public uint CodePageRange1;
        public uint CodePageRange2;
        public short XHeight;
        public short CapHeight;
        public ushort DefaultChar;
        public ushort BreakChar;
        public ushort MaxContext;

        // http://www.microsoft.com/typography/otspec/os2.htm
        // "OS/2" — OS/2 and Windows Metrics Table
        public Os2Table(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 61792))
        {
            ReadOs2();
        }

        public void ReadOs2()
        {
            try
            {
                // Reads are strictly sequential, so the order of these assignments must match the
                // table layout; zkc results go into ushort fields, zkb results into short fields
                // and zke results into uint fields.
                Version = ynjtvk.zkc();

                AverageCharWidth = ynjtvk.zkb();
                WeightClass = ynjtvk.zkc();
                WidthClass = ynjtvk.zkc();
                EmbeddingFlags = ynjtvk.zkc();
                SubscriptXSize = ynjtvk.zkb();
                SubscriptYSize = ynjtvk.zkb();
                SubscriptXOffset = ynjtvk.zkb();
                SubscriptYOffset = ynjtvk.zkb();
                SuperscriptXSize = ynjtvk.zkb();
                SuperscriptYSize = ynjtvk.zkb();
                SuperscriptXOffset = ynjtvk.zkb();
                SuperscriptYOffset = ynjtvk.zkb();
                StrikeoutSize = ynjtvk.zkb();
                StrikeoutPosition = ynjtvk.zkb();
                FamilyClass = ynjtvk.zkb();
                // zkl(10) fills Panose with a byte array, and zkk(4) further down supplies
                // VendorId as a string.
                Panose = ynjtvk.zkl(10);
                UnicodeRange1 = ynjtvk.zke();
                UnicodeRange2 = ynjtvk.zke();
                UnicodeRange3 = ynjtvk.zke();
                UnicodeRange4 = ynjtvk.zke();
                VendorId = ynjtvk.zkk(4);
                FontSelection = ynjtvk.zkc();
                FirstCharIndex = ynjtvk.zkc();
                LastCharIndex = ynjtvk.zkc();
                TypoAscender = ynjtvk.zkb();
                TypoDescender = ynjtvk.zkb();
                TypoLineGap = ynjtvk.zkb();
                WinAscent = ynjtvk.zkc();
                WinDescent = ynjtvk.zkc();

                // Version 0 stops after WinDescent; version 1 adds the two code-page ranges;
                // version 2 or above also reads five more fields. Fields that are not read stay 0,
                // so XHeight is 0 for a version 1 table.
                if (Version >= 1)
                {
                    CodePageRange1 = ynjtvk.zke();
                    CodePageRange2 = ynjtvk.zke();

                    if (Version >= 2)
                    {
                        XHeight = ynjtvk.zkb();
                        CapHeight = ynjtvk.zkb();
                        DefaultChar = ynjtvk.zkc();
                        BreakChar = ynjtvk.zkc();
                        MaxContext = ynjtvk.zkc();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from a read is rethrown as InvalidOperationException, with the
                // original kept as the inner exception.
                throw new InvalidOperationException(nexajh.qdynlp, ex);
            }
        }

        public bool IsBold
        {
            get
            {
                // The cast lets undefined bits through, but the & keeps only the Bold bit:
                // FontSelection 33 (0x21) & 32 = 32, giving true, while 64 (Regular only) gives 0,
                // so the result is false.
                return ((SelectionFlags)FontSelection & SelectionFlags.Bold) > 0;
            }
        }

        public bool IsItalic
        {
            get
            {
                // The same test on bit 0: 33 & 1 = 1, so a value of 33 counts as both bold and
                // italic.
                return ((SelectionFlags)FontSelection & SelectionFlags.Italic) > 0;
            }
        }
    }
}

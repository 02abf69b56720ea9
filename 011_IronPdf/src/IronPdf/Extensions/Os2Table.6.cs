/*
 * Reads a block of OS/2 metrics into public fields in the order they are assigned, then offers
 * bold and italic tests over SelectionFlags. Which trailing fields get read depends on Version:
 * lower versions stop early, so the later fields keep their default of zero. Any failure while
 * reading is rethrown as InvalidOperationException with the original inside.
 */
using System;

namespace IronPdf.Extensions
{
    internal class Os2Table : dttmgr
    {
        /// <summary>
        /// Version decides how many of the fields after WinDescent ReadTable fills.
        /// </summary>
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
        public ushort SelectionFlags;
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

        public const string TableTag = "OS/2";

        public Os2Table(dttmgq font) : base(font, dttmlo.bbcvlm("", 62518))
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                // Values are assigned in the table's field order, so reordering these lines would
                // put values into the wrong fields.
                Version = xojgmf.afye();
                AverageCharWidth = xojgmf.afyd();
                WeightClass = xojgmf.afye();
                WidthClass = xojgmf.afye();
                EmbeddingFlags = xojgmf.afye();
                SubscriptXSize = xojgmf.afyd();
                SubscriptYSize = xojgmf.afyd();
                SubscriptXOffset = xojgmf.afyd();
                SubscriptYOffset = xojgmf.afyd();
                SuperscriptXSize = xojgmf.afyd();
                SuperscriptYSize = xojgmf.afyd();
                SuperscriptXOffset = xojgmf.afyd();
                SuperscriptYOffset = xojgmf.afyd();
                StrikeoutSize = xojgmf.afyd();
                StrikeoutPosition = xojgmf.afyd();
                FamilyClass = xojgmf.afyd();
                // Panose comes back as a whole byte array and VendorId as a string, each with a
                // fixed length from dttmln.egwpxv, and the fields after them follow those blocks.
                Panose = xojgmf.afyn(dttmln.egwpxv(17));
                UnicodeRange1 = xojgmf.afyg();
                UnicodeRange2 = xojgmf.afyg();
                UnicodeRange3 = xojgmf.afyg();
                UnicodeRange4 = xojgmf.afyg();
                VendorId = xojgmf.afym(dttmln.egwpxv(1));
                SelectionFlags = xojgmf.afye();
                FirstCharIndex = xojgmf.afye();
                LastCharIndex = xojgmf.afye();
                TypoAscender = xojgmf.afyd();
                TypoDescender = xojgmf.afyd();
                TypoLineGap = xojgmf.afyd();
                WinAscent = xojgmf.afye();
                WinDescent = xojgmf.afye();

                // A Version below this threshold leaves CodePageRange1 and every later field
                // unread at 0.
                if (Version < dttmln.egwpxv(2))
                    return;

                CodePageRange1 = xojgmf.afyg();
                CodePageRange2 = xojgmf.afyg();

                // The second threshold gates XHeight through MaxContext, so a version between the
                // two thresholds gets code page ranges but zeros here.
                if (Version < dttmln.egwpxv(5))
                    return;

                XHeight = xojgmf.afyd();
                CapHeight = xojgmf.afyd();
                DefaultChar = xojgmf.afye();
                BreakChar = xojgmf.afye();
                MaxContext = xojgmf.afye();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(dttlyg.akbtpt, ex);
            }
        }

        /// <summary>
        /// Both properties mask SelectionFlags with a value from dttmln.egwpxv and return true when
        /// any masked bit is set, so both are false while SelectionFlags is still 0.
        /// </summary>
        public bool IsBold => (SelectionFlags & dttmln.egwpxv(7)) > dttmln.egwpxv(0);
        public bool IsItalic => (SelectionFlags & dttmln.egwpxv(2)) > dttmln.egwpxv(0);

        /// <summary>
        /// The properties above compute their own masks and don't use this enum, so changing its
        /// values doesn't change IsBold or IsItalic.
        /// </summary>
        [Flags]
        public enum FontSelectionFlags : ushort
        {
            Italic = 1,
            Bold = 32,
            Regular = 64
        }
    }
}

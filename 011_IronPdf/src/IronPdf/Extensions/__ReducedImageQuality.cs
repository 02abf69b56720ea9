/*
 * Translates a PdfSharpCore page size into a PageProperty holding width then height, in PDF points
 * of 1/72 inch, through a single switch. Each listed size returns a new PageProperty. Any size
 * without a case, including a value outside the enum's named members, falls through to an
 * ArgumentException.
 */
using System;
using System.Drawing.Imaging;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace IronPdf.Extensions
{
    internal static class __ReducedImageQuality
    {
        #region Public Methods
        /// <summary>
        /// All results are portrait, with the larger number second, except Ledger and Crown.
        /// </summary>
        public static PageProperty GetPageProperties(PdfSharpCore.PageSize size)
        {
            switch (size)
            {
                // The A series rounds millimetres to whole points, so A4 at 210 by 297 mm becomes
                // 595 by 842. Each step from A0 down to A5 reuses the previous width as the new
                // height.
                case PdfSharpCore.PageSize.A0:
                    return new PageProperty(2384, 3370);
                case PdfSharpCore.PageSize.A1:
                    return new PageProperty(1684, 2384);
                case PdfSharpCore.PageSize.A2:
                    return new PageProperty(1191, 1684);
                case PdfSharpCore.PageSize.A3:
                    return new PageProperty(842, 1191);
                case PdfSharpCore.PageSize.A4:
                    return new PageProperty(595, 842);
                case PdfSharpCore.PageSize.A5:
                    return new PageProperty(420, 595);
                // RA sizes follow the same chain, each slightly larger than the A size with the
                // same number; for example RA4 is 609 by 865 against A4 at 595 by 842.
                case PdfSharpCore.PageSize.RA0:
                    return new PageProperty(2438, 3458);
                case PdfSharpCore.PageSize.RA1:
                    return new PageProperty(1729, 2438);
                case PdfSharpCore.PageSize.RA2:
                    return new PageProperty(1219, 1729);
                case PdfSharpCore.PageSize.RA3:
                    return new PageProperty(865, 1219);
                case PdfSharpCore.PageSize.RA4:
                    return new PageProperty(609, 865);
                case PdfSharpCore.PageSize.RA5:
                    return new PageProperty(431, 609);
                // B sizes chain the same way, with each height equal to the width of the size
                // above, for example B1 height 2835 equals B0 width.
                case PdfSharpCore.PageSize.B0:
                    return new PageProperty(2835, 4008);
                case PdfSharpCore.PageSize.B1:
                    return new PageProperty(2004, 2835);
                case PdfSharpCore.PageSize.B2:
                    return new PageProperty(1417, 2004);
                case PdfSharpCore.PageSize.B3:
                    return new PageProperty(1001, 1417);
                case PdfSharpCore.PageSize.B4:
                    return new PageProperty(709, 1001);
                case PdfSharpCore.PageSize.B5:
                    return new PageProperty(499, 709);
                case PdfSharpCore.PageSize.Quarto:
                    return new PageProperty(576, 720);
                case PdfSharpCore.PageSize.Foolscap:
                    return new PageProperty(576, 936);
                case PdfSharpCore.PageSize.Executive:
                    return new PageProperty(540, 720);
                case PdfSharpCore.PageSize.GovernmentLetter:
                    return new PageProperty(576, 756);
                // Letter is 8.5 by 11 inches, which at 72 points per inch gives 612 by 792.
                case PdfSharpCore.PageSize.Letter:
                    return new PageProperty(612, 792);
                case PdfSharpCore.PageSize.Legal:
                    return new PageProperty(612, 1008);
                // Ledger returns Tabloid's numbers swapped, 1224 wide by 792 high, giving a
                // landscape page.
                case PdfSharpCore.PageSize.Ledger:
                    return new PageProperty(1224, 792);
                case PdfSharpCore.PageSize.Tabloid:
                    return new PageProperty(792, 1224);
                case PdfSharpCore.PageSize.Post:
                    return new PageProperty(1126, 1386);
                // Crown is the other landscape entry, 1440 wide by 1080 high.
                case PdfSharpCore.PageSize.Crown:
                    return new PageProperty(1440, 1080);
                case PdfSharpCore.PageSize.LargePost:
                    return new PageProperty(1188, 1512);
                case PdfSharpCore.PageSize.Demy:
                    return new PageProperty(1260, 1584);
                case PdfSharpCore.PageSize.Medium:
                    return new PageProperty(1296, 1656);
                case PdfSharpCore.PageSize.Royal:
                    return new PageProperty(1440, 1800);
                case PdfSharpCore.PageSize.Elephant:
                    return new PageProperty(1565, 2016);
                case PdfSharpCore.PageSize.DoubleDemy:
                    return new PageProperty(1692, 2520);
                case PdfSharpCore.PageSize.QuadDemy:
                    return new PageProperty(2520, 3240);
                // STMT and Statement both return 396 by 612.
                case PdfSharpCore.PageSize.STMT:
                    return new PageProperty(396, 612);
                case PdfSharpCore.PageSize.Folio:
                    return new PageProperty(612, 936);
                case PdfSharpCore.PageSize.Statement:
                    return new PageProperty(396, 612);
                case PdfSharpCore.PageSize.Size10x14:
                    return new PageProperty(720, 1008);
            }

            // Reached only for a size with no case above; nameof(size) tells the caller which
            // argument was rejected.
            throw new ArgumentException("The page properties of this format is unknown.", nameof(size));
        }



        #endregion
    }
}

/*
 * Prints a PDF file through IronPdf and reports "Succeed" or "Failed" instead of throwing. If both
 * the printer's default paper and the requested size are sheet formats, IronPdf prints directly
 * once per copy. Otherwise the IronPdf PrintDocument is set up for a 3.83 by 6.78 inch label at
 * 1200 dpi and printed once, with the copy count in the printer settings.
 */
using IronPdf;
using System;
using System.Drawing.Printing;

namespace PELDERIX.GoPrint.Console
{
    public static class PrintHelper
    {
        private static readonly decimal LabelWidthInches = 6.78m;

        private static readonly decimal LabelHeightInches = 3.83m;

        /// <summary>
        /// Size in hundredths of an inch, matching the 3.83 by 6.78 inch constants above.
        /// </summary>
        private static readonly PaperSize PelderixPaper = new PaperSize {
            Height = 678,
            Width = 383,
            PaperName = "PELDERIX Custom",
        };

        public static string Print(string filePath, string printer, int copies, PdfPaperSize size)
        {
            IronPdf.License.LicenseKey = "YOUR-IRONPDF-LICENSE-KEY";
            // A blank printer name or path is rejected before any file is loaded.
            if (string.IsNullOrWhiteSpace(printer) || string.IsNullOrWhiteSpace(filePath))
            {
                return "Failed";
            }

            try
            {
                using (PdfDocument pdfdoc = PdfDocument.FromFile(filePath))
                {
                    PrintDocument pd = pdfdoc.GetPrintDocument();
                    pd.PrinterSettings.PrinterName = printer;
                    var paperSize = pd.DefaultPageSettings.PaperSize.Kind;

                    // The direct path is used only when the printer's default is Letter, A4 or A5
                    // and the request is A4 or either A5 layout. Thermal requests, and any printer
                    // with other paper, use the label setup.
                    if ((paperSize == PaperKind.Letter || paperSize == PaperKind.A4 || paperSize == PaperKind.A5) && (size == PdfPaperSize.A4 || size == PdfPaperSize.A5Portrait || size == PdfPaperSize.A5Landscape))
                    {
                        for (int i = 0; i < copies; i++)
                        {
                            pdfdoc.Print(printer, false);
                        }
                    }
                    else
                    {
                        // Margins are left 5, right 0, top 5 and bottom 0 in hundredths of an
                        // inch. OriginAtMargins below moves the drawing origin to this margin.
                        pd.DefaultPageSettings.Margins = new Margins(5, 0, 5, 0);
                        pd.DefaultPageSettings.PaperSize = PelderixPaper;
                        pd.PrinterSettings.Copies = (short)copies;
                        pd.PrinterSettings.DefaultPageSettings.PaperSize = PelderixPaper;

                        pd.OriginAtMargins = true;

                        var resolution = new PrinterResolution()
                        {
                            Kind = PrinterResolutionKind.High,
                            X = 1200,
                            Y = 1200,
                        };

                        // The 1200 dpi request is set on both the page defaults and the printer
                        // defaults.
                        pd.DefaultPageSettings.PrinterResolution = resolution;
                        pd.PrinterSettings.DefaultPageSettings.PrinterResolution = resolution;

                        pd.Print();
                    }
                }
                return "Succeed";
            }
            catch (Exception ex)
            {
                // Any load or print exception is logged with the path and turned into "Failed".
                System.Console.WriteLine("Failed to print file: " + filePath + ", " + ex.Message);
                return "Failed";
            }
        }
    }
}

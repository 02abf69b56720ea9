/*
 * Checks and changes printer defaults. VerifyConfig compares a requested paper-size code with the
 * printer's default paper through System.Drawing. SetPrinterPaperSize and SetResolution edit the
 * queue's user and current-job print tickets through System.Printing, commit them, and log then
 * rethrow on error.
 */
using IronPdf;
using System.Drawing.Printing;
using System.IO.Pipes;
using System.Printing;

namespace PELDERIX.GoPrint.Console
{
    public static class PrinterHelper
    {
        /// <summary>
        /// Size 0 (Thermal) is valid only on non-sheet paper, and any other size is valid only on
        /// Letter, A4 or A5. For example, 0 with Custom paper gives true, and 2 with Custom paper
        /// gives false.
        /// </summary>
        public static bool VerifyConfig(string printer, int size)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = printer;
            var printerSize = pd.DefaultPageSettings.PaperSize.Kind;

            if (size == 0 && (printerSize == PaperKind.Letter || printerSize == PaperKind.A4 || printerSize == PaperKind.A5)) { return false; }
            if (size != 0 && (printerSize == PaperKind.A4 || printerSize == PaperKind.A5 || printerSize == PaperKind.Letter)) { return true; }
            if (size == 0) { return true; }

            return false;
        }

        public static void SetPrinterPaperSize(string printer)
        {
            try
            {
                var ps = new PrintServer();
                var pq = ps.GetPrintQueue(printer);

                // Sizes are in 1/96 inch units: 367.68/96 = 3.83 inches wide and 650.88/96 = 6.78
                // inches tall, matching the label constants elsewhere.
                PageMediaSize pelderixMediaSize = new PageMediaSize(PageMediaSizeName.Unknown, 367.68, 650.88);

                pq.UserPrintTicket.PageMediaSize = pelderixMediaSize;
                pq.UserPrintTicket.PageScalingFactor = 100;

                pq.CurrentJobSettings.CurrentPrintTicket.PageMediaSize = pelderixMediaSize;
                pq.CurrentJobSettings.CurrentPrintTicket.PageScalingFactor = 100;

                // Commit saves the edited tickets to the queue; without it the changes would not
                // be stored.
                pq.Commit();

                PrintCapabilities capa = pq.GetPrintCapabilities();
            }
            catch
            {
                System.Console.WriteLine("Fail to set paper size for printer: " + printer);
                throw;
            }
        }

        public static void SetResolution(string printer)
        {
            try
            {
                var ps = new PrintServer();
                var pq = ps.GetPrintQueue(printer);

                pq.CurrentJobSettings.CurrentPrintTicket.PageResolution = new PageResolution(1200, 1200, PageQualitativeResolution.High);
                pq.UserPrintTicket.PageResolution = new PageResolution(1200, 1200, PageQualitativeResolution.High);

                // Page content is scaled to 91 percent in both tickets.
                pq.CurrentJobSettings.CurrentPrintTicket.PageScalingFactor = 91;
                pq.UserPrintTicket.PageScalingFactor = 91;

                pq.Commit();

                PrintCapabilities capa = pq.GetPrintCapabilities();
            }
            catch
            {
                System.Console.WriteLine("Fail to change default DPI of printer: " + printer);
                throw;
            }
        }
    }
}

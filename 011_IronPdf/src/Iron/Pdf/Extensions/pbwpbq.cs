/*
 * Starts the void chain: it seeds a fixed number from pbwwgu.bsxpkb and passes it, with the
 * licensee data, to pbwpbr.xqsipv.
 */
using Iron.Pdf.Checking;
using Iron.Pdf.Models;

namespace Iron.Pdf.Extensions
{
    internal static class pbwpbq
    {
        public static void wimsys(string licenseeName, pbwove licenseStatus)
        {
            ulong exnum = (ulong)pbwwgu.bsxpkb(1011);
            pbwpbr.xqsipv(exnum, licenseeName, licenseStatus);
        }
    }
}

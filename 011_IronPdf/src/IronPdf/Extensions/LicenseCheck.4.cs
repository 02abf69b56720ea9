/*
 * Reports whether the license check passes. When License.SimulateNoLicenseKey is set it returns
 * false without calling PdfDocument.cboxgm, and otherwise it defers to that call.
 */
using IronPdf;


namespace IronPdf.Extensions
{
    internal static class LicenseCheck
    {
        internal static bool IsLicensed(bool id = true)
        {
            string[] a = new string[] { "",  "", "" };
            if (!License.SimulateNoLicenseKey)
            {
                if (PdfDocument.cboxgm(id))
                {
                    return true;
                }
                // A failed check throws when id is true, so false comes back only when id is
                // false.
                if (id)
                {
                    throw new IronPdf.Forks.ikewago.kexayq(IronPdf.Exceptions.ikexayq.zztbfx, string.Concat("", a[0], "", a[1]));
                }
                return false;
            }
            return false;
        }
    }
}

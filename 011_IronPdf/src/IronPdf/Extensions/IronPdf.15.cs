/*
 * Two probes: one reports whether licensing applies, returning false when a simulated no-license
 * flag is set and otherwise deferring to a PdfDocument check; the other reports whether a named
 * type can be loaded at runtime.
 */
namespace IronPdf.Extensions
{
    static class LicenseGate
    {
        internal static bool IsLicensed(bool option = true)
        {
            string[] parts = new string[]{jbzaiz.upnwfu("bmM=", 52946), jbzaiz.upnwfu("AQ==", 40535)};
            string message = jbzaiz.upnwfu("IiY8GiM4NBUnNmIhNTEmMTEkLio0Pw==", 11706);

            if (License.SimulateNoLicenseKey)
                return false;

            message += jbzaiz.upnwfu("VRs8MSlZ", 35156) + parts[0];

            // The caller's option is passed through unchanged.
            return PdfDocument.ytdsqo(option);
        }
    }

    static class TypeProbe
    {
        static public bool IsTypeAvailable()
        {
            try
            {
                // Type.GetType yields null when the type cannot be resolved, and any thrown
                // exception also results in false.
                return System.Type.GetType(jbzaiz.upnwfu("LhsqPC41Ow8/KRQmPzo9Ig==", 29638)) != null;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}

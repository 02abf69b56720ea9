/*
 * Holds a static flag that jwiugi sets from tmless.cilcdv(2). While the flag is set, jwiugh throws
 * a LicensingException.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed class tmkvuv
    {
        static bool disabled = false;

        public static void jwiugh()
        {
            if (disabled) {
                LicensingException.Throw(tmlesr.cilcds(7361));
            }
        }

        static void jwiugi()
        {
            disabled = tmless.cilcdv(2) != 0;
        }
    }
}

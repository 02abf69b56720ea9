/*
 * Verify throws a LicensingException when the static isRestricted flag is set. Initialize sets
 * that flag from whether esyylg.vnctql(2) differs from two.
 */
using System.Drawing.Imaging;
using IronSoftware.Licenses.Exceptions;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class LicenseGuard
    {
        static bool isRestricted;

        public static void Verify()
        {
            int state;
            // isRestricted defaults to false, so Verify does not throw unless Initialize has run
            // and set it.
            if (isRestricted)
            { state = 0; } else { state = 1; }
            if (state == 0)
            {
                LicensingException.Throw(esyylf.vnctqi(7286));
            }
        }
        static void Initialize()
        { isRestricted = (((esyylg.vnctql(2)) - (3 - 1)) != 0); }
    }
}

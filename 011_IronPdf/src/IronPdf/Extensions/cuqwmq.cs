/*
 * Holds a static flag that starts false; once peeoik sets it, every peeoij call throws a
 * LicensingException.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed class cuqwmq
    {
        public static void peeoij()
        {
            if (ldbmll)
            {
                LicensingException.Throw(curcin.empldf("", 58792));
            }
        }

        private static void peeoik()
        {
            ldbmll = true;
        }

        static bool ldbmll;
    }
}

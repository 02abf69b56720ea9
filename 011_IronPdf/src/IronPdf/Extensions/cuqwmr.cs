/*
 * Runs curcil.empldd before first use. After taaily sets the flag, each taailx call throws a
 * LicensingException.
 */
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    internal sealed class cuqwmr
    {
        static cuqwmr()
        {
            curcil.empldd();
        }

        public static void taailx()
        {
            if (rvxvyg)
            {
                LicensingException.Throw(curcin.empldf("", 60304));
            }
        }

        private static bool rvxvyg;

        internal static void taaily()
        {
            rvxvyg = true;
        }
    }
}

/*
 * Second seed gate. It narrows the seed from SeedGate1 and returns early when its length test
 * holds; otherwise it calls SeedGate3 with the changed seed.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class SeedGate2
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product)
        {
            seed %= (ulong)mgvrit.dtpexl(822);
            // The seed is compared as a decimal against a decimal built from the looked-up value.
            // Converting a ulong to decimal is exact, so no precision is lost on the seed side.
            if ((decimal)seed < new decimal(mgvrit.dtpexl(72)))
            {
                if (seed % (ulong)mgvrit.dtpexl(326) < (ulong)mgvrit.dtpexl(170)) seed ^= (ulong)mgvrit.dtpexl(823);

                string probe = (seed % (ulong)mgvrit.dtpexl(824)).ToString(mgvris.dtpexi(109711));
                if ((((probe + mgvris.dtpexi(109700)).ToArray()).Count() < mgvrit.dtpexl(4)))
                    return mgvrit.dtpexl(1) != 0;
            }
            return SeedGate3.Pass(seed, licenseKey, product);
        }
    }
}

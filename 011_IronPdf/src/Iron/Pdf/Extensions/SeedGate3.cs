/*
 * Third seed gate, between SeedGate2 and SeedGate4. It repeats the reduce, optional XOR,
 * format-length test and forward steps with its own constants.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class SeedGate3
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product)
        {
            seed %= (ulong)mgvrit.dtpexl(825);
            if ((decimal)seed < new decimal(mgvrit.dtpexl(115)))
            {
                if (seed % (ulong)mgvrit.dtpexl(165) < (ulong)mgvrit.dtpexl(171)) seed ^= (ulong)mgvrit.dtpexl(826);

                string probe = (seed % (ulong)mgvrit.dtpexl(827)).ToString(mgvris.dtpexi(109786));
                // Returning here skips every later seed gate and the final call in SeedGate7;
                // otherwise the changed seed moves on.
                if ((((probe + mgvris.dtpexi(109777)).ToArray()).Count() < mgvrit.dtpexl(4)))
                    return mgvrit.dtpexl(1) != 0;
            }
            return SeedGate4.Pass(seed, licenseKey, product);
        }
    }
}

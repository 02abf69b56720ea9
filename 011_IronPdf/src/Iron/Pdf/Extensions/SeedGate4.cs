/*
 * Fourth seed gate. It reduces the seed it receives from SeedGate3, then either returns early or
 * hands the altered seed, key and product to SeedGate5.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class SeedGate4
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product)
        {
            seed %= (ulong)mgvrit.dtpexl(828);
            if ((decimal)seed < new decimal(mgvrit.dtpexl(91)))
            {
                // XOR is applied only to seeds whose residue is below the limit, and that altered
                // value is what SeedGate5 sees.
                if (seed % (ulong)mgvrit.dtpexl(320) < (ulong)mgvrit.dtpexl(49)) seed ^= (ulong)mgvrit.dtpexl(829);

                string probe = (seed % (ulong)mgvrit.dtpexl(830)).ToString(mgvris.dtpexi(109803));
                if ((((probe + mgvris.dtpexi(109792)).ToArray()).Count() < mgvrit.dtpexl(4)))
                    return mgvrit.dtpexl(1) != 0;
            }
            return SeedGate5.Pass(seed, licenseKey, product);
        }
    }
}

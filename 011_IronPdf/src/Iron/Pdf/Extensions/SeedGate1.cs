/*
 * Begins a second chain of seven gates that works like the key gates but returns no message. Each
 * gate reduces the seed and may return early; otherwise it calls the next gate, which here is
 * SeedGate2.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class SeedGate1
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product)
        {
            seed %= (ulong)mgvrit.dtpexl(819);
            if ((decimal)seed < new decimal(mgvrit.dtpexl(9)))
            {
                if (seed % (ulong)mgvrit.dtpexl(172) < (ulong)mgvrit.dtpexl(164)) seed ^= (ulong)mgvrit.dtpexl(820);

                // Unlike in the key gates, the formatted residue itself is measured, with no
                // hashing.
                string probe = (seed % (ulong)mgvrit.dtpexl(821)).ToString(mgvris.dtpexi(109940));
                if ((((probe + mgvris.dtpexi(109721)).ToArray()).Count() < mgvrit.dtpexl(4)))
                    return mgvrit.dtpexl(1) != 0;
            }
            return SeedGate2.Pass(seed, licenseKey, product);
        }
    }
}

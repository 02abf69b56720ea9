/*
 * Fifth seed gate, between SeedGate4 and SeedGate6. It has the same structure as the other seed
 * gates, with its own divisors, limits and strings.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class SeedGate5
    {
        /// <summary>
        /// licenseKey and product are not read here; they only travel on to SeedGate6.
        /// </summary>
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product)
        {
            seed %= (ulong)mgvrit.dtpexl(831);
            if ((decimal)seed < new decimal(mgvrit.dtpexl(81)))
            {
                if (seed % (ulong)mgvrit.dtpexl(195) < (ulong)mgvrit.dtpexl(254)) seed ^= (ulong)mgvrit.dtpexl(832);

                string probe = (seed % (ulong)mgvrit.dtpexl(833)).ToString(mgvris.dtpexi(109591));
                if ((((probe + mgvris.dtpexi(109626)).ToArray()).Count() < mgvrit.dtpexl(4)))
                    return mgvrit.dtpexl(1) != 0;
            }
            return SeedGate6.Pass(seed, licenseKey, product);
        }
    }
}

/*
 * Sixth seed gate. It receives the seed from SeedGate5 and, unless its length test ends the chain,
 * forwards the reduced and possibly XORed seed to SeedGate7.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class SeedGate6
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product)
        {
            seed %= (ulong)mgvrit.dtpexl(834);
            if ((decimal)seed < new decimal(mgvrit.dtpexl(138)))
            {
                if (seed % (ulong)mgvrit.dtpexl(358) < (ulong)mgvrit.dtpexl(282)) seed ^= (ulong)mgvrit.dtpexl(835);

                // The format string comes from mgvris.dtpexi. A string that the numeric ToString
                // rejects raises FormatException to this chain's caller.
                string probe = (seed % (ulong)mgvrit.dtpexl(836)).ToString(mgvris.dtpexi(109608));
                if ((((probe + mgvris.dtpexi(109612)).ToArray()).Count() < mgvrit.dtpexl(4)))
                    return mgvrit.dtpexl(1) != 0;
            }
            return SeedGate7.Pass(seed, licenseKey, product);
        }
    }
}

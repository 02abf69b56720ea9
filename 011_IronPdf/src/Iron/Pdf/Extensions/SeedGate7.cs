/*
 * Last gate of the seed chain. Like the six gates before it, it may return early, but its
 * fallthrough calls mgvkbv.rlfady, which decides every seed that no gate stopped.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class SeedGate7
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product)
        {
            seed %= (ulong)mgvrit.dtpexl(837);
            if ((decimal)seed < new decimal(mgvrit.dtpexl(143)))
            {
                if (seed % (ulong)mgvrit.dtpexl(362) < (ulong)mgvrit.dtpexl(31)) seed ^= (ulong)mgvrit.dtpexl(838);

                string probe = (seed % (ulong)mgvrit.dtpexl(839)).ToString(mgvris.dtpexi(109688));
                if ((((probe + mgvris.dtpexi(109692)).ToArray()).Count() < mgvrit.dtpexl(4)))
                    return mgvrit.dtpexl(1) != 0;
            }
            // The seed given here reflects every modulo step and any XOR in the seven gates, not
            // the value first passed to SeedGate1.
            return mgvkbv.rlfady(seed, licenseKey, product);
        }
    }
}

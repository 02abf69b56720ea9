/*
 * Reduces a ulong seed, may stop early on a length test, and otherwise forwards seed, licenseKey
 * and product to tjuxxy.nmfatb, the next hop of a chain that ends in tjuxyz.wkvqdj.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxxx
    {
        internal static void fafdou(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(666);
            if (seed < (ulong)tjuygd.emlrmo(667))
            {
                if (seed % (ulong)tjuygd.emlrmo(318) < (ulong)tjuygd.emlrmo(8))
                    seed ^= (ulong)tjuygd.emlrmo(668);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(291)).ToString(tjuygc.emlrml(114419)).GetHashCode();
                // Returning here ends the whole chain for this call, because no later hop runs.
                if ((hash.ToString() + tjuygc.emlrml(114431)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }

            tjuxxy.nmfatb(seed, licenseKey, product);
        }
    }
}

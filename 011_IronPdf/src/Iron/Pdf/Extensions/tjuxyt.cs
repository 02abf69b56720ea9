/*
 * Hop that reduces the seed, may flip its bits, runs a hash-length check and hands the result to
 * tjuxyu.fyndby.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyt
    {
        internal static void cuuktk(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(755);
            if (seed < (ulong)tjuygd.emlrmo(756))
            {
                if (seed % (ulong)tjuygd.emlrmo(757) < (ulong)tjuygd.emlrmo(118))
                    seed ^= (ulong)tjuygd.emlrmo(758);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(177)).ToString(tjuygc.emlrml(112840)).GetHashCode();
                // A return here skips the remaining hops and the final flag check in tjuxyz.wkvqdj
                // for this call.
                if ((hash.ToString() + tjuygc.emlrml(112692)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyu.fyndby(seed, licenseKey, product);
        }
    }
}

/*
 * Applies a modulo, an optional XOR and a length check to the seed before calling tjuxys.bgcitd;
 * an early return ends the chain.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyr
    {
        internal static void ekgycq(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(747);
            if (seed < (ulong)tjuygd.emlrmo(748))
            {
                // Only residues below the second looked-up value trigger the XOR, and other seeds
                // keep their reduced value.
                if (seed % (ulong)tjuygd.emlrmo(283) < (ulong)tjuygd.emlrmo(5))
                    seed ^= (ulong)tjuygd.emlrmo(749);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(750)).ToString(tjuygc.emlrml(112869)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112874)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxys.bgcitd(seed, licenseKey, product);
        }
    }
}

/*
 * Hop between tjuxyd.auoivt and tjuxyf.uvwqui: the seed is taken modulo a looked-up value, then
 * tested and maybe altered.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxye
    {
        internal static void wrytuo(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(691);
            if (seed < (ulong)tjuygd.emlrmo(692))
            {
                if (seed % (ulong)tjuygd.emlrmo(693) < (ulong)tjuygd.emlrmo(2))
                    seed ^= (ulong)tjuygd.emlrmo(694);
                // The hash of the formatted residue only feeds the length test below; the hash
                // itself is not passed on.
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(695)).ToString(tjuygc.emlrml(114264)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(113086)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyf.uvwqui(seed, licenseKey, product);
        }
    }
}

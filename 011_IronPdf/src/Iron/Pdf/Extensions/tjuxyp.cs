/*
 * Reduces and maybe XORs the seed, then calls tjuxyq.qngjqo, returning instead when the hash text
 * with its suffix is short.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyp
    {
        internal static void xmmobu(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(739);
            if (seed < (ulong)tjuygd.emlrmo(740))
            {
                // The residue test decides whether bits of the seed are flipped, and that changed
                // seed is what later hops reduce further.
                if (seed % (ulong)tjuygd.emlrmo(741) < (ulong)tjuygd.emlrmo(19))
                    seed ^= (ulong)tjuygd.emlrmo(742);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(338)).ToString(tjuygc.emlrml(112784)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112887)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyq.qngjqo(seed, licenseKey, product);
        }
    }
}

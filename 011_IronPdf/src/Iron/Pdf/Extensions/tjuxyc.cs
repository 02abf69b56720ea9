/*
 * Takes the seed through a modulo, a conditional XOR and a hash-length check before handing it to
 * tjuxyd.auoivt.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyc
    {
        internal static void kehuyi(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(685);
            if (seed < (ulong)tjuygd.emlrmo(686))
            {
                if (seed % (ulong)tjuygd.emlrmo(687) < (ulong)tjuygd.emlrmo(5))
                    seed ^= (ulong)tjuygd.emlrmo(688);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(282)).ToString(tjuygc.emlrml(114294)).GetHashCode();
                // The hash text plus a fixed suffix is counted as characters, and a count below
                // the looked-up limit returns and stops the chain.
                if ((hash.ToString() + tjuygc.emlrml(114290)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyd.auoivt(seed, licenseKey, product);
        }
    }
}

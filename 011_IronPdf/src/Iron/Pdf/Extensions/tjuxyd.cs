/*
 * Passes seed, licenseKey and product on to tjuxye.wrytuo after reducing and possibly XOR-ing the
 * seed; a short hash string returns early instead.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyd
    {
        internal static void auoivt(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(689);
            if (seed < (ulong)tjuygd.emlrmo(129))
            {
                if (seed % (ulong)tjuygd.emlrmo(299) < (ulong)tjuygd.emlrmo(39))
                    seed ^= (ulong)tjuygd.emlrmo(690);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(385)).ToString(tjuygc.emlrml(114261)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(114257)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            // Reached whenever the seed is not below the bound or the length test passes, and the
            // seed given here is the reworked one.
            tjuxye.wrytuo(seed, licenseKey, product);
        }
    }
}

/*
 * Continues the chain from tjuxya.utvrfk to tjuxyc.kehuyi; licenseKey and product pass through
 * unchanged, and only the seed is reworked.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyb
    {
        internal static void erlfgn(ulong seed, string licenseKey, tjuxvg product)
        {
            // After this step the seed is below the looked-up modulus, so the later comparisons
            // work on a bounded value.
            seed %= (ulong)tjuygd.emlrmo(682);
            if (seed < (ulong)tjuygd.emlrmo(683))
            {
                if (seed % (ulong)tjuygd.emlrmo(684) < (ulong)tjuygd.emlrmo(97))
                    seed ^= (ulong)tjuygd.emlrmo(284);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(395)).ToString(tjuygc.emlrml(114217)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(114191)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyc.kehuyi(seed, licenseKey, product);
        }
    }
}

/*
 * Hop linking tjuxyv.tckqqn to tjuxyx.gtdcem: it reduces the seed, may XOR it, and returns early
 * on a short hash string.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyw
    {
        internal static void jrstus(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(769);
            if (seed < (ulong)tjuygd.emlrmo(770))
            {
                if (seed % (ulong)tjuygd.emlrmo(771) < (ulong)tjuygd.emlrmo(19))
                    seed ^= (ulong)tjuygd.emlrmo(772);
                // GetHashCode is called on the formatted string, so its value comes from the
                // string's contents and not directly from the number.
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(326)).ToString(tjuygc.emlrml(112760)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112740)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyx.gtdcem(seed, licenseKey, product);
        }
    }
}

/*
 * Last plain hop before tjuxyy.mpsmcd, applying the same modulo, XOR and hash-length rules to the
 * seed it forwards.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyx
    {
        internal static void gtdcem(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(773);
            if (seed < (ulong)tjuygd.emlrmo(774))
            {
                if (seed % (ulong)tjuygd.emlrmo(775) < (ulong)tjuygd.emlrmo(5))
                    seed ^= (ulong)tjuygd.emlrmo(776);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(704)).ToString(tjuygc.emlrml(112711)).GetHashCode();
                // If the joined string has fewer characters than the limit, the method returns and
                // tjuxyy.mpsmcd never runs.
                if ((hash.ToString() + tjuygc.emlrml(112707)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyy.mpsmcd(seed, licenseKey, product);
        }
    }
}

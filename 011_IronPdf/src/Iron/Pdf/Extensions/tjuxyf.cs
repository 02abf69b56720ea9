/*
 * Applies the modulo, XOR and length rules to the seed, then calls tjuxyg.jwyebo, so each hop's
 * changes carry over into the next.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyf
    {
        internal static void uvwqui(ulong seed, string licenseKey, tjuxvg product)
        {
            // A seed already below the modulus is unchanged here, while a larger one wraps; for
            // example, a seed one above the modulus becomes 1.
            seed %= (ulong)tjuygd.emlrmo(696);
            if (seed < (ulong)tjuygd.emlrmo(697))
            {
                if (seed % (ulong)tjuygd.emlrmo(698) < (ulong)tjuygd.emlrmo(8))
                    seed ^= (ulong)tjuygd.emlrmo(699);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(700)).ToString(tjuygc.emlrml(113063)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(113051)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyg.jwyebo(seed, licenseKey, product);
        }
    }
}

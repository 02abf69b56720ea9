/*
 * Reshapes the seed and forwards it to tjuxyh.idjkmf unless the length test returns first;
 * licenseKey and product are left untouched.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyg
    {
        internal static void jwyebo(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(701);
            // Only seeds below this bound are checked, and any other seed goes directly to the
            // call below.
            if (seed < (ulong)tjuygd.emlrmo(702))
            {
                if (seed % (ulong)tjuygd.emlrmo(142) < (ulong)tjuygd.emlrmo(5))
                    seed ^= (ulong)tjuygd.emlrmo(703);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(704)).ToString(tjuygc.emlrml(113026)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(113144)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyh.idjkmf(seed, licenseKey, product);
        }
    }
}

/*
 * Reshapes the seed it gets from tjuxxy.nmfatb and passes it to tjuxya.utvrfk, returning early
 * only when a string-length test fails.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxxz
    {
        internal static void hrptgi(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(674);
            if (seed < (ulong)tjuygd.emlrmo(675))
            {
                // The XOR runs only for some residues, and later hops receive the changed seed
                // rather than the input value.
                if (seed % (ulong)tjuygd.emlrmo(676) < (ulong)tjuygd.emlrmo(48))
                    seed ^= (ulong)tjuygd.emlrmo(677);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(235)).ToString(tjuygc.emlrml(114375)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(114371)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxya.utvrfk(seed, licenseKey, product);
        }
    }
}

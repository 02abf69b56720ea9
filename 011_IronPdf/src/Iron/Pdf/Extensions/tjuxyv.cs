/*
 * Takes the seed through this hop's modulo, XOR and length rules and then calls tjuxyw.jrstus with
 * the result.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyv
    {
        internal static void tckqqn(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(764);
            if (seed < (ulong)tjuygd.emlrmo(765))
            {
                if (seed % (ulong)tjuygd.emlrmo(766) < (ulong)tjuygd.emlrmo(39))
                    seed ^= (ulong)tjuygd.emlrmo(767);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(768)).ToString(tjuygc.emlrml(112666)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112753)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            // Reached with no check at all when the seed is at or above the bound tested above.
            tjuxyw.jrstus(seed, licenseKey, product);
        }
    }
}

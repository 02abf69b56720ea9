/*
 * Reworks the seed received from tjuxyr.ekgycq and forwards it to tjuxyt.cuuktk, keeping
 * licenseKey and product as given.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxys
    {
        internal static void bgcitd(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(751);
            if (seed < (ulong)tjuygd.emlrmo(752))
            {
                if (seed % (ulong)tjuygd.emlrmo(753) < (ulong)tjuygd.emlrmo(97))
                    seed ^= (ulong)tjuygd.emlrmo(754);
                // The hash is computed over the formatted residue rather than the seed itself, so
                // seeds with equal residues hash the same string.
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(512)).ToString(tjuygc.emlrml(112853)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112832)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyt.cuuktk(seed, licenseKey, product);
        }
    }
}

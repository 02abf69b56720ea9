/*
 * Hop that feeds tjuxyi.imxhgh: the seed is reduced, conditionally XOR-ed, and hashed for a length
 * test.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyh
    {
        internal static void idjkmf(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(705);
            if (seed < (ulong)tjuygd.emlrmo(706))
            {
                // The XOR fires only when the seed's residue falls under the second looked-up
                // value, so some seeds leave this hop changed by the modulo alone.
                if (seed % (ulong)tjuygd.emlrmo(707) < (ulong)tjuygd.emlrmo(48))
                    seed ^= (ulong)tjuygd.emlrmo(708);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(709)).ToString(tjuygc.emlrml(113120)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(113132)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyi.imxhgh(seed, licenseKey, product);
        }
    }
}

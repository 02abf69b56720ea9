/*
 * Continues the chain into tjuxyn.ywqggg; only the seed changes, while licenseKey and product are
 * passed through as received.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxym
    {
        internal static void khqdkx(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(725);
            // The block is skipped for seeds at or above this looked-up bound, and in that case
            // the call below always runs.
            if (seed < (ulong)tjuygd.emlrmo(726))
            {
                if (seed % (ulong)tjuygd.emlrmo(727) < (ulong)tjuygd.emlrmo(118))
                    seed ^= (ulong)tjuygd.emlrmo(728);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(729)).ToString(tjuygc.emlrml(113005)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112984)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyn.ywqggg(seed, licenseKey, product);
        }
    }
}

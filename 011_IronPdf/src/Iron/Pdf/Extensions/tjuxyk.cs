/*
 * Hop between tjuxyj.yuhlee and tjuxyl.yofvrn that reworks the seed and may end the chain on a
 * length test.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyk
    {
        internal static void lqarsl(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(718);
            if (seed < (ulong)tjuygd.emlrmo(719))
            {
                if (seed % (ulong)tjuygd.emlrmo(712) < (ulong)tjuygd.emlrmo(4))
                    seed ^= (ulong)tjuygd.emlrmo(720);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(266)).ToString(tjuygc.emlrml(112912)).GetHashCode();
                // Returning here leaves the chain before tjuxyz.wkvqdj, so neither its flag nor
                // tjuyek.qlaylk is touched on this path.
                if ((hash.ToString() + tjuygc.emlrml(112924)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyl.yofvrn(seed, licenseKey, product);
        }
    }
}

/*
 * One hop of the chain: the seed is cut down modulo a looked-up value, tested, possibly altered,
 * and then handed to tjuxxz.hrptgi unless a test ends the chain here.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxxy
    {
        internal static void nmfatb(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(669);
            // Seeds at or above this bound skip every test and go straight to the next hop.
            if (seed < (ulong)tjuygd.emlrmo(670))
            {
                if (seed % (ulong)tjuygd.emlrmo(671) < (ulong)tjuygd.emlrmo(97))
                    seed ^= (ulong)tjuygd.emlrmo(672);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(673)).ToString(tjuygc.emlrml(114406)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(114396)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }

            tjuxxz.hrptgi(seed, licenseKey, product);
        }
    }
}

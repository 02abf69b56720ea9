/*
 * Passes the reworked seed from tjuxyn.ywqggg on to tjuxyp.xmmobu unless the hash-length test ends
 * the chain here.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyo
    {
        internal static void dyrjhf(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(735);
            // Seeds under this bound go through the XOR and length checks, and all others skip
            // straight to the call.
            if (seed < (ulong)tjuygd.emlrmo(736))
            {
                if (seed % (ulong)tjuygd.emlrmo(22) < (ulong)tjuygd.emlrmo(48))
                    seed ^= (ulong)tjuygd.emlrmo(737);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(738)).ToString(tjuygc.emlrml(112812)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112808)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyp.xmmobu(seed, licenseKey, product);
        }
    }
}

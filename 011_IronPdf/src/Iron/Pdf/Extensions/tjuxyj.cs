/*
 * Forwards to tjuxyk.lqarsl after the seed modulo, the optional XOR and the hash-length check; an
 * early return skips every later hop.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyj
    {
        internal static void yuhlee(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(715);
            if (seed < (ulong)tjuygd.emlrmo(716))
            {
                if (seed % (ulong)tjuygd.emlrmo(287) < (ulong)tjuygd.emlrmo(4))
                    seed ^= (ulong)tjuygd.emlrmo(717);
                // The residue is formatted with a looked-up format string before hashing, so that
                // format decides which string is hashed and how long the result is.
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(11)).ToString(tjuygc.emlrml(112947)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112937)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyk.lqarsl(seed, licenseKey, product);
        }
    }
}

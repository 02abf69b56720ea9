/*
 * Hop feeding tjuxyr.ekgycq: the seed is taken modulo a looked-up value, conditionally XOR-ed and
 * checked by a hash-length test.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyq
    {
        internal static void qngjqo(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(743);
            if (seed < (ulong)tjuygd.emlrmo(744))
            {
                if (seed % (ulong)tjuygd.emlrmo(106) < (ulong)tjuygd.emlrmo(118))
                    seed ^= (ulong)tjuygd.emlrmo(745);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(746)).ToString(tjuygc.emlrml(112894)).GetHashCode();
                // The suffix's length adds to the hash text's count, so the test compares their
                // combined character count with the limit.
                if ((hash.ToString() + tjuygc.emlrml(112890)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyr.ekgycq(seed, licenseKey, product);
        }
    }
}

/*
 * Continues the chain toward tjuxyv.tckqqn after reducing and possibly XOR-ing the seed; a short
 * hash string stops it early.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyu
    {
        internal static void fyndby(ulong seed, string licenseKey, tjuxvg product)
        {
            // The modulo keeps the seed below the looked-up value; for example, a seed equal to
            // that value becomes 0.
            seed %= (ulong)tjuygd.emlrmo(759);
            if (seed < (ulong)tjuygd.emlrmo(760))
            {
                if (seed % (ulong)tjuygd.emlrmo(761) < (ulong)tjuygd.emlrmo(19))
                    seed ^= (ulong)tjuygd.emlrmo(762);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(763)).ToString(tjuygc.emlrml(112663)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(112659)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return;
            }
            tjuxyv.tckqqn(seed, licenseKey, product);
        }
    }
}

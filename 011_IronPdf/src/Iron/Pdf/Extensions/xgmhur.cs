/*
 * Applies one more reduce, XOR and hash-length step to the seed. Unless it returns early, it calls
 * xgmhus.fhetoy.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhur
    {
        internal static void srvefn(ulong seed, string key, xgmhsn edition)
        {
            // Keeps the seed below the modulus; a zero modulus would throw.
            seed %= (ulong)xgmids.lbclbx(632);

            if (seed < (ulong)xgmids.lbclbx(633))
            {
                if (seed % (ulong)xgmids.lbclbx(231) < (ulong)xgmids.lbclbx(99)) seed ^= (ulong)xgmids.lbclbx(634);

                int hash = (seed % (ulong)xgmids.lbclbx(635)).ToString(xgmidr.lbclbu(107214)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107200)).ToArray().Count() < xgmids.lbclbx(5)
                    ) return;
            }

            // Reached on every path except the early return.
            xgmhus.fhetoy(seed, key, edition);
        }
    }
}

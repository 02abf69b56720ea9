/*
 * Bounds the seed and masks it under a condition, then tests a hash-string length. It either
 * returns quietly or continues into xgmhuu.tduupd.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhut
    {
        internal static void ljijpf(ulong seed, string key, xgmhsn edition)
        {
            seed %= (ulong)xgmids.lbclbx(640);

            if (seed < (ulong)xgmids.lbclbx(641))
            {
                if (seed % (ulong)xgmids.lbclbx(642) < (ulong)xgmids.lbclbx(49)) seed ^= (ulong)xgmids.lbclbx(643);

                // The hash may differ across processes, since string hashing can be randomized.
                int hash = (seed % (ulong)xgmids.lbclbx(644)).ToString(xgmidr.lbclbu(107054)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107040)).ToArray().Count() < xgmids.lbclbx(5)
                    ) return;
            }

            xgmhuu.tduupd(seed, key, edition);
        }
    }
}

/*
 * Bounds the seed, may XOR it and tests a hash-string length. It then either stops or calls
 * xgmhur.srvefn.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhuq
    {
        internal static void rbqnnd(ulong seed, string key, xgmhsn edition)
        {
            seed %= (ulong)xgmids.lbclbx(627);

            if (seed < (ulong)xgmids.lbclbx(628))
            {
                if (seed % (ulong)xgmids.lbclbx(629) < (ulong)xgmids.lbclbx(49)) seed ^= (ulong)xgmids.lbclbx(630);

                // Hashing uses the remainder of the seed, which may have been XORed.
                int hash = (seed % (ulong)xgmids.lbclbx(631)).ToString(xgmidr.lbclbu(107233)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107255)).ToArray().Count() < xgmids.lbclbx(5)
                    ) return;
            }

            // key and edition are only passed on.
            xgmhur.srvefn(seed, key, edition);
        }
    }
}

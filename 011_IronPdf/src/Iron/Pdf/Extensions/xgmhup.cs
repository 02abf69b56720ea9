/*
 * Reduces and tests the seed like the boolean chain but returns nothing. It either stops silently
 * or forwards seed, key and edition to xgmhuq.rbqnnd.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhup
    {
        internal static void cqvrwl(ulong seed, string key, xgmhsn edition)
        {
            seed %= (ulong)xgmids.lbclbx(623);

            if (seed < (ulong)xgmids.lbclbx(624))
            {
                if (seed % (ulong)xgmids.lbclbx(485) < (ulong)xgmids.lbclbx(2)) seed ^= (ulong)xgmids.lbclbx(625);

                int hash = (seed % (ulong)xgmids.lbclbx(626)).ToString(xgmidr.lbclbu(107155)).GetHashCode();

                // A passing length test ends the whole chain with no result.
                if ((hash.ToString() + xgmidr.lbclbu(107242)).ToArray().Count() < xgmids.lbclbx(5)
                    ) return;
            }

            xgmhuq.rbqnnd(seed, key, edition);
        }
    }
}

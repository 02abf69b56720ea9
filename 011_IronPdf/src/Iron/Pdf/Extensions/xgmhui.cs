/*
 * Carries the seed one more step, using remainders by lbclbx(37) and lbclbx(381) for its XOR and
 * hash tests. It then calls xgmhuj.gmqsok if it does not return first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhui
    {
        internal static bool patioj(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(601);

            // The comparison is unsigned, since both sides are ulong.
            if (seed < (ulong)xgmids.lbclbx(602))
            {
                if (seed % (ulong)xgmids.lbclbx(37) < (ulong)xgmids.lbclbx(19)) seed ^= (ulong)xgmids.lbclbx(603);

                int hash = (seed % (ulong)xgmids.lbclbx(381)).ToString(xgmidr.lbclbu(107416)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107409))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(107496), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            // Of the three arguments, only the seed may differ from what this method received.
            return xgmhuj.gmqsok(seed, key, edition, out message);
        }
    }
}

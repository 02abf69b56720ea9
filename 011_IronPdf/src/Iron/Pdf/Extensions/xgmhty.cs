/*
 * Transforms only the seed, leaving key and edition as received. It hands all three to
 * xgmhtz.hwvxmb unless the inner hash check returns first.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhty
    {
        internal static bool nquekj(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(558);

            if (seed < (ulong)xgmids.lbclbx(559))
            {
                if (seed % (ulong)xgmids.lbclbx(560) < (ulong)xgmids.lbclbx(4)) seed ^= (ulong)xgmids.lbclbx(561);

                // Only the remainder is formatted and hashed, so seeds that share this remainder
                // give the same hash within one process.
                int hash = (seed % (ulong)xgmids.lbclbx(70)).ToString(xgmidr.lbclbu(149830)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(149826))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(149666), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhtz.hwvxmb(seed, key, edition, out message);
        }
    }
}

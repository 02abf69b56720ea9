/*
 * Limits the seed by a modulus and tests it against a threshold and a hash-string length. If there
 * is no early return, it forwards the seed, key and edition to xgmhuc.fuwryj.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhub
    {
        internal static bool fyrnqn(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(569);

            if (seed < (ulong)xgmids.lbclbx(570))
            {
                if (seed % (ulong)xgmids.lbclbx(571) < (ulong)xgmids.lbclbx(10)) seed ^= (ulong)xgmids.lbclbx(572);

                int hash = (seed % (ulong)xgmids.lbclbx(573)).ToString(xgmidr.lbclbu(149541)).GetHashCode();

                // The count is the number of hash digits plus the characters of the appended
                // xgmidr string.
                if ((hash.ToString() + xgmidr.lbclbu(149553))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(149512), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhuc.fuwryj(seed, key, edition, out message);
        }
    }
}

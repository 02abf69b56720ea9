/*
 * Reduces the seed, XORs it under a condition and compares a hash-string length. Otherwise it
 * delegates to xgmhuk.uwsgkx.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhuj
    {
        internal static bool gmqsok(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(604);

            if (seed < (ulong)xgmids.lbclbx(605))
            {
                if (seed % (ulong)xgmids.lbclbx(286) < (ulong)xgmids.lbclbx(10)) seed ^= (ulong)xgmids.lbclbx(606);

                // The int hash prints as at most eleven characters, which bounds the length
                // compared next.
                int hash = (seed % (ulong)xgmids.lbclbx(607)).ToString(xgmidr.lbclbu(107505)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107460))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(107459), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            // This call is reached when the seed is at or above the threshold or the length test
            // fails.
            return xgmhuk.uwsgkx(seed, key, edition, out message);
        }
    }
}

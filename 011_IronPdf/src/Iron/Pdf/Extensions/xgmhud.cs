/*
 * Reduces the seed, XORs it under a condition and hash-tests it. It either returns a message and
 * flag early or leaves the decision to xgmhue.ccloyy.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhud
    {
        internal static bool lfbwfq(ulong seed, string key, xgmhsn edition, out string message)
        {
            // For example, with a modulus of 1000, a seed of 12345 becomes 345 before the
            // threshold test.
            seed %= (ulong)xgmids.lbclbx(578);

            if (seed < (ulong)xgmids.lbclbx(579))
            {
                if (seed % (ulong)xgmids.lbclbx(580) < (ulong)xgmids.lbclbx(20)) seed ^= (ulong)xgmids.lbclbx(581);

                int hash = (seed % (ulong)xgmids.lbclbx(582)).ToString(xgmidr.lbclbu(149579)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(149598))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(149589), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            // Every path assigns message, as the out parameter requires.
            return xgmhue.ccloyy(seed, key, edition, out message);
        }
    }
}

/*
 * Repeats the reduce-and-test pattern with different xgmids indices before forwarding to
 * xgmhub.fyrnqn. Its XOR mask comes from index 561, the same index xgmhty uses.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhua
    {
        internal static bool temkgu(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(566);

            // Seeds at or above this threshold skip every test and go straight to the forward
            // call.
            if (seed < (ulong)xgmids.lbclbx(567))
            {
                if (seed % (ulong)xgmids.lbclbx(568) < (ulong)xgmids.lbclbx(99)) seed ^= (ulong)xgmids.lbclbx(561);

                int hash = (seed % (ulong)xgmids.lbclbx(312)).ToString(xgmidr.lbclbu(149752)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(149748))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(149708), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhub.fyrnqn(seed, key, edition, out message);
        }
    }
}

/*
 * Runs one bounded step on the seed: reduce it, maybe XOR it, and hash a remainder. It then either
 * exits with a message or continues into xgmhua.temkgu.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhtz
    {
        internal static bool hwvxmb(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(562);

            if (seed < (ulong)xgmids.lbclbx(563))
            {
                if (seed % (ulong)xgmids.lbclbx(564) < (ulong)xgmids.lbclbx(49)) seed ^= (ulong)xgmids.lbclbx(565);

                int hash = (seed % (ulong)xgmids.lbclbx(295)).ToString(xgmidr.lbclbu(149683)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(149647))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(149638), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    // The result is whether xgmids.lbclbx(1) is nonzero, not anything computed
                    // from the seed or the key.
                    return xgmids.lbclbx(1) != 0;
                }
            }

            // key and edition pass through unchanged.
            return xgmhua.temkgu(seed, key, edition, out message);
        }
    }
}

/*
 * Is the last method that reduces and tests the seed. After the usual steps it forwards to
 * xgmhun.kpbeeu, which uses a clock-based comparison instead.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhum
    {
        internal static bool vkbjtq(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(617);

            if (seed < (ulong)xgmids.lbclbx(618))
            {
                // Seeds that fail this remainder test keep their value and go straight to hashing.
                if (seed % (ulong)xgmids.lbclbx(619) < (ulong)xgmids.lbclbx(119)) seed ^= (ulong)xgmids.lbclbx(620);

                int hash = (seed % (ulong)xgmids.lbclbx(621)).ToString(xgmidr.lbclbu(107376)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107332))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(107331), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            // From here on, the seed is no longer reduced, only offset by the current millisecond.
            return xgmhun.kpbeeu(seed, key, edition, out message);
        }
    }
}

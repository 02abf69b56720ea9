/*
 * Reduces the seed and tests it. It exits with a message on the early path, or otherwise passes
 * everything to xgmhul.fpeixc.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhuk
    {
        internal static bool uwsgkx(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(608);

            if (seed < (ulong)xgmids.lbclbx(609))
            {
                // The mask is applied before hashing, so it changes the remainder that is hashed.
                if (seed % (ulong)xgmids.lbclbx(610) < (ulong)xgmids.lbclbx(99)) seed ^= (ulong)xgmids.lbclbx(611);

                // GetHashCode of the formatted remainder can vary per process when string hashing
                // is randomized.
                int hash = (seed % (ulong)xgmids.lbclbx(2)).ToString(xgmidr.lbclbu(107307)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107326))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(107317), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhul.fpeixc(seed, key, edition, out message);
        }
    }
}

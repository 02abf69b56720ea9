/*
 * Bounds the seed and mixes it. Only if the hash-length test passes does the method answer itself
 * instead of calling xgmhuf.uhrrut.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhue
    {
        internal static bool ccloyy(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(583);

            if (seed < (ulong)xgmids.lbclbx(584))
            {
                if (seed % (ulong)xgmids.lbclbx(585) < (ulong)xgmids.lbclbx(10)) seed ^= (ulong)xgmids.lbclbx(586);

                // The remainder is rendered with an xgmidr format string before hashing, so the
                // format affects the hash.
                int hash = (seed % (ulong)xgmids.lbclbx(587)).ToString(xgmidr.lbclbu(150463)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(150448))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(150415), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhuf.uhrrut(seed, key, edition, out message);
        }
    }
}

/*
 * Mixes the seed with modulo and XOR steps. It either answers with a message built from the seed
 * or continues through xgmhum.vkbjtq.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhul
    {
        internal static bool fpeixc(ulong seed, string key, xgmhsn edition, out string message)
        {
            // A zero modulus here would throw DivideByZeroException before any test runs.
            seed %= (ulong)xgmids.lbclbx(612);

            if (seed < (ulong)xgmids.lbclbx(613))
            {
                if (seed % (ulong)xgmids.lbclbx(614) < (ulong)xgmids.lbclbx(40)) seed ^= (ulong)xgmids.lbclbx(615);

                int hash = (seed % (ulong)xgmids.lbclbx(616)).ToString(xgmidr.lbclbu(107293)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107282))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    // The message comes from an xgmidr format string, with the seed as argument
                    // zero.
                    message = string.Format(xgmidr.lbclbu(107368), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhum.vkbjtq(seed, key, edition, out message);
        }
    }
}

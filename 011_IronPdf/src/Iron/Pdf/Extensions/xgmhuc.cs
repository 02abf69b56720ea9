/*
 * Advances the seed one step and then calls xgmhud.lfbwfq. The early branch instead ends the chain
 * here with a message formatted from the seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhuc
    {
        internal static bool fuwryj(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(574);

            if (seed < (ulong)xgmids.lbclbx(575))
            {
                // The XOR condition tests a second remainder, seed modulo lbclbx(576), not the
                // seed itself.
                if (seed % (ulong)xgmids.lbclbx(576) < (ulong)xgmids.lbclbx(19)) seed ^= (ulong)xgmids.lbclbx(7);

                int hash = (seed % (ulong)xgmids.lbclbx(577)).ToString(xgmidr.lbclbu(149615)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(149601))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    // string.Format inserts the current seed, which may have been XORed.
                    message = string.Format(xgmidr.lbclbu(149624), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhud.lfbwfq(seed, key, edition, out message);
        }
    }
}

/*
 * Shapes the seed through modulo and XOR steps. It then either reports a message formatted from
 * the seed, with a boolean drawn from xgmids, or defers to xgmhty.nquekj with the current seed.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhtx
    {
        internal static bool hkvymw(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(554);

            if (seed < (ulong)xgmids.lbclbx(555))
            {
                if (seed % (ulong)xgmids.lbclbx(412) < (ulong)xgmids.lbclbx(20)) seed ^= (ulong)xgmids.lbclbx(556);

                int hash = (seed % (ulong)xgmids.lbclbx(557)).ToString(xgmidr.lbclbu(149780)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(149776))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    // message is assigned here on the early path; on the other path the callee's
                    // out argument fills it.
                    message = string.Format(xgmidr.lbclbu(149864), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhty.nquekj(seed, key, edition, out message);
        }
    }
}

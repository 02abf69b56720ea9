/*
 * Runs the shared step on the seed and forwards to xgmhut.ljijpf, unless the length test stops the
 * chain here.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhus
    {
        internal static void fhetoy(ulong seed, string key, xgmhsn edition)
        {
            seed %= (ulong)xgmids.lbclbx(636);

            if (seed < (ulong)xgmids.lbclbx(637))
            {
                // The mask applies only when the seed modulo lbclbx(204) is below lbclbx(119).
                if (seed % (ulong)xgmids.lbclbx(204) < (ulong)xgmids.lbclbx(119)) seed ^= (ulong)xgmids.lbclbx(638);

                int hash = (seed % (ulong)xgmids.lbclbx(639)).ToString(xgmidr.lbclbu(107231)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107223)).ToArray().Count() < xgmids.lbclbx(5)
                    ) return;
            }

            xgmhut.ljijpf(seed, key, edition);
        }
    }
}

/*
 * Bounds the seed, may XOR it, and checks a hash-derived string length. Otherwise it continues in
 * xgmhui.patioj with the same key and edition.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhuh
    {
        internal static bool qgdjle(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(596);

            if (seed < (ulong)xgmids.lbclbx(597))
            {
                if (seed % (ulong)xgmids.lbclbx(598) < (ulong)xgmids.lbclbx(10)) seed ^= (ulong)xgmids.lbclbx(599);

                int hash = (seed % (ulong)xgmids.lbclbx(600)).ToString(xgmidr.lbclbu(107434)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(107452))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    // The early exit formats the seed into message and returns a flag set by
                    // xgmids, so later methods in the chain never run.
                    message = string.Format(xgmidr.lbclbu(107451), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhui.patioj(seed, key, edition, out message);
        }
    }
}

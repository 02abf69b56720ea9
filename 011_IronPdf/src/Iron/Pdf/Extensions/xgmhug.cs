/*
 * Processes the seed through modulo, XOR and hash-length checks. It forwards to xgmhuh.qgdjle when
 * none of them ends the call.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhug
    {
        internal static bool ijyucj(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(593);

            if (seed < (ulong)xgmids.lbclbx(594))
            {
                if (seed % (ulong)xgmids.lbclbx(322) < (ulong)xgmids.lbclbx(19)) seed ^= (ulong)xgmids.lbclbx(595);

                // The same index 19 serves both as the XOR threshold and as the modulus for
                // hashing here.
                int hash = (seed % (ulong)xgmids.lbclbx(19)).ToString(xgmidr.lbclbu(106612)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(106573))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(106564), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            // After an XOR, the forwarded seed may no longer be below the modulus.
            return xgmhuh.qgdjle(seed, key, edition, out message);
        }
    }
}

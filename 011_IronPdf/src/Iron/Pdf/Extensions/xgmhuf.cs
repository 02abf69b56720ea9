/*
 * Mirrors the neighbouring methods with its own constants. It bounds the seed, XORs it under a
 * condition and hashes a remainder, then returns early or forwards to xgmhug.ijyucj.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhuf
    {
        internal static bool uhrrut(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(588);

            if (seed < (ulong)xgmids.lbclbx(589))
            {
                // Seeds whose remainder by lbclbx(590) is under lbclbx(10) get the mask; others
                // keep their value.
                if (seed % (ulong)xgmids.lbclbx(590) < (ulong)xgmids.lbclbx(10)) seed ^= (ulong)xgmids.lbclbx(591);

                int hash = (seed % (ulong)xgmids.lbclbx(592)).ToString(xgmidr.lbclbu(106500)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(106525))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(106516), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhug.ijyucj(seed, key, edition, out message);
        }
    }
}

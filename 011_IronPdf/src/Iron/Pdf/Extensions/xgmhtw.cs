/*
 * Narrows the seed with a modulus and XORs it under a condition. It then compares a hash-based
 * string length against a limit before delegating to xgmhtx.hkvymw.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhtw
    {
        internal static bool sigyej(ulong seed, string key, xgmhsn edition, out string message)
        {
            // After this step the seed is less than the modulus; a zero modulus would throw
            // DivideByZeroException.
            seed %= (ulong)xgmids.lbclbx(551);

            if (seed < (ulong)xgmids.lbclbx(552))
            {
                if (seed % (ulong)xgmids.lbclbx(402) < (ulong)xgmids.lbclbx(99)) seed ^= (ulong)xgmids.lbclbx(553);

                int hash = (seed % (ulong)xgmids.lbclbx(112)).ToString(xgmidr.lbclbu(149801)).GetHashCode();

                // hash.ToString() has at most eleven characters, as in -2147483648.
                if ((hash.ToString() + xgmidr.lbclbu(149797))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(149820), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhtx.hkvymw(seed, key, edition, out message);
        }
    }
}

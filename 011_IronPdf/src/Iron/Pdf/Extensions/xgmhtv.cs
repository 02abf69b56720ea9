/*
 * Applies the same reduce, optional XOR and hash-length test as xgmhtu.ankaiw, with its own xgmids
 * indices. When no early exit fires, it passes control to xgmhtw.sigyej.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhtv
    {
        internal static bool fhjyab(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(546);

            if (seed < (ulong)xgmids.lbclbx(547))
            {
                // When the XOR runs, the altered seed is what gets hashed and forwarded, even if
                // no early return follows.
                if (seed % (ulong)xgmids.lbclbx(548) < (ulong)xgmids.lbclbx(19)) seed ^= (ulong)xgmids.lbclbx(549);

                int hash = (seed % (ulong)xgmids.lbclbx(550)).ToString(xgmidr.lbclbu(150015)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(150011))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(150002), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhtw.sigyej(seed, key, edition, out message);
        }
    }
}

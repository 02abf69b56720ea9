/*
 * Reduces the seed modulo a bound. Below a lower threshold it may flip bits in the seed, then
 * tests the length of a string built from a hash, and can return early with a message. Otherwise
 * it forwards seed, key and edition to xgmhtv.fhjyab.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhtu
    {
        internal static bool ankaiw(ulong seed, string key, xgmhsn edition, out string message)
        {
            seed %= (ulong)xgmids.lbclbx(542);

            if (seed < (ulong)xgmids.lbclbx(543))
            {
                if (seed % (ulong)xgmids.lbclbx(544) < (ulong)xgmids.lbclbx(20)) seed ^= (ulong)xgmids.lbclbx(545);

                // string.GetHashCode may be randomized per process, so this test can differ
                // between runs.
                int hash = (seed % (ulong)xgmids.lbclbx(10)).ToString(xgmidr.lbclbu(149939)).GetHashCode();

                if ((hash.ToString() + xgmidr.lbclbu(149903))
              .ToArray().Count() < xgmids.lbclbx(5))
                {
                    message = string.Format(xgmidr.lbclbu(149894), seed);
                    message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                    return xgmids.lbclbx(1) != 0;
                }
            }

            return xgmhtv.fhjyab(seed, key, edition, out message);
        }
    }
}

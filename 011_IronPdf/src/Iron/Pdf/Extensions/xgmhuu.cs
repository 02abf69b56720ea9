/*
 * Takes the seed through the same reduce, XOR and hash-length test. Unless it returns first, it
 * passes seed, key and edition to xgmhuv.qeoaeg.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhuu
    {
        internal static void tduupd(ulong seed, string key, xgmhsn edition)
        {
            seed %= (ulong)xgmids.lbclbx(645);

            if (seed < (ulong)xgmids.lbclbx(646))
            {
                if (seed % (ulong)xgmids.lbclbx(647) < (ulong)xgmids.lbclbx(4)) seed ^= (ulong)xgmids.lbclbx(648);

                int hash = (seed % (ulong)xgmids.lbclbx(209)).ToString(xgmidr.lbclbu(107071)).GetHashCode();

                // A silent return here skips every later call in the chain.
                if ((hash.ToString() + xgmidr.lbclbu(107056)).ToArray().Count() < xgmids.lbclbx(5)
                    ) return;
            }

            xgmhuv.qeoaeg(seed, key, edition);
        }
    }
}

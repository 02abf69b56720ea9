/*
 * Offsets the seed by the clock and compares two strings derived from it. On a match it answers
 * directly; otherwise xgmibr.hpgbbp decides.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class xgmhun
    {
        /// <summary>
        /// Once this flag is true, nothing here resets it, so later calls return early.
        /// </summary>
        internal static bool matched;

        internal static bool kpbeeu(ulong seed, string key, xgmhsn edition, out string message)
        {
            // Adds a value from 0 to 999, taken from DateTime.Now.Millisecond.
            seed += (ulong)System.DateTime.Now.Millisecond;

            string text =
                seed.ToString() + string.Format(xgmidr.lbclbu(107173), key, edition);

            if (!matched) matched = text == seed.ToString(xgmidr.lbclbu(107145));
            if (matched)
            {
                message = string.Format(xgmidr.lbclbu(107147), edition);
                message.Substring(xgmids.lbclbx(1), message.Length - xgmids.lbclbx(0));
                return xgmids.lbclbx(0) != 0;
            }

            return xgmibr.hpgbbp(key, edition, out message);
        }
    }
}

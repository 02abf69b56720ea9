/*
 * Last link of the boolean chain: adds the current millisecond to the seed, checks a static flag,
 * and either answers from kind or defers to nttzdt.wfbrgj with key and kind only.
 */
#pragma warning disable CS8625

using System;

namespace Iron.Pdf.Extensions
{
    internal static class nttzba
    {
        /// <summary>
        /// Once set, fimvkt stays true for the rest of the process, because it is only assigned
        /// while false.
        /// </summary>
        internal static bool fimvkt;
        internal static bool fbavkn(ulong seed, string key, nttyup kind, out string message)
        {
            // DateTime.Now.Millisecond is 0 to 999, so a seed of 10 becomes anything from 10 to
            // 1009.
            seed += (ulong)System.DateTime.Now.Millisecond;
            string composite = seed.ToString() + string.Format(ntugge.mfalvn(115432), key, kind);
            if (!fimvkt) fimvkt = composite == seed.ToString(ntugge.mfalvn(115215));
            if (fimvkt)
            {
                message = string.Format(ntugge.mfalvn(115211), kind);
                message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                return ntuggf.mfalvq(0) != 0;
            }
            return nttzdt.wfbrgj(key, kind, out message);
        }

    }
}

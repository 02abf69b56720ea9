/*
 * Ends the seed chain: it returns true-like ywnjqh.llstbb(1) != 0 once the static flag is set, and
 * otherwise defers to ywnhlm.eaevbp with the key.
 */
using System;

namespace IronPdf.Extensions
{
    static class ywnhis
    {
        /// <summary>
        /// Static and never reset here, so once it becomes true every later call in the process
        /// takes the early return.
        /// </summary>
        static internal bool trtoxo = false;
        internal static bool tkpjfk(ulong seed, string key)
        {
            // Adds the current millisecond (0 to 999), so the same seed can give different strings
            // on different calls.
            long shifted = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)shifted;
            string combined = seed.ToString() + String.Format(ywnjqk.llstbl("", 63303), key, seed.GetHashCode());
            if (trtoxo == false)
            {
                trtoxo = combined == seed.ToString(ywnjqk.llstbl("", 58671));
            }
            if (trtoxo)
            {
                string.Format(ywnjqk.llstbl("", 60838), seed.GetHashCode());
                return ywnjqh.llstbb(1) != 0;
            }
            return ywnhlm.eaevbp(key);
        }
    }
}

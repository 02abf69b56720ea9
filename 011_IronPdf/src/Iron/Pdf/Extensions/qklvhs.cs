/*
 * Decides a boolean for a key and context, either through a static flag or by passing both to
 * qklvht.ppyayt.
 */
using System;

namespace Iron.Pdf.Extensions
{
    internal static class qklvhs
    {
        /// <summary>
        /// This method assigns it only while it is false, so once true it is not reset here.
        /// </summary>
        internal static bool klkcbs;
        internal static bool lrknnf(ulong seed, string key, qkluyp context)
        {
            // The current millisecond adds 0 to 999 to the seed before it is formatted.
            seed += Convert.ToUInt64(DateTime.Now.Millisecond);
            string testDebug = seed.ToString() + string.Format(qklvmi.twccmv(152010), key, seed.GetHashCode());
            if (!klkcbs)
            {
                klkcbs = testDebug == seed.ToString(qklvmi.twccmv(152020));
            }
            // When set, the key is not passed on and the result is whether qklvmj.twccmy(0) is
            // nonzero.
            if (klkcbs)
            {
                string hash = string.Format(qklvmi.twccmv(152022), seed.GetHashCode());
                hash = hash.Substring(qklvmj.twccmy(1), hash.Length - qklvmj.twccmy(0));
                return qklvmj.twccmy(0) != 0;
            }
            // Otherwise the result is whatever qklvht.ppyayt returns for the key and context.
            return qklvht.ppyayt(key, context);
        }
    }
}

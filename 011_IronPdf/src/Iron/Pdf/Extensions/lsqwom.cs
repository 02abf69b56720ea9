/*
 * Sixth bool step, with the same structure as the steps before it. It continues to lsqwon.hmexqu
 * unless the length check ends the chain.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwom
    {
        internal static bool skrvvz(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(855));

            // At or above this limit, the XOR and the digits check are both skipped and the call
            // goes straight on to lsqwon.hmexqu.
            if ((decimal)seed < (lsqwxx.tlaolf(36)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(60)) < ((ulong)lsqwxx.tlaolf(138)))
                    seed ^= (ulong)lsqwxx.tlaolf(856);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(857))).ToString(lsqwxw.tlaolc(116786));
                if ((digits + (lsqwxw.tlaolc(116798))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwon.hmexqu(seed,
                licenseKey,
                context);
        }
    }
}

/*
 * Seventh bool step. It reduces the seed with its own table values, then either returns early or
 * returns the result of lsqwoo.nqlaor.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwon
    {
        internal static bool hmexqu(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(858));

            if ((decimal)seed < (lsqwxx.tlaolf(160)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(268)) < ((ulong)lsqwxx.tlaolf(146)))
                    seed ^= (ulong)lsqwxx.tlaolf(859);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(860))).ToString(lsqwxw.tlaolc(117218));
                // Count() here is only the combined length of digits and the appended string, so
                // only how many characters there are affects the outcome.
                if ((digits + (lsqwxw.tlaolc(117230))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwoo.nqlaor(seed,
                licenseKey,
                context);
        }
    }
}

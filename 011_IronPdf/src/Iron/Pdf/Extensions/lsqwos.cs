/*
 * Twelfth bool step. It applies the shared pattern with its own table entries and continues to
 * lsqwot.rtrcme.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwos
    {
        internal static bool tegmgc(ulong seed, string licenseKey, lsqwkm context)
        {
            // The remainder is always below this divisor, which keeps the seed inside the range
            // that the limit check on the next line expects.
            seed = seed % ((ulong)lsqwxx.tlaolf(873));

            if ((decimal)seed < (lsqwxx.tlaolf(174)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(381)) < ((ulong)lsqwxx.tlaolf(45)))
                    seed ^= (ulong)lsqwxx.tlaolf(874);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(875))).ToString(lsqwxw.tlaolc(117040));
                if ((digits + (lsqwxw.tlaolc(116999))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwot.rtrcme(seed,
                licenseKey,
                context);
        }
    }
}

/*
 * Twenty-first bool step. It repeats the modulo, XOR and length check and continues to
 * lsqwpc.bsrwxj.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwpb
    {
        internal static bool fbwbfm(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(900));

            // When the seed is below this limit, the step may still continue, because the early
            // exit happens only if the length check also passes.
            if ((decimal)seed < (lsqwxx.tlaolf(99)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(378)) < ((ulong)lsqwxx.tlaolf(165)))
                    seed ^= (ulong)lsqwxx.tlaolf(901);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(902))).ToString(lsqwxw.tlaolc(117659));
                if ((digits + (lsqwxw.tlaolc(117602))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwpc.bsrwxj(seed,
                licenseKey,
                context);
        }
    }
}

/*
 * Tenth bool step. It runs the same reduce-and-check sequence with its own divisors before calling
 * lsqwor.tebtiy.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoq
    {
        internal static bool gqvhmj(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(867));

            if ((decimal)seed < (lsqwxx.tlaolf(36)))
            {
                // The XOR happens only when the seed's remainder by this second divisor falls
                // below the inner bound.
                if (seed % ((ulong)lsqwxx.tlaolf(243)) < ((ulong)lsqwxx.tlaolf(38)))
                    seed ^= (ulong)lsqwxx.tlaolf(868);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(869))).ToString(lsqwxw.tlaolc(117110));
                if ((digits + (lsqwxw.tlaolc(117106))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwor.tebtiy(seed,
                licenseKey,
                context);
        }
    }
}

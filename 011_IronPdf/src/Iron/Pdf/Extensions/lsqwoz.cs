/*
 * Nineteenth bool step. It applies the same pattern with its own table values and then calls
 * lsqwpa.pxdjai.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoz
    {
        internal static bool wqcggq(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(894));

            // Comparing as decimal keeps every ulong exact, so this limit test matches a plain
            // integer comparison.
            if ((decimal)seed < (lsqwxx.tlaolf(163)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(405)) < ((ulong)lsqwxx.tlaolf(194)))
                    seed ^= (ulong)lsqwxx.tlaolf(895);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(896))).ToString(lsqwxw.tlaolc(117698));
                if ((digits + (lsqwxw.tlaolc(117727))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwpa.pxdjai(seed,
                licenseKey,
                context);
        }
    }
}

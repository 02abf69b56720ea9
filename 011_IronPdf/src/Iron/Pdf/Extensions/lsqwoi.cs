/*
 * Second bool step. It runs the same modulo, XOR and length check as lsqwoh.iuswyp with its own
 * table entries, then defers to lsqwoj.gwjbpw and returns its result.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoi
    {
        internal static bool dfsilb(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(843));

            // Comparing as decimal keeps every ulong seed exact, so large seeds are not rounded in
            // this check.
            if ((decimal)seed < (lsqwxx.tlaolf(151)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(10)) < ((ulong)lsqwxx.tlaolf(201)))
                    seed ^= (ulong)lsqwxx.tlaolf(844);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(845))).ToString(lsqwxw.tlaolc(116946));
                if ((digits + (lsqwxw.tlaolc(116952))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwoj.gwjbpw(seed,
                licenseKey,
                context);
        }
    }
}

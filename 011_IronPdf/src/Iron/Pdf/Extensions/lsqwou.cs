/*
 * Fourteenth bool step. It repeats the modulo, XOR and length check, then defers to lsqwov.kembft.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwou
    {
        internal static bool hrefyo(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(879));

            // Seeds at or above this limit skip the early-exit test entirely and always continue
            // down the chain.
            if ((decimal)seed < (lsqwxx.tlaolf(111)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(216)) < ((ulong)lsqwxx.tlaolf(272)))
                    seed ^= (ulong)lsqwxx.tlaolf(880);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(881))).ToString(lsqwxw.tlaolc(117379));
                if ((digits + (lsqwxw.tlaolc(117391))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwov.kembft(seed,
                licenseKey,
                context);
        }
    }
}

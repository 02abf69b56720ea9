/*
 * Eighth bool step. It applies the shared modulo, XOR and length pattern and passes the result on
 * to lsqwop.pgvhsl.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoo
    {
        internal static bool nqlaor(ulong seed, string licenseKey, lsqwkm context)
        {
            // From this point the caller's original seed is gone, and every later step sees only
            // this remainder or its XORed form.
            seed = seed % ((ulong)lsqwxx.tlaolf(861));

            if ((decimal)seed < (lsqwxx.tlaolf(156)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(222)) < ((ulong)lsqwxx.tlaolf(275)))
                    seed ^= (ulong)lsqwxx.tlaolf(862);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(863))).ToString(lsqwxw.tlaolc(117243));
                if ((digits + (lsqwxw.tlaolc(117186))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwop.pgvhsl(seed,
                licenseKey,
                context);
        }
    }
}

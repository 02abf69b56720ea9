/*
 * Second step of the void seed chain. It reduces the seed again and may stop the call early.
 * Otherwise it forwards the result, with the key and context unchanged, to lsqwoc.enxndz.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwob
    {
        internal static void abmiyh(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(822));

            if (seed < ((ulong)lsqwxx.tlaolf(823)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(824)) < ((ulong)lsqwxx.tlaolf(28)))
                    seed ^= (ulong)lsqwxx.tlaolf(825);

                // String hash codes are not guaranteed to match across processes or runtimes, so
                // the early return on the next line may differ from one run to another.
                int hash = (seed % ((ulong)lsqwxx.tlaolf(826))).ToString(lsqwxw.tlaolc(118695)).GetHashCode();
                if ((hash.ToString() + (lsqwxw.tlaolc(118708))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return;
            }

            lsqwoc.enxndz(seed,
                licenseKey,
                context);
        }
    }
}

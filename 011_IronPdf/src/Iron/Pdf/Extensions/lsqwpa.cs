/*
 * Twentieth bool step. It either stops with the shared early value or forwards the reduced seed to
 * lsqwpb.fbwbfm.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwpa
    {
        internal static bool pxdjai(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(897));

            if ((decimal)seed < (lsqwxx.tlaolf(48)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(191)) < ((ulong)lsqwxx.tlaolf(130)))
                    seed ^= (ulong)lsqwxx.tlaolf(898);

                // The remainder by this further divisor is formatted, and only the number of
                // characters in the result is checked below.
                string digits = (seed % ((ulong)lsqwxx.tlaolf(899))).ToString(lsqwxw.tlaolc(117674));
                if ((digits + (lsqwxw.tlaolc(117681))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwpb.fbwbfm(seed,
                licenseKey,
                context);
        }
    }
}

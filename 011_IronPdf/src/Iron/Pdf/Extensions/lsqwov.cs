/*
 * Fifteenth bool step. It reduces the seed by its own divisor and forwards to lsqwow.fpypmn unless
 * the length check ends the call.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwov
    {
        internal static bool kembft(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(882));

            if ((decimal)seed < (lsqwxx.tlaolf(30)))
            {
                // This inner test divides by a second divisor, so whether the XOR happens depends
                // on a different remainder from the one compared with the outer limit.
                if (seed % ((ulong)lsqwxx.tlaolf(99)) < ((ulong)lsqwxx.tlaolf(310)))
                    seed ^= (ulong)lsqwxx.tlaolf(883);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(884))).ToString(lsqwxw.tlaolc(117349));
                if ((digits + (lsqwxw.tlaolc(117362))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwow.fpypmn(seed,
                licenseKey,
                context);
        }
    }
}

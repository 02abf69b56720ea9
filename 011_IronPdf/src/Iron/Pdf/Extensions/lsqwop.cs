/*
 * Ninth bool step. It either ends the chain with the shared early value or forwards the reduced
 * seed to lsqwoq.gqvhmj.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwop
    {
        internal static bool pgvhsl(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(864));

            if ((decimal)seed < (lsqwxx.tlaolf(152)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(183)) < ((ulong)lsqwxx.tlaolf(129)))
                    seed ^= (ulong)lsqwxx.tlaolf(865);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(866))).ToString(lsqwxw.tlaolc(117164));
                if ((digits + (lsqwxw.tlaolc(117171))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            // The next step's answer is returned unchanged, so unless some step exits early, the
            // final result comes from the end of the chain.
            return lsqwoq.gqvhmj(seed,
                licenseKey,
                context);
        }
    }
}

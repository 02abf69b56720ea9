/*
 * Eighteenth bool step. It runs the shared reduce-and-check sequence before handing on to
 * lsqwoz.wqcggq.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoy
    {
        internal static bool oppihr(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(891));

            if ((decimal)seed < (lsqwxx.tlaolf(163)))
            {
                // The XOR result may be larger than the modulo result. It is not reduced again
                // here, only by the next step's modulo.
                if (seed % ((ulong)lsqwxx.tlaolf(24)) < ((ulong)lsqwxx.tlaolf(201)))
                    seed ^= (ulong)lsqwxx.tlaolf(892);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(893))).ToString(lsqwxw.tlaolc(117728));
                if ((digits + (lsqwxw.tlaolc(117740))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwoz.wqcggq(seed,
                licenseKey,
                context);
        }
    }
}

/*
 * Sixteenth bool step. It follows the same pattern and continues to lsqwox.jmrrkm with the reduced
 * seed.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwow
    {
        internal static bool fpypmn(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(885));

            if ((decimal)seed < (lsqwxx.tlaolf(144)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(213)) < ((ulong)lsqwxx.tlaolf(112)))
                    seed ^= (ulong)lsqwxx.tlaolf(886);

                // digits is never passed on. Only its length, combined with the appended string,
                // decides whether this step stops the chain.
                string digits = (seed % ((ulong)lsqwxx.tlaolf(887))).ToString(lsqwxw.tlaolc(117325));
                if ((digits + (lsqwxw.tlaolc(117331))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwox.jmrrkm(seed,
                licenseKey,
                context);
        }
    }
}

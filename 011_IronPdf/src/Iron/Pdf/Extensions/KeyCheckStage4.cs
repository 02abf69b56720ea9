/*
 * Applies this stage's modulus and threshold to the seed, then may XOR it. It returns early on a
 * short formatted string and otherwise hands the seed to KeyCheckStage5.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStage4
    {
        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)qfmtyq.kpksvl(835);
            if ((decimal)seed < qfmtyq.kpksvl(34))
            {
                if (seed % (ulong)qfmtyq.kpksvl(171) < (ulong)qfmtyq.kpksvl(111))
                    seed ^= (ulong)qfmtyq.kpksvl(836);
                var digits = (seed % (ulong)qfmtyq.kpksvl(837)).ToString(qfmtyp.kpksvi(99190));
                if (string.Concat(digits, qfmtyp.kpksvi(99140)).ToArray().Count() < qfmtyq.kpksvl(4))
                    return qfmtyq.kpksvl(1) != 0;
            }

            return KeyCheckStage5.Check(seed, licenseKey, context);
        }
    }
}

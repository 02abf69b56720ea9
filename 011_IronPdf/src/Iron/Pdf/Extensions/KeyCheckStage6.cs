/*
 * Runs the same reduce, XOR and length test with its own looked-up values. It returns early when
 * the string is short and otherwise calls KeyCheckStage7.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStage6
    {
        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)qfmtyq.kpksvl(841);
            if ((decimal)seed < qfmtyq.kpksvl(88))
            {
                if (seed % (ulong)qfmtyq.kpksvl(60) < (ulong)qfmtyq.kpksvl(193))
                    seed ^= (ulong)qfmtyq.kpksvl(842);
                var digits = (seed % (ulong)qfmtyq.kpksvl(843)).ToString(qfmtyp.kpksvi(99084));
                // The length of the concatenation counts both parts, which is then compared with a
                // looked-up limit.
                if (string.Concat(digits, qfmtyp.kpksvi(98530)).ToArray().Count() < qfmtyq.kpksvl(4))
                    return qfmtyq.kpksvl(1) != 0;
            }

            return KeyCheckStage7.Check(seed, licenseKey, context);
        }
    }
}

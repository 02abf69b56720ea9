/*
 * Repeats the reduce, maybe-XOR and short-string test with this stage's looked-up constants. When
 * no early return fires, the resulting seed goes on to KeyCheckStage4.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStage3
    {
        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)qfmtyq.kpksvl(832);
            // Casting to decimal holds any ulong exactly, so the comparison loses nothing.
            if ((decimal)seed < qfmtyq.kpksvl(49))
            {
                if (seed % (ulong)qfmtyq.kpksvl(382) < (ulong)qfmtyq.kpksvl(174))
                    seed ^= (ulong)qfmtyq.kpksvl(833);
                var digits = (seed % (ulong)qfmtyq.kpksvl(834)).ToString(qfmtyp.kpksvi(99223));
                if (string.Concat(digits, qfmtyp.kpksvi(99171)).ToArray().Count() < qfmtyq.kpksvl(4))
                    return qfmtyq.kpksvl(1) != 0;
            }

            return KeyCheckStage4.Check(seed, licenseKey, context);
        }
    }
}

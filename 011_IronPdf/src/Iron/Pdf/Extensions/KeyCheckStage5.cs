/*
 * Reduces the seed, may XOR it, and tests the length of its formatted remainder against a
 * looked-up limit. If the test does not end the chain, it continues in KeyCheckStage6.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStage5
    {
        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)qfmtyq.kpksvl(838);
            if ((decimal)seed < qfmtyq.kpksvl(130))
            {
                if (seed % (ulong)qfmtyq.kpksvl(355) < (ulong)qfmtyq.kpksvl(150))
                    seed ^= (ulong)qfmtyq.kpksvl(839);
                // Only the remainder is formatted, and seed itself is left unchanged by this step.
                var digits = (seed % (ulong)qfmtyq.kpksvl(840)).ToString(qfmtyp.kpksvi(99115));
                if (string.Concat(digits, qfmtyp.kpksvi(99129)).ToArray().Count() < qfmtyq.kpksvl(4))
                    return qfmtyq.kpksvl(1) != 0;
            }

            return KeyCheckStage6.Check(seed, licenseKey, context);
        }
    }
}

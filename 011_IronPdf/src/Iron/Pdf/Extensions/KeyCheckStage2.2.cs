/*
 * Cuts the seed down with its own looked-up modulus and threshold. It may XOR the seed, and it
 * ends the chain early on a short formatted remainder. Otherwise it forwards the seed to
 * KeyCheckStage3.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStage2
    {
        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)qfmtyq.kpksvl(829);
            if ((decimal)seed < qfmtyq.kpksvl(49))
            {
                if (seed % (ulong)qfmtyq.kpksvl(73) < (ulong)qfmtyq.kpksvl(181))
                    seed ^= (ulong)qfmtyq.kpksvl(830);
                var digits = (seed % (ulong)qfmtyq.kpksvl(831)).ToString(qfmtyp.kpksvi(99236));
                // Count covers the characters of both the remainder and the suffix, so a longer
                // suffix makes this early return less likely.
                if (string.Concat(digits, qfmtyp.kpksvi(99255)).ToArray().Count() < qfmtyq.kpksvl(4))
                    return qfmtyq.kpksvl(1) != 0;
            }

            return KeyCheckStage3.Check(seed, licenseKey, context);
        }
    }
}

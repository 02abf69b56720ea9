/*
 * Reduces the seed by a looked-up modulus. Below a threshold it may XOR the seed, and it returns
 * early when the formatted remainder plus a suffix is short. Otherwise it passes the seed on to
 * KeyCheckStage2.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStage1
    {
        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)qfmtyq.kpksvl(826);
            if ((decimal)seed < qfmtyq.kpksvl(25))
            {
                if (seed % (ulong)qfmtyq.kpksvl(50) < (ulong)qfmtyq.kpksvl(153))
                    seed ^= (ulong)qfmtyq.kpksvl(827);
                var digits = (seed % (ulong)qfmtyq.kpksvl(828)).ToString(qfmtyp.kpksvi(99327));
                if (string.Concat(digits, qfmtyp.kpksvi(99281)).ToArray().Count() < qfmtyq.kpksvl(4))
                    return qfmtyq.kpksvl(1) != 0;
            }

            return KeyCheckStage2.Check(seed, licenseKey, context);
        }
    }
}

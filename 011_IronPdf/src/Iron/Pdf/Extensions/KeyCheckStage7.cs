/*
 * Reduces and may XOR the seed, then returns early on a short formatted remainder. Without an
 * early return the seed, key and context go on to qfmmrj.qxslgn.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStage7
    {
        internal static bool Check(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)qfmtyq.kpksvl(844);
            if ((decimal)seed < qfmtyq.kpksvl(16))
            {
                if (seed % (ulong)qfmtyq.kpksvl(191) < (ulong)qfmtyq.kpksvl(154))
                    seed ^= (ulong)qfmtyq.kpksvl(845);
                var digits = (seed % (ulong)qfmtyq.kpksvl(846)).ToString(qfmtyp.kpksvi(98545));
                if (string.Concat(digits, qfmtyp.kpksvi(98506)).ToArray().Count() < qfmtyq.kpksvl(4))
                    return qfmtyq.kpksvl(1) != 0;
            }

            // This is the last key stage, and nothing about the key is checked in this file.
            return qfmmrj.qxslgn(seed, licenseKey, context);
        }
    }
}

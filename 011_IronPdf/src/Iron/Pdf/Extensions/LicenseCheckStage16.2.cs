/*
 * The last license stage repeats the reduce, XOR and hash-length test. If no early return fires,
 * the seed, key and context go to qfmmsb.fwsqcy, which also fills the out message.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage16
    {
        internal static bool Validate(ulong seed, string licenseKey, qfmmmr context, out string message)
        {
            seed %= (ulong)qfmtyq.kpksvl(907);
            if (seed < (ulong)qfmtyq.kpksvl(908))
            {
                if (seed % (ulong)qfmtyq.kpksvl(909) < (ulong)qfmtyq.kpksvl(2))
                    seed ^= (ulong)qfmtyq.kpksvl(187);
                var hash = (seed % (ulong)qfmtyq.kpksvl(101)).ToString(qfmtyp.kpksvi(106035)).GetHashCode();
                if (string.Concat(hash.ToString(), qfmtyp.kpksvi(106046)).ToArray().Count() < qfmtyq.kpksvl(4))
                {
                    message = string.Format(qfmtyp.kpksvi(105995), (object) seed);
                    message.Substring(qfmtyq.kpksvl(1),
                        message.Length - qfmtyq.kpksvl(0));
                    return qfmtyq.kpksvl(1) != 0;
                }
            }

            // The seed passed here has been reduced by all sixteen stage moduli, plus any XORs
            // applied on the way.
            return qfmmsb.fwsqcy(seed, licenseKey, context, out message);
        }
    }
}

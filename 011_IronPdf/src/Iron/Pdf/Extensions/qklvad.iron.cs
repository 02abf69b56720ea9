/*
 * Applies one more modulus, conditional XOR and hash-length test to the seed. It either returns
 * early with a formatted message, or forwards to qklvae.khxjrn. The forwarded seed, key, context
 * and out message are unchanged apart from the seed.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvad
    {
        internal static bool tsswub(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(626);
            if (seed < (ulong)qklvmj.twccmy(627))
            {
                if (seed % (ulong)qklvmj.twccmy(628) < (ulong)qklvmj.twccmy(22))
                {
                    seed ^= (ulong)qklvmj.twccmy(629);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(630)).ToString(qklvmi.twccmv(142408)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142418)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142455), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            // The callee gets the seed already reduced here. Its own modulus therefore works on
            // this smaller value, not on the caller's original.
            return qklvae.khxjrn(seed, key, context, out message);
        }
    }
}

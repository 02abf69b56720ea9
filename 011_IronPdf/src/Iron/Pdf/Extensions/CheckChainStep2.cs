/*
 * Second step. It takes the seed left by CheckChainStep1, reduces it by another divisor, and
 * either returns early or hands the result to CheckChainStep3.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep2
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            // The modulo bounds the seed below the divisor, so the tests that follow work on that
            // reduced value and not on the one received.
            seed = seed % (ulong)iuvavg.ocpmqt(1291);
            if ((decimal)seed < iuvavg.ocpmqt(108))
            {
                if (seed % (ulong)iuvavg.ocpmqt(169) < (ulong)iuvavg.ocpmqt(114))
                {
                    // The XOR can push the seed back above the divisor, which is why each later
                    // step applies its own modulo first.
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1292);
                }
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1293)).ToString(iuvavf.ocpmqq(141677)), iuvavf.ocpmqq(141673));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return CheckChainStep3.Run(seed, text, context);
        }
    }
}

/*
 * Third step. It applies the same reduce, maybe-XOR, format-and-count pattern to the seed from
 * CheckChainStep2, then returns or forwards to CheckChainStep4.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep3
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            seed = seed % (ulong)iuvavg.ocpmqt(1294);
            if ((decimal)seed < iuvavg.ocpmqt(160))
            {
                if (seed % (ulong)iuvavg.ocpmqt(217) < (ulong)iuvavg.ocpmqt(269))
                {
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1295);
                }
                // The early return depends only on how many characters the formatted remainder
                // plus its suffix produce, not on their content.
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1296)).ToString(iuvavf.ocpmqq(141683)), iuvavf.ocpmqq(141711));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // When the length test does not return, control falls through with the current seed,
            // even if it was altered above.
            return CheckChainStep4.Run(seed, text, context);
        }
    }
}

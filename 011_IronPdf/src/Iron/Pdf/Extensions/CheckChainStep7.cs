/*
 * Seventh step. It transforms the seed from CheckChainStep6 with its own constants and either
 * returns a boolean or continues to CheckChainStep8 with the same text and context.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep7
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            seed = seed % (ulong)iuvavg.ocpmqt(1306);
            if ((decimal)seed < iuvavg.ocpmqt(115))
            {
                if (seed % (ulong)iuvavg.ocpmqt(376) < (ulong)iuvavg.ocpmqt(258))
                {
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1307);
                }
                // This formats a third remainder rather than the seed itself, so the length
                // checked here stays bounded by that divisor.
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1308)).ToString(iuvavf.ocpmqq(141816)), iuvavf.ocpmqq(141812));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // This is the fall-through path for any seed that does not trigger the early return
            // above.
            return CheckChainStep8.Run(seed, text, context);
        }
    }
}

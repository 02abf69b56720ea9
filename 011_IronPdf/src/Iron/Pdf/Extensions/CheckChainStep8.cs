/*
 * Eighth step. It reduces, may XOR, and formats the seed as the earlier steps do, then either
 * returns early or forwards the result to CheckChainStep9.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep8
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            seed = seed % (ulong)iuvavg.ocpmqt(1309);
            if ((decimal)seed < iuvavg.ocpmqt(124))
            {
                if (seed % (ulong)iuvavg.ocpmqt(135) < (ulong)iuvavg.ocpmqt(217))
                {
                    // The XOR happens only when the inner remainder test passes, and the changed
                    // value is what formatting and forwarding use.
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1310);
                }
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1311)).ToString(iuvavf.ocpmqq(141855)), iuvavf.ocpmqq(141851));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // The text and context pass through untouched while the seed carries this step's
            // changes onward.
            return CheckChainStep9.Run(seed, text, context);
        }
    }
}

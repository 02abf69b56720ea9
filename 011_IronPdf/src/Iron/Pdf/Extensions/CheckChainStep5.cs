/*
 * Fifth step. It repeats the chain's pattern with its own divisors and format, returning early on
 * a short formatted string and otherwise continuing to CheckChainStep6.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep5
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            seed = seed % (ulong)iuvavg.ocpmqt(1300);
            // When the reduced seed fails this bound, the whole block is skipped and the seed
            // moves on unchanged apart from the modulo.
            if ((decimal)seed < iuvavg.ocpmqt(154))
            {
                if (seed % (ulong)iuvavg.ocpmqt(140) < (ulong)iuvavg.ocpmqt(174))
                {
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1301);
                }
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1302)).ToString(iuvavf.ocpmqq(141751)), iuvavf.ocpmqq(141747));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // The seed handed on here is the output of this step, so changing it alters every
            // later step's input.
            return CheckChainStep6.Run(seed, text, context);
        }
    }
}

/*
 * Fourth step. It reduces the incoming seed modulo its own divisor, may flip bits with an XOR, and
 * ends the chain only if a formatted string is short enough; otherwise it calls CheckChainStep5.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep4
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            seed = seed % (ulong)iuvavg.ocpmqt(1297);
            // The seed is cast to decimal so that it can be compared against the ocpmqt result.
            if ((decimal)seed < iuvavg.ocpmqt(139))
            {
                if (seed % (ulong)iuvavg.ocpmqt(84) < (ulong)iuvavg.ocpmqt(216))
                {
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1298);
                }
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1299)).ToString(iuvavf.ocpmqq(141712)), iuvavf.ocpmqq(141740));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // The text and context are not read in this step and pass on exactly as received.
            return CheckChainStep5.Run(seed, text, context);
        }
    }
}

/*
 * Starts a ten-step chain in which each step reduces the seed, may stop early with a boolean, and
 * otherwise passes the seed, text and context on. The text and context reach CheckChainStep10
 * unchanged.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep1
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            seed = seed % (ulong)iuvavg.ocpmqt(1288);
            if ((decimal)seed < iuvavg.ocpmqt(3))
            {
                if (seed % (ulong)iuvavg.ocpmqt(96) < (ulong)iuvavg.ocpmqt(166))
                {
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1289);
                }
                // The remainder is formatted and joined to a suffix, and only the character count
                // of the result decides the early return below.
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1290)).ToString(iuvavf.ocpmqq(141647)), iuvavf.ocpmqq(141643));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // The forwarded seed is the reduced and possibly XORed value, so the next step works
            // on this step's output.
            return CheckChainStep2.Run(seed, text, context);
        }
    }
}

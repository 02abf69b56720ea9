/*
 * Ninth step. It is the last of the modulo-and-format steps: it bounds the seed, may XOR it, may
 * return on a short formatted string, and otherwise hands off to CheckChainStep10.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep9
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            // This modulo produces the final bounded seed that CheckChainStep10 later shifts by
            // the clock's milliseconds.
            seed = seed % (ulong)iuvavg.ocpmqt(1312);
            if ((decimal)seed < iuvavg.ocpmqt(121))
            {
                if (seed % (ulong)iuvavg.ocpmqt(236) < (ulong)iuvavg.ocpmqt(253))
                {
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1313);
                }
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1314)).ToString(iuvavf.ocpmqq(141858)), iuvavf.ocpmqq(141886));
                char[] chars = formatted.ToArray();
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            // Reaching this line means none of the nine length tests returned, so the outcome now
            // rests on CheckChainStep10.
            return CheckChainStep10.Run(seed, text, context);
        }
    }
}

/*
 * Ends the chain. It shifts the seed by the clock, keeps a process-wide latch, and either returns
 * a fixed result or defers to iuvaqs.uempjk with the text and context passed through every earlier
 * step.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep10
    {
        /// <summary>
        /// Because this field is static, once it is set true every later call takes the early
        /// branch, and no code here clears it.
        /// </summary>
        internal static bool isTripped;
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            // The millisecond value runs from 0 to 999, so calls made at different moments see
            // different seeds.
            seed = seed + (ulong)System.DateTime.Now.Millisecond;
            string combined = string.Concat(seed.ToString(), string.Format(iuvavf.ocpmqq(141888), text, seed.GetHashCode()));
            if (!isTripped)
            {
                isTripped = combined == seed.ToString(iuvavf.ocpmqq(141932));
            }
            if (isTripped)
            {
                string hashText = string.Format(iuvavf.ocpmqq(141927), seed.GetHashCode());
                hashText.Substring(iuvavg.ocpmqt(1), hashText.Length - iuvavg.ocpmqt(0));
                return iuvavg.ocpmqt(0) != 0;
            }
            return iuvaqs.uempjk(text, context);
        }
    }
}

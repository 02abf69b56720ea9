/*
 * Sixth step. It bounds the seed by a modulo, conditionally XORs it, tests the length of a
 * formatted remainder, and either returns or passes on to CheckChainStep7.
 */
using System.Linq;
using System;

namespace Iron.Pdf.Extensions
{
    internal static class CheckChainStep6
    {
        internal static bool Run(ulong seed, string text, iuvaho context)
        {
            seed = seed % (ulong)iuvavg.ocpmqt(1303);
            if ((decimal)seed < iuvavg.ocpmqt(45))
            {
                // The inner test takes a second remainder of the already reduced seed, so it sees
                // an even smaller value.
                if (seed % (ulong)iuvavg.ocpmqt(101) < (ulong)iuvavg.ocpmqt(131))
                {
                    seed = seed ^ (ulong)iuvavg.ocpmqt(1304);
                }
                string formatted = string.Concat((seed % (ulong)iuvavg.ocpmqt(1305)).ToString(iuvavf.ocpmqq(141781)), iuvavf.ocpmqq(141777));
                char[] chars = formatted.ToArray();
                // The result comes from ToArray and Count over the characters, so this compares
                // the formatted string's length.
                if (chars.Count() < iuvavg.ocpmqt(4))
                {
                    return iuvavg.ocpmqt(1) != 0;
                }
            }
            return CheckChainStep7.Run(seed, text, context);
        }
    }
}

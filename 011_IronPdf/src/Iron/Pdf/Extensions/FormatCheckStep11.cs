/*
 * Eleventh link of the format-check chain, called by FormatCheckStep10. The seed is reduced, maybe
 * XORed and hashed. A short enough hash text ends the chain here with a formatted result. Any
 * other outcome sends the reduced seed, with text and kind as received, to FormatCheckStep12.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep11
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(992));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(993))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(340) < (ulong)IronSoftware.ffqptf.aciswk(18) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(994);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(995)).ToString(IronSoftware.ffqpte.aciswh(96101)).GetHashCode();
                // An int hash prints as 1 to 11 characters, counting a minus sign. That length
                // plus the appended string's length is what gets compared with the limit.
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96122)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96117), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep12.Evaluate(seed, text, kind, out result);
        }
    }
}

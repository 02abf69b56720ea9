/*
 * Third link of the format-check chain, called by FormatCheckStep2. It narrows the seed, may XOR
 * it, and compares the length of a hash string with a limit. A short string ends the chain with a
 * seed-based result. Otherwise the narrowed seed goes to FormatCheckStep4.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep3
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(963));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(964))
            {
                // Both the remainder test and the XOR use looked-up constants, so which seeds get
                // altered depends entirely on those values.
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(300) < (ulong)IronSoftware.ffqptf.aciswk(9) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(965);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(966)).ToString(IronSoftware.ffqpte.aciswh(96865)).GetHashCode();
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96886)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96880), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep4.Evaluate(seed, text, kind, out result);
        }
    }
}

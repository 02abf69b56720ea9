/*
 * Fourth link of the format-check chain, called by FormatCheckStep3. It applies its own modulus,
 * bound, XOR mask and hash-length limit. It returns a result built from the seed when the limit is
 * undercut. Otherwise it forwards the seed, with text and kind unchanged, to FormatCheckStep5.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckStep4
    {
        internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed %= (ulong)((int)IronSoftware.ffqptf.aciswk(967));
            if (seed < (ulong)IronSoftware.ffqptf.aciswk(968))
            {
                if (seed % (ulong)IronSoftware.ffqptf.aciswk(305) < (ulong)IronSoftware.ffqptf.aciswk(18) ) seed ^= (ulong)IronSoftware.ffqptf.aciswk(969);

                var hash = (seed % (ulong)IronSoftware.ffqptf.aciswk(970)).ToString(IronSoftware.ffqpte.aciswh(96926)).GetHashCode();
                // The comparison counts characters of the hash text joined with a second looked-up
                // string, not the hash value itself.
                if ((hash.ToString() + IronSoftware.ffqpte.aciswh(96914)).ToArray().Count() < IronSoftware.ffqptf.aciswk(5))
                {
                    result = string .Format(IronSoftware.ffqpte .aciswh (96932), seed);
                   result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                    return IronSoftware.ffqptf .aciswk (1) != 0;
                }
			}

			return Iron.Pdf.Extensions.FormatCheckStep5.Evaluate(seed, text, kind, out result);
        }
    }
}

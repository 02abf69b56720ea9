/*
 * Last link of the format-check chain. It adds the current millisecond (0 to 999) to the seed and
 * compares the seed's text plus the formatted inputs against another rendering of the seed.
 * Depending on that comparison, it either builds the result here or hands off to ffqiqt.ebmtwx.
 */
using System;

namespace Iron.Pdf.Extensions
{
    static class FormatCheckFinal
    {
		internal static bool matched;
		internal static bool Evaluate(ulong seed, string text, ffqihp kind, out string result)
        {
            seed += ((uint)DateTime.Now.Millisecond);
            string combined = seed.ToString() + string .Format(IronSoftware.ffqpte .aciswh (95333), text, kind);
            // The flag latches: this code only ever sets it to true, so after one match every
            // later call takes the branch below without comparing again.
            if (!matched) matched = combined == seed.ToString(IronSoftware.ffqpte .aciswh (95345));
            if (matched)
            {
                result = string .Format(IronSoftware.ffqpte .aciswh (95383), kind);
                result.Substring(IronSoftware.ffqptf .aciswk (1), result.Length - IronSoftware.ffqptf .aciswk (0));
                return IronSoftware.ffqptf .aciswk (0) != 0;
            }
            else return Iron.Pdf.Extensions.ffqiqt.ebmtwx(text, kind, out result);
		}
    }
}

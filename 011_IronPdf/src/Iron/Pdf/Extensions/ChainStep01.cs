/*
 * Reduces a value modulo one bound and, below a second bound, hashes its text form; a short enough
 * hash string yields a formatted result here, otherwise ChainStep02 continues with the reduced
 * value.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep01
    {
        internal static bool Run(ulong value, string text, eashxs options, out string result)
        {
            value %= (ulong)easilm.ncmkjp(538);

            if (value < (ulong)easilm.ncmkjp(539))
            {
                if (value%(ulong)easilm.ncmkjp(540) < (ulong)easilm.ncmkjp(5))
                {
                    value ^= (ulong)easilm.ncmkjp(541);
                }

                var hash = (value%(ulong)easilm.ncmkjp(42))
                    .ToString(easill.ncmkjm(138543))
                    .GetHashCode();

                // The int hash plus a string concatenates, so Count tallies characters; a hash of
                // -123 alone supplies four, minus sign included.
                if (Enumerable.Count(Enumerable.ToArray((hash + easill.ncmkjm(138534))))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(138511), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep02.Run(value, text, options, out result);
        }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep07
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(562);

            if (value < (ulong)easilm.ncmkjp(563))
            {
                // The XOR applies when the remainder is below the threshold, and it changes both
                // the hash input and the value forwarded.
                if (value%(ulong)easilm.ncmkjp(564) < (ulong)easilm.ncmkjp(47))
                {
                    value ^= (ulong)easilm.ncmkjp(565);
                }

                var hash = (value%(ulong)easilm.ncmkjp(566))
                    .ToString(easill.ncmkjm(138293))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(138249)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(138267), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            // text and options pass through untouched.
            return ChainStep08.Run(value, text, options, out result);
        }
    }
}

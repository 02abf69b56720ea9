using System;
using System.Linq;
using System.Linq.Expressions;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep03
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(547);

            if (value < (ulong)easilm.ncmkjp(548))
            {
                if (value%(ulong)easilm.ncmkjp(279) < (ulong)easilm.ncmkjp(37))
                {
                    value ^= (ulong)easilm.ncmkjp(549);
                }

                // ulong.ToString with a format string throws FormatException if that string is not
                // a valid numeric format.
                var hash = (value%(ulong)easilm.ncmkjp(550))
                    .ToString(easill.ncmkjm(138483))
                    .GetHashCode();

                // ToArray copies the characters, so the count equals the string length.
                if (Enumerable.Count(Enumerable.ToArray((hash + easill.ncmkjm(138481))))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(138442), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep04.Run(value, text, options, out result);
        }
    }
}

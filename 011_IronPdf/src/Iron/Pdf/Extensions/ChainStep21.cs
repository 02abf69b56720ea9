using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep21
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(620);

            if (value < (ulong)easilm.ncmkjp(621))
            {
                if (value%(ulong)easilm.ncmkjp(622) < (ulong)easilm.ncmkjp(37))
                {
                    value ^= (ulong)easilm.ncmkjp(623);
                }

                var hash = (value%(ulong)easilm.ncmkjp(304))
                    .ToString(easill.ncmkjm(133772))
                    .GetHashCode();

                // ToArray then Count equals the concatenated string's length, for example eleven
                // for a ten-digit negative hash alone.
                if (Enumerable.Count(Enumerable.ToArray((hash + easill.ncmkjm(133735))))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(133752), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            // Forwarding passes the reduced value, not the original.
            return ChainStep22.Run(value, text, options, out result);
        }
    }
}

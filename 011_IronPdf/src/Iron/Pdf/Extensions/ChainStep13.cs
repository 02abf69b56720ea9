using System;
using System.Drawing.Drawing2D;
using Iron.Pdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep13
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(587);

            if (value < (ulong)easilm.ncmkjp(588))
            {
                if (value%(ulong)easilm.ncmkjp(589) < (ulong)easilm.ncmkjp(69))
                {
                    value ^= (ulong)easilm.ncmkjp(590);
                }

                // A FormatException is thrown here if the looked-up format string is not one
                // ulong.ToString accepts.
                var hash = (value%(ulong)easilm.ncmkjp(591))
                    .ToString(easill.ncmkjm(156395))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156401)))
                    < easilm.ncmkjp(5))
                {
                    // string.Format substitutes the ulong value into the looked-up pattern.
                    result = string.Format(easill.ncmkjm(156362), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep14.Run(value, text, options, out result);
        }
    }
}

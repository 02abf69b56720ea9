using System;
using System.IO.Compression;
using System.Linq;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep11
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            // A zero divisor throws DivideByZeroException.
            value %= (ulong)easilm.ncmkjp(578);

            if (value < (ulong)easilm.ncmkjp(579))
            {
                if (value%(ulong)easilm.ncmkjp(580) < (ulong)easilm.ncmkjp(49))
                {
                    value ^= (ulong)easilm.ncmkjp(581);
                }

                var hash = (value%(ulong)easilm.ncmkjp(321))
                    .ToString(easill.ncmkjm(156531))
                    .GetHashCode();

                // Count here walks the string's characters, so a negative hash adds one for its
                // minus sign.
                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156490)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156499), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep12.Run(value, text, options, out result);
        }
    }
}

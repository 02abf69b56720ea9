using System;
using System.Linq;
using System.Timers;
using Iron.Pdf;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep19
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(613);

            if (value < (ulong)easilm.ncmkjp(614))
            {
                if (value%(ulong)easilm.ncmkjp(418) < (ulong)easilm.ncmkjp(69))
                {
                    value ^= (ulong)easilm.ncmkjp(615);
                }

                // Only the remainder's text is hashed, so distinct values sharing it get equal
                // hashes within one run.
                var hash = (value%(ulong)easilm.ncmkjp(456))
                    .ToString(easill.ncmkjm(156122))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156113)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156088), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            // The out result is filled by whichever later step returns.
            return ChainStep20.Run(value, text, options, out result);
        }
    }
}

using System;
using System.Drawing.Drawing2D;
using System.Linq;
using Iron.Pdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep14
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(592);

            if (value < (ulong)easilm.ncmkjp(593))
            {
                // Values passing this remainder test are XORed before hashing, so hash and
                // forwarded value both reflect the change.
                if (value%(ulong)easilm.ncmkjp(42) < (ulong)easilm.ncmkjp(69))
                {
                    value ^= (ulong)easilm.ncmkjp(594);
                }

                var hash = (value%(ulong)easilm.ncmkjp(595))
                    .ToString(easill.ncmkjm(156383))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156375)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156351), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            // Reached both on a range miss and on a failed length test.
            return ChainStep15.Run(value, text, options, out result);
        }
    }
}

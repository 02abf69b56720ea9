using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Iron.Pdf;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep12
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(582);

            if (value < (ulong)easilm.ncmkjp(583))
            {
                // The XOR test uses a second modulus, so it depends on the remainder, not on the
                // value's size.
                if (value%(ulong)easilm.ncmkjp(584) < (ulong)easilm.ncmkjp(24))
                {
                    value ^= (ulong)easilm.ncmkjp(585);
                }

                var hash = (value%(ulong)easilm.ncmkjp(586))
                    .ToString(easill.ncmkjm(156448))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156479)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156422), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            // Steps run strictly in sequence; moving this call changes which bounds a value meets.
            return ChainStep13.Run(value, text, options, out result);
        }
    }
}

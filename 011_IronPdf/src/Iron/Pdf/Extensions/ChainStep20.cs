using System;
using System.Linq;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep20
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(616);

            // Values at or past this bound skip the XOR, hash and format entirely.
            if (value < (ulong)easilm.ncmkjp(617))
            {
                if (value%(ulong)easilm.ncmkjp(618) < (ulong)easilm.ncmkjp(4))
                {
                    value ^= (ulong)easilm.ncmkjp(619);
                }

                // An invalid numeric format string here throws FormatException.
                var hash = (value%(ulong)easilm.ncmkjp(78))
                    .ToString(easill.ncmkjm(156046))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156037)))
                    < easilm.ncmkjp(5))
                {
                    // The returned string is this formatted value.
                    result = string.Format(easill.ncmkjm(156013), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep21.Run(value, text, options, out result);
        }
    }
}

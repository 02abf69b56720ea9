using System;
using System.Drawing.Drawing2D;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep08
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(567);

            // A value at or above this bound skips the XOR and hash entirely and goes straight to
            // the next step, already reduced.
            if (value < (ulong)easilm.ncmkjp(568))
            {
                if (value%(ulong)easilm.ncmkjp(463) < (ulong)easilm.ncmkjp(47))
                {
                    value ^= (ulong)easilm.ncmkjp(569);
                }

                var hash = (value%(ulong)easilm.ncmkjp(570))
                    .ToString(easill.ncmkjm(156665))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156669)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156622), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    // The return value is whatever this comparison yields.
                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep09.Run(value, text, options, out result);
        }
    }
}

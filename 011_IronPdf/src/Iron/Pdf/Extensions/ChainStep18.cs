using System;
using System.Linq;
using System.Timers;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep18
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            // If this lookup yields zero the modulo throws.
            value %= (ulong)easilm.ncmkjp(610);

            if (value < (ulong)easilm.ncmkjp(611))
            {
                if (value%(ulong)easilm.ncmkjp(408) < (ulong)easilm.ncmkjp(47))
                {
                    value ^= (ulong)easilm.ncmkjp(612);
                }

                var hash = (value%(ulong)easilm.ncmkjp(106))
                    .ToString(easill.ncmkjm(156139))
                    .GetHashCode();

                // Count compares the character total against a looked-up limit.
                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156130)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156148), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    // Returning here ends the chain; no later step sees the value.
                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep19.Run(value, text, options, out result);
        }
    }
}

using System;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep04
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            // All later tests in this step use this reduced value.
            value %= (ulong)easilm.ncmkjp(551);

            if (value < (ulong)easilm.ncmkjp(552))
            {
                if (value%(ulong)easilm.ncmkjp(3) < (ulong)easilm.ncmkjp(49))
                {
                    value ^= (ulong)easilm.ncmkjp(553);
                }

                var hash = (value%(ulong)easilm.ncmkjp(452))
                    .ToString(easill.ncmkjm(138408))
                    .GetHashCode();

                // Here the concatenated string is counted directly, without the ToArray copy other
                // steps make, which gives the same length.
                if (System.Linq.Enumerable.Count(((hash + easill.ncmkjm(138412))))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(138430), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep05.Run(value, text, options, out result);
        }
    }
}

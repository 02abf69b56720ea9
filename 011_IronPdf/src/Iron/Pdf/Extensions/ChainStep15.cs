using System;
using System.Linq;
using System.Timers;
using Iron.Pdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep15
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(596);

            // Out-of-range values skip straight to the next step.
            if (value < (ulong)easilm.ncmkjp(597))
            {
                if (value%(ulong)easilm.ncmkjp(598) < (ulong)easilm.ncmkjp(69))
                {
                    value ^= (ulong)easilm.ncmkjp(599);
                }

                // With randomized string hashing on .NET Core, this hash is stable within a
                // process but not across processes.
                var hash = (value%(ulong)easilm.ncmkjp(600))
                    .ToString(easill.ncmkjm(156300))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156266)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156257), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep16.Run(value, text, options, out result);
        }
    }
}

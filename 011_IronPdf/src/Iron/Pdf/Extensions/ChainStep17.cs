using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Timers;
using Iron.Pdf;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep17
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(605);

            if (value < (ulong)easilm.ncmkjp(606))
            {
                // This inner remainder only selects whether to XOR; it does not alter the value
                // itself.
                if (value%(ulong)easilm.ncmkjp(607) < (ulong)easilm.ncmkjp(46))
                {
                    value ^= (ulong)easilm.ncmkjp(608);
                }

                var hash = (value%(ulong)easilm.ncmkjp(609))
                    .ToString(easill.ncmkjm(156197))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156220)))
                    < easilm.ncmkjp(5))
                {
                    // result holds the value after reduction and any XOR.
                    result = string.Format(easill.ncmkjm(156165), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep18.Run(value, text, options, out result);
        }
    }
}

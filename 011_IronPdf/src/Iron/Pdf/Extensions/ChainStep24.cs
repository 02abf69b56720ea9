using System;
using System.IO.Compression;
using System.Linq;
using Iron.Pdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep24
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(632);

            if (value < (ulong)easilm.ncmkjp(633))
            {
                if (value%(ulong)easilm.ncmkjp(634) < (ulong)easilm.ncmkjp(46))
                {
                    value ^= (ulong)easilm.ncmkjp(248);
                }

                var hash = (value%(ulong)easilm.ncmkjp(635))
                    .ToString(easill.ncmkjm(133612))
                    .GetHashCode();

                // The hash is added to a string, so this counts characters, sign included.
                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(133547)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(133540), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            // Whatever rhwrpx returns and writes to result becomes the outcome for every step that
            // forwarded to here.
            return eashzi.rhwrpx(value, text, options, out result);
        }
    }
}

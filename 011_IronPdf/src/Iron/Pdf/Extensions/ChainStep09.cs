using System;
using System.Linq;
using Iron.Pdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep09
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(571);

            if (value < (ulong)easilm.ncmkjp(572))
            {
                if (value%(ulong)easilm.ncmkjp(573) < (ulong)easilm.ncmkjp(46))
                {
                    value ^= (ulong)easilm.ncmkjp(574);
                }

                // GetHashCode returns int, so the hash is declared int; concatenation below turns
                // it into its decimal digits.
                int hash = (value%((ulong)easilm.ncmkjp(575)))
                    .ToString(easill.ncmkjm(156588))
                    .GetHashCode();

                if (Enumerable.Count(Enumerable.ToArray((hash + easill.ncmkjm(156576))))
                    < easilm.ncmkjp(5))
                {
                    // The formatted value is the reduced one, after any XOR.
                    result = string.Format(easill.ncmkjm(156593), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep10.Run(value, text, options, out result);
        }
    }
}

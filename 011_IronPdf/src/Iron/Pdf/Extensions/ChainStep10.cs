using System;
using System.Linq;
using System.Xml.Serialization;
using Iron.Pdf;
using Microsoft.VisualBasic;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep10
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(576);

            // Only values below this bound enter the test.
            if (value < (ulong)easilm.ncmkjp(96))
            {
                if (value%(ulong)easilm.ncmkjp(386) < (ulong)easilm.ncmkjp(36))
                {
                    value ^= (ulong)easilm.ncmkjp(577);
                }

                // Hashing the remainder, not the value, means values with the same remainder share
                // one hash.
                var hash = (value%(ulong)easilm.ncmkjp(267))
                    .ToString(easill.ncmkjm(156567))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156523)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156524), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep11.Run(value, text, options, out result);
        }
    }
}

using System;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Iron.Pdf;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep23
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(627);

            if (value < (ulong)easilm.ncmkjp(628))
            {
                // The XOR fires only when the remainder under this modulus is below the threshold.
                if (value%(ulong)easilm.ncmkjp(629) < (ulong)easilm.ncmkjp(24))
                {
                    value ^= (ulong)easilm.ncmkjp(630);
                }

                var hash = (value%(ulong)easilm.ncmkjp(631))
                    .ToString(easill.ncmkjm(133672))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(133635)))
                    < easilm.ncmkjp(5))
                {
                    // Formats the value that survived reduction and any XOR.
                    result = string.Format(easill.ncmkjm(133636), value);

                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep24.Run(value, text, options, out result);
        }
    }
}

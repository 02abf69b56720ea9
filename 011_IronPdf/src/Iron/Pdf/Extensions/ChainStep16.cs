using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep16
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            // Every later comparison here sees only this remainder or its XOR.
            value %= (ulong)easilm.ncmkjp(601);

            if (value < (ulong)easilm.ncmkjp(602))
            {
                if (value%(ulong)easilm.ncmkjp(603) < (ulong)easilm.ncmkjp(69))
                {
                    value ^= (ulong)easilm.ncmkjp(604);
                }

                var hash = (value%(ulong)easilm.ncmkjp(24))
                    .ToString(easill.ncmkjm(156272))
                    .GetHashCode();

                // Concatenation puts the hash's decimal digits before the looked-up text; a hash
                // of 12345 contributes five characters.
                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(156239)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(156240), value);

                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep17.Run(value, text, options, out result);
        }
    }
}

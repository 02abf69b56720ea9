using System;
using System.Linq;
using System.Net.Sockets;
using Iron.Pdf;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep22
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(624);

            if (value < (ulong)easilm.ncmkjp(625))
            {
                if (value%(ulong)easilm.ncmkjp(626) < (ulong)easilm.ncmkjp(47))
                {
                    // This XOR key comes from the same lookup index ChainStep20 uses.
                    value ^= (ulong)easilm.ncmkjp(619);
                }

                // A zero modulus lookup would make this throw DivideByZeroException.
                var hash = (value%(ulong)easilm.ncmkjp(322))
                    .ToString(easill.ncmkjm(133709))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(133697)))
                    < easilm.ncmkjp(5))
                {
                    // Only reached when the length is under the limit.
                    result = string.Format(easill.ncmkjm(133721), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep23.Run(value, text, options, out result);
        }
    }
}

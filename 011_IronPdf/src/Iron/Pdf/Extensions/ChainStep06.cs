using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep06
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            // A divisor of zero would throw here.
            value %= (ulong)easilm.ncmkjp(558);

            if (value < (ulong)easilm.ncmkjp(559))
            {
                if (value%(ulong)easilm.ncmkjp(560) < (ulong)easilm.ncmkjp(5))
                {
                    value ^= (ulong)easilm.ncmkjp(561);
                }

                var hash = (value%(ulong)easilm.ncmkjp(132))
                    .ToString(easill.ncmkjm(138305))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(138309)))
                    < easilm.ncmkjp(5))
                {
                    // result is assigned only on this path; when the method forwards, the next
                    // step's out parameter fills it.
                    result = string.Format(easill.ncmkjm(138327), value);

                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep07.Run(value, text, options, out result);
        }
    }
}

using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep05
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            value %= (ulong)easilm.ncmkjp(554);

            if (value < (ulong)easilm.ncmkjp(555))
            {
                if (value%(ulong)easilm.ncmkjp(29) < (ulong)easilm.ncmkjp(5))
                {
                    value ^= (ulong)easilm.ncmkjp(556);
                }

                // string.GetHashCode is randomized per process on .NET Core, so this hash, and the
                // branch below, can differ between runs for the same value.
                var hash = (value%(ulong)easilm.ncmkjp(557))
                    .ToString(easill.ncmkjm(138397))
                    .GetHashCode();

                if (System.Linq.Enumerable.Count((hash + easill.ncmkjm(138387)))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(138345), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            return ChainStep06.Run(value, text, options, out result);
        }
    }
}

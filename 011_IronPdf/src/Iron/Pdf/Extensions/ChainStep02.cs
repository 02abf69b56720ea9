using System;
using System.Linq;
using System.IO.Compression;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep02
    {
        internal static bool Run(ulong value, string text, eashxs options,
            out string result)
        {
            // A lookup supplies the divisor; a zero there makes the modulo throw
            // DivideByZeroException.
            value %= (ulong)easilm.ncmkjp(542);

            if (value < (ulong)easilm.ncmkjp(543))
            {
                if (value%(ulong)easilm.ncmkjp(544) < (ulong)easilm.ncmkjp(4))
                {
                    value ^= (ulong)easilm.ncmkjp(545);
                }

                var hash = (value%(ulong)easilm.ncmkjp(546))
                    .ToString(easill.ncmkjm(138526))
                    .GetHashCode();

                if (Enumerable.Count(Enumerable.ToArray((hash + easill.ncmkjm(138514))))
                    < easilm.ncmkjp(5))
                {
                    result = string.Format(easill.ncmkjm(138475), value);
                    result.Substring(easilm.ncmkjp(1), result.Length - easilm.ncmkjp(0));

                    return easilm.ncmkjp(1) != 0;
                }
            }

            // The forwarded value already carries this step's reduction and any XOR.
            return ChainStep03.Run(value, text, options, out result);
        }
    }
}

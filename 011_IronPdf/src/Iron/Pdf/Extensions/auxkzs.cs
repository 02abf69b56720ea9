using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzs
    {
        internal static bool jtbjin(ulong seed, string key, auxkyk context, out string message)
        {
            // The cast through long sign-extends a negative table value, so -1 becomes a divisor
            // of 18446744073709551615.
            seed %= (ulong)(long)auxlmd.uuraee(614);
            if (seed < (ulong)(long)auxlmd.uuraee(615))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(616) < (ulong)(long)auxlmd.uuraee(25))
                    seed ^= (ulong)auxlmd.uuraee(617);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(618)).ToString((auxlmc.uuraeb(148539))).GetHashCode();
                // Counting the char array gives the string length. An int prints as 1 to 11
                // characters, such as "-2147483648", and the suffix adds its own length.
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148543))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148521), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzt.wmcicg(seed, key, context, out message);
        }
    }
}

using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlai
    {
        /// <summary>
        /// Eighteenth step. Key and context pass through untouched to auxlaj.bmblok.
        /// </summary>
        internal static bool oxftas(ulong seed, string key, auxkyk context, out string message)
        {
            // For this ulong modulus, a zero divisor throws DivideByZeroException; otherwise the
            // result is always below the divisor.
            seed %= (ulong)(long)auxlmd.uuraee(676);
            if (seed < (ulong)(long)auxlmd.uuraee(677))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(678) < (ulong)(long)auxlmd.uuraee(28))
                    seed ^= (ulong)auxlmd.uuraee(679);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(680)).ToString((auxlmc.uuraeb(147866))).GetHashCode();
                // ToArray followed by Count equals the string's character count.
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(147870))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(147851), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlaj.bmblok(seed, key, context, out message);
        }
    }
}

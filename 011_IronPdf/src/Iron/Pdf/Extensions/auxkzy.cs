using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzy
    {
        /// <summary>
        /// Eighth step. Any message it sets carries the reduced seed, formatted after the optional
        /// XOR.
        /// </summary>
        internal static bool jimoic(ulong seed, string key, auxkyk context, out string message)
        {
            // A zero entry from uuraee would make this modulus throw DivideByZeroException.
            seed %= (ulong)(long)auxlmd.uuraee(636);
            if (seed < (ulong)(long)auxlmd.uuraee(637))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(638) < (ulong)(long)auxlmd.uuraee(31))
                    seed ^= (ulong)auxlmd.uuraee(639);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(640)).ToString((auxlmc.uuraeb(148738))).GetHashCode();
                // The length is 1 to 11 characters from the int, plus the suffix length.
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148747))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148784), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzz.rigmmt(seed, key, context, out message);
        }
    }
}

using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlaf
    {
        /// <summary>
        /// Fifteenth step, which forwards to auxlag.kpmoev.
        /// </summary>
        internal static bool xjeenf(ulong seed, string key, auxkyk context, out string message)
        {
            // A zero divisor throws here. A negative one is sign-extended through long into a huge
            // ulong.
            seed %= (ulong)(long)auxlmd.uuraee(665);
            if (seed < (ulong)(long)auxlmd.uuraee(666))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(51) < (ulong)(long)auxlmd.uuraee(25))
                    seed ^= (ulong)auxlmd.uuraee(667);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(398)).ToString((auxlmc.uuraeb(147838))).GetHashCode();
                // This is the character count of the hash text plus the suffix; an int prints as
                // at most 11 characters.
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(147810))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(147820), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlag.kpmoev(seed, key, context, out message);
        }
    }
}

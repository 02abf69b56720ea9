using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlah
    {
        /// <summary>
        /// Seventeenth step, which forwards to auxlai.oxftas.
        /// </summary>
        internal static bool oqpxot(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(672);
            // Seeds at or above this bound bypass the length check.
            if (seed < (ulong)(long)auxlmd.uuraee(673))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(674) < (ulong)(long)auxlmd.uuraee(26))
                    seed ^= (ulong)auxlmd.uuraee(675);
                // Hashing a remainder rather than the full seed limits how many distinct strings
                // can be hashed.
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(2)).ToString((auxlmc.uuraeb(147910))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(147914))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(147956), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    // This returns table entry 1 compared with zero, independent of the key.
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlai.oxftas(seed, key, context, out message);
        }
    }
}

using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzz
    {
        /// <summary>
        /// Ninth step. It either returns early with a status message or passes the reduced seed on
        /// to auxlaa.ljwvei.
        /// </summary>
        internal static bool rigmmt(ulong seed, string key, auxkyk context, out string message)
        {
            // Casting through long turns a negative table value into a very large ulong divisor;
            // for example, -1 becomes 18446744073709551615.
            seed %= (ulong)(long)auxlmd.uuraee(641);
            if (seed < (ulong)(long)auxlmd.uuraee(642))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(643) < (ulong)(long)auxlmd.uuraee(25))
                    seed ^= (ulong)auxlmd.uuraee(255);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(644)).ToString((auxlmc.uuraeb(148776))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148780))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148958), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlaa.ljwvei(seed, key, context, out message);
        }
    }
}

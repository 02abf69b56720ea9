using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzw
    {
        /// <summary>
        /// Sixth step. Each later step receives the reduced value, so changing these divisors
        /// shifts every seed handed on after it.
        /// </summary>
        internal static bool sthamc(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(629);
            // Seeds at or above this bound skip the exit check and are forwarded straight away.
            if (seed < (ulong)(long)auxlmd.uuraee(630))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(631) < (ulong)(long)auxlmd.uuraee(29))
                    seed ^= (ulong)auxlmd.uuraee(632);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(312)).ToString((auxlmc.uuraeb(148820))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148824))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148803), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzx.shpics(seed, key, context, out message);
        }
    }
}

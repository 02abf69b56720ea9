using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlaj
    {
        /// <summary>
        /// Last guarded step before auxlak.ywpelg, which drops the seed after its own test and
        /// calls the final validation with only the key and context.
        /// </summary>
        internal static bool bmblok(ulong seed, string key, auxkyk context, out string message)
        {
            // After this, seed is below the divisor; for example, 25 % 10 is 5.
            seed %= (ulong)(long)auxlmd.uuraee(681);
            if (seed < (ulong)(long)auxlmd.uuraee(682))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(683) < (ulong)(long)auxlmd.uuraee(30))
                    seed ^= (ulong)auxlmd.uuraee(684);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(685)).ToString((auxlmc.uuraeb(147881))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(147885))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148063), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlak.ywpelg(seed, key, context, out message);
        }
    }
}

using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzv
    {
        /// <summary>
        /// Fifth guarded step. An early exit here means the final validation is never reached for
        /// this call.
        /// </summary>
        internal static bool uffdiv(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(625);
            if (seed < (ulong)(long)auxlmd.uuraee(626))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(627) < (ulong)(long)auxlmd.uuraee(5))
                    seed ^= (ulong)auxlmd.uuraee(628);
                // The format string comes from auxlmc.uuraeb, so the hash input depends on both
                // the reduced seed and that text.
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(157)).ToString((auxlmc.uuraeb(148617))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148662))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148671), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzw.sthamc(seed, key, context, out message);
        }
    }
}

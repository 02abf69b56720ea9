using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlag
    {
        /// <summary>
        /// Sixteenth step. Every earlier step runs first, so the seed arriving here is already
        /// reduced by all their divisors.
        /// </summary>
        internal static bool kpmoev(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(668);
            if (seed < (ulong)(long)auxlmd.uuraee(669))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(303) < (ulong)(long)auxlmd.uuraee(31))
                    seed ^= (ulong)auxlmd.uuraee(670);
                // String hash codes may differ from process to process, so this branch need not
                // repeat across runs.
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(671)).ToString((auxlmc.uuraeb(147762))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(147766))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(147744), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlah.oqpxot(seed, key, context, out message);
        }
    }
}

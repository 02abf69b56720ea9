using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlab
    {
        internal static bool abtoce(ulong seed, string key, auxkyk context, out string message)
        {
            // Right after this, seed is smaller than the divisor; for example, 1000 % 7 leaves 6.
            // The XOR mask may push it above the divisor again.
            seed %= (ulong)(long)auxlmd.uuraee(650);
            if (seed < (ulong)(long)auxlmd.uuraee(651))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(652) < (ulong)(long)auxlmd.uuraee(31))
                    seed ^= (ulong)auxlmd.uuraee(653);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(484)).ToString((auxlmc.uuraeb(148888))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148892))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148879), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    // The returned bool depends only on table entry 1.
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlac.guwlto(seed, key, context, out message);
        }
    }
}

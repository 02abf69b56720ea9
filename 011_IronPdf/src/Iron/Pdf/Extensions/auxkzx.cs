using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzx
    {
        /// <summary>
        /// Seventh step, with the same guard shape as the others. It forwards to auxkzy.jimoic when
        /// the length test fails.
        /// </summary>
        internal static bool shpics(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(633);
            if (seed < (ulong)(long)auxlmd.uuraee(634))
            {
                // This step reuses table entry 628 as its XOR mask, the same entry auxkzv uses.
                if (seed % (ulong)(long)auxlmd.uuraee(635) < (ulong)(long)auxlmd.uuraee(26))
                    seed ^= (ulong)auxlmd.uuraee(628);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(330)).ToString((auxlmc.uuraeb(148848))).GetHashCode();
                // Count over ToArray equals the string length.
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148862))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148836), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzy.jimoic(seed, key, context, out message);
        }
    }
}

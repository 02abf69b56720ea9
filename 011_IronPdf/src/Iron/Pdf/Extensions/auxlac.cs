using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlac
    {
        /// <summary>
        /// Twelfth step. It has the same guard structure as its neighbours; only the table entries
        /// differ.
        /// </summary>
        internal static bool guwlto(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(654);
            if (seed < (ulong)(long)auxlmd.uuraee(655))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(656) < (ulong)(long)auxlmd.uuraee(31))
                    seed ^= (ulong)auxlmd.uuraee(657);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(495)).ToString((auxlmc.uuraeb(148898))).GetHashCode();
                // The concatenated text is measured by character count. A hash of 42 gives "42",
                // which is two characters plus the suffix.
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148907))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(149072), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlad.okeshx(seed, key, context, out message);
        }
    }
}

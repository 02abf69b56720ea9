using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlae
    {
        /// <summary>
        /// Fourteenth step. If the length test fails, it passes the reduced seed to auxlaf.xjeenf.
        /// </summary>
        internal static bool xfkhle(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(661);
            // Only seeds below this bound can take the early exit; the rest are forwarded at once.
            if (seed < (ulong)(long)auxlmd.uuraee(662))
            {
                // XOR with a fixed mask is its own inverse: applying the same mask twice restores
                // the seed.
                if (seed % (ulong)(long)auxlmd.uuraee(663) < (ulong)(long)auxlmd.uuraee(31))
                    seed ^= (ulong)auxlmd.uuraee(664);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(493)).ToString((auxlmc.uuraeb(147627))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(147631))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(147801), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlaf.xjeenf(seed, key, context, out message);
        }
    }
}

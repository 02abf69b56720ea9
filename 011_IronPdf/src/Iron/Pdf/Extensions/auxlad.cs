using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlad
    {
        /// <summary>
        /// Thirteenth step, which hands on to auxlae.xfkhle.
        /// </summary>
        internal static bool okeshx(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(658);
            if (seed < (ulong)(long)auxlmd.uuraee(659))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(340) < (ulong)(long)auxlmd.uuraee(25))
                    seed ^= (ulong)auxlmd.uuraee(660);
                // This remainder is always below entry 25, the value the XOR test above compares
                // against.
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(25)).ToString((auxlmc.uuraeb(147604))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(147608))))))) < auxlmd.uuraee(4))
                {
                    // The message is built from the seed after the optional XOR.
                    message = string.Format(auxlmc.uuraeb(147594), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlae.xfkhle(seed, key, context, out message);
        }
    }
}

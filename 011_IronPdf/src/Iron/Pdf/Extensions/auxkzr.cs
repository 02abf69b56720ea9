using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzr
    {
        /// <summary>
        /// Entry step of the chain. It either returns its own status message early, or forwards its
        /// reduced seed and the unchanged key and context to auxkzs.jtbjin.
        /// </summary>
        internal static bool esnagn(ulong seed, string key, auxkyk context, out string message)
        {
            // A zero table value would make this ulong modulus throw DivideByZeroException.
            seed %= (ulong)(long)auxlmd.uuraee(610);
            if (seed < (ulong)(long)auxlmd.uuraee(611))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(612) < (ulong)(long)auxlmd.uuraee(27))
                    seed ^= (ulong)auxlmd.uuraee(613);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(31)).ToString((auxlmc.uuraeb(148589))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148506))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148483), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzs.jtbjin(seed, key, context, out message);
        }
    }
}

using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzu
    {
        /// <summary>
        /// The seed parameter is a value copy, so reducing it never changes the caller's variable.
        /// Only the returned bool and message flow back.
        /// </summary>
        internal static bool idothy(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(622);
            if (seed < (ulong)(long)auxlmd.uuraee(623))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(429) < (ulong)(long)auxlmd.uuraee(27))
                    seed ^= (ulong)auxlmd.uuraee(624);
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(468)).ToString((auxlmc.uuraeb(148708))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148712))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148635), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    // The result here comes from a table value, not from the key.
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzv.uffdiv(seed, key, context, out message);
        }
    }
}

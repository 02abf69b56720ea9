using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxlaa
    {
        /// <summary>
        /// Tenth step. Key and context are never read here; they are only handed to the next step.
        /// </summary>
        internal static bool ljwvei(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(645);
            if (seed < (ulong)(long)auxlmd.uuraee(646))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(647) < (ulong)(long)auxlmd.uuraee(27))
                    seed ^= (ulong)auxlmd.uuraee(648);
                // String hashes can vary between processes where hashing is randomized, so whether
                // this step exits may vary from run to run.
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(649)).ToString((auxlmc.uuraeb(148941))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148987))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148960), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxlab.abtoce(seed, key, context, out message);
        }
    }
}

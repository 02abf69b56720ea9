using Iron.Pdf.Abstractions.Enums;
using Iron.Pdf.Abstractions.Interfaces;
using Iron.Pdf.Abstractions.Ocr;
using Iron.Pdf.Abstractions.Rendering;
using Iron.Pdf.Exceptions;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class auxkzt
    {
        internal static bool wmcicg(ulong seed, string key, auxkyk context, out string message)
        {
            seed %= (ulong)(long)auxlmd.uuraee(619);
            // After the modulus, seed is below the divisor. The XOR below can lift it again, and
            // the next step reduces it with its own divisor.
            if (seed < (ulong)(long)auxlmd.uuraee(620))
            {
                if (seed % (ulong)(long)auxlmd.uuraee(419) < (ulong)(long)auxlmd.uuraee(26))
                    seed ^= (ulong)auxlmd.uuraee(621);
                // String hash codes can differ between processes on runtimes that randomize them,
                // so this branch may not repeat across runs.
                int hashCode = (seed % (ulong)(long)auxlmd.uuraee(32)).ToString((auxlmc.uuraeb(148703))).GetHashCode();
                if (((Enumerable.Count(Enumerable.ToArray(string.Concat(hashCode.ToString(), (auxlmc.uuraeb(148676))))))) < auxlmd.uuraee(4))
                {
                    message = string.Format(auxlmc.uuraeb(148685), seed);
                    message.Substring(auxlmd.uuraee(1), message.Length - auxlmd.uuraee(0));
                    return auxlmd.uuraee(1) != 0;
                }
            }
            return auxkzu.idothy(seed, key, context, out message);
        }
    }
}

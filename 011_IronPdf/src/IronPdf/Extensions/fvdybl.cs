/*
 * The second link of the same chain cuts seed down modulo another table value and tests it against
 * a threshold. It either ends the call early or forwards to fvdybm.levtfz.
 */
using System.Linq;

namespace IronPdf.Extensions;

internal static class fvdybl
{
    internal static bool ufyvnv(ulong seed, string value)
    {
        // A zero table value here throws DivideByZeroException, and a negative one sign-extends
        // through long into a huge ulong divisor.
        seed %= (ulong)(long)fvedlp.igfdbs(4048);
        if ((decimal)seed < new decimal(fvedlp.igfdbs(106)))
        {
            if (seed % (ulong)(long)fvedlp.igfdbs(3210) < (ulong)(long)fvedlp.igfdbs(503))
            {
                seed ^= (ulong)fvedlp.igfdbs(4049);
            }
            ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4050);
            if (string.Concat(remainder.ToString(fvedlo.igfdbp(446316)), fvedlo.igfdbp(446322)).ToArray().Length < fvedlp.igfdbs(3))
            {
                return fvedlp.igfdbs(0) != 0;
            }
        }
        return fvdybm.levtfz(seed, value);
    }
}

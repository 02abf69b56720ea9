/*
 * Runs the last modulo-and-threshold step, so the seed it passes on to fvdybr.wsutjl has been
 * reduced by the modulus of each forwarding stage.
 */
using System.Linq;

namespace IronPdf.Extensions;

internal static class fvdybq
{
    internal static bool fsirkx(ulong seed, string value)
    {
        // For a positive divisor, seed is below it after this line, so the threshold and remainder
        // tests that follow see a bounded value.
        seed %= (ulong)(long)fvedlp.igfdbs(4063);
        if ((decimal)seed < new decimal(fvedlp.igfdbs(102)))
        {
            if (seed % (ulong)(long)fvedlp.igfdbs(529) < (ulong)(long)fvedlp.igfdbs(3096))
            {
                seed ^= (ulong)fvedlp.igfdbs(4064);
            }
            ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4065);
            if (string.Concat(remainder.ToString(fvedlo.igfdbp(446230)), fvedlo.igfdbp(446228)).ToArray().Length < fvedlp.igfdbs(3))
            {
                return fvedlp.igfdbs(0) != 0;
            }
        }
        return fvdybr.wsutjl(seed, value);
    }
}

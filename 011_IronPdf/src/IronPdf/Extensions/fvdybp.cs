/*
 * Reduces seed, tests it against a threshold and optionally XORs it before fvdybq.fsirkx, then
 * either returns early or forwards.
 */
using System.Linq;

namespace IronPdf.Extensions;

internal static class fvdybp
{
    internal static bool shsrvs(ulong seed, string value)
    {
        seed %= (ulong)(long)fvedlp.igfdbs(4060);
        if ((decimal)seed < new decimal(fvedlp.igfdbs(156)))
        {
            if (seed % (ulong)(long)fvedlp.igfdbs(962) < (ulong)(long)fvedlp.igfdbs(128))
            {
                seed ^= (ulong)fvedlp.igfdbs(4061);
            }
            ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4062);
            if (string.Concat(remainder.ToString(fvedlo.igfdbp(446209)), fvedlo.igfdbp(446215)).ToArray().Length < fvedlp.igfdbs(3))
            {
                // The early result is whether fvedlp.igfdbs(0) is nonzero, and no later stage runs
                // on this path.
                return fvedlp.igfdbs(0) != 0;
            }
        }
        return fvdybq.fsirkx(seed, value);
    }
}

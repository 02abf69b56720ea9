/*
 * Runs the same modulo-and-threshold step with its own table indices and forwards to fvdybp.shsrvs
 * unless the remainder-length test returns early.
 */
using System.Linq;

namespace IronPdf.Extensions;

internal static class fvdybo
{
    internal static bool oeftuo(ulong seed, string value)
    {
        seed %= (ulong)(long)fvedlp.igfdbs(4057);
        if ((decimal)seed < new decimal(fvedlp.igfdbs(112)))
        {
            if (seed % (ulong)(long)fvedlp.igfdbs(616) < (ulong)(long)fvedlp.igfdbs(1556))
            {
                seed ^= (ulong)fvedlp.igfdbs(4058);
            }
            // remainder is formatted with a looked-up format string, so its text length, and with
            // it the early return, depends on that format.
            ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4059);
            if (string.Concat(remainder.ToString(fvedlo.igfdbp(446254)), fvedlo.igfdbp(446252)).ToArray().Length < fvedlp.igfdbs(3))
            {
                return fvedlp.igfdbs(0) != 0;
            }
        }
        return fvdybp.shsrvs(seed, value);
    }
}

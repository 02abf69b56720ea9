/*
 * Repeats the chain step with its own constants: modulo, threshold test, optional XOR, then a
 * remainder-length test that can return early, then a hand-off to fvdybn.tyiddl.
 */
using System.Linq;

namespace IronPdf.Extensions;

internal static class fvdybm
{
    internal static bool levtfz(ulong seed, string value)
    {
        seed %= (ulong)(long)fvedlp.igfdbs(4051);
        if ((decimal)seed < new decimal(fvedlp.igfdbs(113)))
        {
            // The XOR applies only when seed is under the threshold and seed modulo one table
            // value is below another.
            if (seed % (ulong)(long)fvedlp.igfdbs(495) < (ulong)(long)fvedlp.igfdbs(976))
            {
                seed ^= (ulong)fvedlp.igfdbs(4052);
            }
            ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4053);
            if (string.Concat(remainder.ToString(fvedlo.igfdbp(446272)), fvedlo.igfdbp(446278)).ToArray().Length < fvedlp.igfdbs(3))
            {
                return fvedlp.igfdbs(0) != 0;
            }
        }
        return fvdybn.tyiddl(seed, value);
    }
}

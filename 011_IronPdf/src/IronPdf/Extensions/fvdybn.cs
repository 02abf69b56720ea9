/*
 * Another link in the seed chain, where value is never read and is only passed to fvdybo.oeftuo
 * with the reduced, possibly XORed seed.
 */
using System.Linq;

namespace IronPdf.Extensions;

internal static class fvdybn
{
    internal static bool tyiddl(ulong seed, string value)
    {
        seed %= (ulong)(long)fvedlp.igfdbs(4054);
        // Seeds at or above this threshold skip every test and go straight to the next stage.
        if ((decimal)seed < new decimal(fvedlp.igfdbs(97)))
        {
            if (seed % (ulong)(long)fvedlp.igfdbs(93) < (ulong)(long)fvedlp.igfdbs(153))
            {
                seed ^= (ulong)fvedlp.igfdbs(4055);
            }
            ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4056);
            if (string.Concat(remainder.ToString(fvedlo.igfdbp(446299)), fvedlo.igfdbp(446297)).ToArray().Length < fvedlp.igfdbs(3))
            {
                return fvedlp.igfdbs(0) != 0;
            }
        }
        return fvdybo.oeftuo(seed, value);
    }
}

/*
 * Reduces seed modulo a looked-up constant, may XOR it and return a looked-up boolean early, and
 * otherwise passes the reduced seed and unchanged value to fvdybl.ufyvnv.
 */
using System.Linq;

namespace IronPdf.Extensions;

internal static class fvdybk
{
    internal static bool aqpajy(ulong seed, string value)
    {
        seed %= (ulong)(long)fvedlp.igfdbs(4045);
        if ((decimal)seed < new decimal(fvedlp.igfdbs(44)))
        {
            if (seed % (ulong)(long)fvedlp.igfdbs(101) < (ulong)(long)fvedlp.igfdbs(54))
            {
                seed ^= (ulong)fvedlp.igfdbs(4046);
            }
            ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4047);
            // ToArray yields the characters of the concatenated string, so this compares that
            // string's length with a looked-up bound.
            if (string.Concat(remainder.ToString(fvedlo.igfdbp(446361)), fvedlo.igfdbp(446367)).ToArray().Length < fvedlp.igfdbs(3))
            {
                return fvedlp.igfdbs(0) != 0;
            }
        }
        return fvdybl.ufyvnv(seed, value);
    }
}

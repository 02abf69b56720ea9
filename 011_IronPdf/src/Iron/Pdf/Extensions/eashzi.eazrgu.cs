/*
 * Narrows the seed with a modulus from easilm.ncmkjp and may XOR it. It then either returns early
 * with a message built from the seed, or forwards the altered seed to eashzj.hgalhg.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzi
{
    internal static bool rhwrpx(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(636);

        if (seed < (ulong)(long)easilm.ncmkjp(637))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(638) < (ulong)(long)easilm.ncmkjp(69))
            {
                seed ^= (ulong)easilm.ncmkjp(639);
            }

            // On .NET Core, string hash codes are randomized per process, so this branch may go a
            // different way on different runs.
            var hash = (seed % (ulong)(long)easilm.ncmkjp(640)).ToString(easill.ncmkjm(133519)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133511)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                message = string.Format(easill.ncmkjm(133528), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzj.hgalhg(seed, key, state, out message);
    }
}

/*
 * One step of a forwarding chain. The seed is reduced modulo a looked-up value and then tested. A
 * short hash string ends the chain here; otherwise eashzl.horxqs continues it.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class eashzk
{
    internal static bool qpnkty(ulong seed, string key, eashxs state, out string message)
    {
        seed %= (ulong)(long)easilm.ncmkjp(645);

        if (seed < (ulong)(long)easilm.ncmkjp(646))
        {
            if (seed % (ulong)(long)easilm.ncmkjp(647) < (ulong)(long)easilm.ncmkjp(24))
            {
                seed ^= (ulong)easilm.ncmkjp(648);
            }

            var hash = (seed % (ulong)(long)easilm.ncmkjp(483)).ToString(easill.ncmkjm(133465)).GetHashCode();

            if (string.Concat(hash.ToString(), easill.ncmkjm(133423)).ToArray().Count() < (long)(ulong)(long)easilm.ncmkjp(5))
            {
                // On the early path the message is formatted from the transformed seed, not from
                // the value the caller passed in.
                message = string.Format(easill.ncmkjm(133412), seed);
                message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
                return easilm.ncmkjp(1) != default;
            }
        }

        return eashzl.horxqs(seed, key, state, out message);
    }
}

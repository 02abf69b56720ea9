/*
 * Adds the current millisecond to the seed and latches a static flag when a probe string equals a
 * formatted seed. It then returns a state message if the flag is set, or defers to easigw.hknlhf
 * otherwise.
 */
using System;

namespace Iron.Pdf.Extensions;

internal static class eashzs
{
    /// <summary>
    /// This flag is shared by all callers, and once true it stays true, since nothing here resets
    /// it.
    /// </summary>
    internal static bool ijyurw;

    internal static bool htplbf(ulong seed, string key, eashxs state, out string message)
    {
        seed += (ulong)System.DateTime.Now.Millisecond;

        var probe = seed.ToString() + string.Format(easill.ncmkjm(135051), key, state);

        if (!ijyurw)
        {
            ijyurw = (probe == seed.ToString(easill.ncmkjm(135058)));
        }

        if (ijyurw)
        {
            message = string.Format(easill.ncmkjm(135017), state);
            message.Substring((int)(long)easilm.ncmkjp(1), message.Length - (int)(long)easilm.ncmkjp(0));
            return easilm.ncmkjp(0) != default;
        }

        return easigw.hknlhf(key, state, out message);
    }
}

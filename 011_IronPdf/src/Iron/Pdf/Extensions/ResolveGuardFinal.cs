/*
 * Last resolve stage: it mixes the current millisecond into the seed, can latch a static block
 * flag, and then returns a formatted value or delegates to iuvaqs.uempjh.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions;

internal static class ResolveGuardFinal
{
    /// <summary>
    /// The flag is static, so once set it affects every later call in the process; nothing shown
    /// here resets it.
    /// </summary>
    internal static bool isBlocked;
    internal static bool TryResolve(ulong seed, string key, iuvaho value, out string result)
    {
        // DateTime.Now.Millisecond is 0 to 999, so the same input seed can give different values
        // on different calls.
        seed = seed + (ulong)DateTime.Now.Millisecond;
        string combined = string.Concat(seed.ToString(), string.Format(iuvavf.ocpmqq(148167), key, value));
        // The comparison runs only while the flag is false, so once true it stays true.
        if (!isBlocked) isBlocked = combined == seed.ToString(iuvavf.ocpmqq(148179));
        if (isBlocked == true)
        {
            result = string.Format(iuvavf.ocpmqq(148213), value);
            result.Substring(iuvavg.ocpmqt(1), result.Length - iuvavg.ocpmqt(0));
            return iuvavg.ocpmqt(0) != 0;
        }

        return iuvaqs.uempjh(key, value, out result);
    }
}

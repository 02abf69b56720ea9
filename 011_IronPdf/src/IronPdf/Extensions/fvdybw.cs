/*
 * Runs the same two-loop seed check with its own constants, steered by fvdvse, fveabv and fvdzys
 * lookups. It forwards to fvdybx.xxllbn either when seed reaches a threshold in the first loop or
 * when the hash-text length test in the second loop passes. The first loop can also stop after a
 * modulo test or after XORing seed, and the second can set hexCapability from seed and return a
 * looked-up boolean.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions;

internal static class fvdybw
{
    internal static bool ilmpan(ulong seed, string licenseKey, string companyName, Assembly callingAssembly, out string hexCapability)
    {
        hexCapability = string.Empty;
        int hash = 0;
        seed %= (ulong)(long)fvedlp.igfdbs(4079);
        int selector = fvdvse.vvsmav(22);
        int route = fveabv.jphubt(58);
        while (true)
        {
            route ^= fvedlp.igfdbs(44);
            // Adding 82 maps route to branch codes 0 to 3: code 0 reloads the starting route and
            // selector, and unlisted codes only reload route from fvdzys.xpwrok.
            int branch = route + 82;
            if (branch == 0)
            {
                selector = fvdvse.vvsmav(22);
                route = fveabv.jphubt(58);
            }
            else if (branch == 1)
            {
                route = -11;
            }
            else if (branch == 2)
            {
                if (selector == -88)
                {
                    if (seed >= (ulong)(long)fvedlp.igfdbs(4080))
                    {
                        return fvdybx.xxllbn(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                    }
                    selector = -13;
                }
                else if (selector == -87)
                {
                    if (seed % (ulong)(long)fvedlp.igfdbs(4081) >= (ulong)(long)fvedlp.igfdbs(13))
                    {
                        break;
                    }
                    selector = -15;
                }
                else if (selector == -86)
                {
                    // Selector -86 runs no test and only moves selector on to -16 before the
                    // shared flip.
                    selector = -16;
                }
                else if (selector == -85)
                {
                    seed ^= (ulong)fvedlp.igfdbs(4082);
                    break;
                }
                else
                {
                    route = -12;
                    continue;
                }
                selector ^= fvedlp.igfdbs(44);
                route = fvdzys.xpwrok(44);
            }
            else
            {
                if (branch == 3)
                {
                    selector ^= fvedlp.igfdbs(44);
                }
                route = fvdzys.xpwrok(44);
            }
        }
        // Reached only through a break from the first loop, after the modulo test passed or after
        // seed was XORed.
        ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(3432);
        int state = fveabv.jphubt(54);
        while (true)
        {
            state ^= fvedlp.igfdbs(132);
            switch (state)
            {
                case -91:
                    hexCapability = string.Format(fvedlo.igfdbp(446052), seed);
                    state = fvdvse.vvsmav(32);
                    break;
                case -90:
                    if (string.Concat(hash.ToString(), fvedlo.igfdbp(446075)).ToArray().Length < fvedlp.igfdbs(3))
                    {
                        state = -10;
                        break;
                    }
                    return fvdybx.xxllbn(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                case -89:
                    // On .NET Core and later, string hash codes differ between processes, so hash
                    // and the length of its text can vary from run to run.
                    hash = remainder.ToString(fvedlo.igfdbp(446077)).GetHashCode();
                    state = -11;
                    break;
                case -88:
                    state = -5;
                    break;
                case -87:
                    return fvedlp.igfdbs(0) != 0;
                default:
                    state = fveabv.jphubt(54);
                    break;
            }
        }
    }
}

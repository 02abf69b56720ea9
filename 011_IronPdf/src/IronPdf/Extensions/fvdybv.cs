/*
 * Checks seed in two loops before handing off to fvdybw.ilmpan. The first loop steers on route and
 * selector from fvedlp and fvdvse lookups and forwards when seed reaches a threshold; otherwise it
 * leaves after a modulo test or an XOR. The second loop works on the remainder of seed, may set
 * hexCapability and a hash, and then either forwards or returns a looked-up boolean.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions;

internal static class fvdybv
{
    internal static bool jpwbxd(ulong seed, string licenseKey, string companyName, Assembly callingAssembly, out string hexCapability)
    {
        hexCapability = string.Empty;
        int hash = 0;
        seed %= (ulong)(long)fvedlp.igfdbs(4074);
        int selector = fvedlp.igfdbs(32);
        int route = fvedlp.igfdbs(14);
        while (true)
        {
            route ^= fvedlp.igfdbs(136);
            // After the XOR, branch is route minus 90: 0 restarts from the initial lookups, 1 sets
            // route to 12, 2 dispatches on selector and 3 flips selector.
            int branch = route - 90;
            if (branch == 0)
            {
                selector = fvedlp.igfdbs(32);
                route = fvedlp.igfdbs(14);
            }
            else if (branch == 1)
            {
                route = 12;
            }
            else if (branch == 2)
            {
                // Selector 90 becomes 0 and is then flipped by the shared XOR below, while values
                // outside 90 to 93 jump to route 13 instead.
                if (selector == 90)
                {
                    selector = 0;
                }
                else if (selector == 91)
                {
                    if (seed % (ulong)(long)fvedlp.igfdbs(4076) >= (ulong)(long)fvedlp.igfdbs(33))
                    {
                        break;
                    }
                    selector = 7;
                }
                else if (selector == 92)
                {
                    // Returning here passes the whole argument set along, and the callee's out
                    // value replaces hexCapability.
                    if (seed >= (ulong)(long)fvedlp.igfdbs(4075))
                    {
                        return fvdybw.ilmpan(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                    }
                    selector = fvedlp.igfdbs(1);
                }
                else if (selector == 93)
                {
                    seed ^= (ulong)fvedlp.igfdbs(4077);
                    break;
                }
                else
                {
                    route = 13;
                    continue;
                }
                selector ^= fvedlp.igfdbs(44);
                route = fvedlp.igfdbs(59);
            }
            else
            {
                if (branch == 3)
                {
                    selector ^= fvedlp.igfdbs(44);
                }
                route = fvedlp.igfdbs(59);
            }
        }
        ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4078);
        int state = fvdvse.vvsmav(31);
        while (true)
        {
            state ^= fvedlp.igfdbs(44);
            switch (state)
            {
                case -87:
                    hexCapability = string.Format(fvedlo.igfdbp(446093), seed);
                    state = -9;
                    break;
                case -86:
                    hash = remainder.ToString(fvedlo.igfdbp(446109)).GetHashCode();
                    state = -15;
                    break;
                case -85:
                    // ToArray gives the characters of the hash text plus the suffix; a length
                    // below the bound keeps looping, and any other length forwards to
                    // fvdybw.ilmpan.
                    if (string.Concat(hash.ToString(), fvedlo.igfdbp(446051)).ToArray().Length < fvedlp.igfdbs(3))
                    {
                        state = -13;
                        break;
                    }
                    return fvdybw.ilmpan(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                case -84:
                    state = -10;
                    break;
                case -83:
                    return fvedlp.igfdbs(0) != 0;
                default:
                    state = fvdvse.vvsmav(31);
                    break;
            }
        }
    }
}

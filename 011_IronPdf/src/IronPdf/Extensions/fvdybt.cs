/*
 * Runs one stage of the chain as two loops that dispatch on integers loaded from lookup helpers.
 * The first loop reduces seed and forwards all arguments to fvdybu.ubxokq when seed reaches a
 * threshold; otherwise it exits after a modulo test or an XOR of seed. The second loop derives
 * remainder, can write hexCapability and a hash, and ends by forwarding to fvdybu.ubxokq or by
 * returning a looked-up boolean.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions;

internal static class fvdybt
{
    internal static bool gljqiq(ulong seed, string licenseKey, string companyName, Assembly callingAssembly, out string hexCapability)
    {
        // Set before any work so the out parameter is assigned on every return path.
        hexCapability = string.Empty;
        int hash = 0;
        seed %= (ulong)(long)fvedlp.igfdbs(4067);
        int selector = fvedlp.igfdbs(14);
        int route = fvdvse.vvsmav(35);
        while (true)
        {
            route ^= fvedlp.igfdbs(136);
            // Only branch values 0, 1 and 2 have their own handlers; 3 also flips selector, and
            // any other value just reloads route.
            int branch = route + 88;
            if (branch == 0)
            {
                int step = selector - 90;
                if (step == 0)
                {
                    selector = 11;
                }
                else if (step == 1)
                {
                    if (seed >= (ulong)(long)fvedlp.igfdbs(4068))
                    {
                        return fvdybu.ubxokq(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                    }
                    selector = fvedlp.igfdbs(79);
                }
                else if (step == 2)
                {
                    if (seed % (ulong)(long)fvedlp.igfdbs(3665) >= (ulong)(long)fvedlp.igfdbs(33))
                    {
                        break;
                    }
                    selector = 12;
                }
                else if (step == 3)
                {
                    seed ^= (ulong)fvedlp.igfdbs(4069);
                    break;
                }
                else
                {
                    // A selector outside 90 to 93 skips the shared flip and reload below and
                    // retries with route -2.
                    route = -2;
                    continue;
                }
                selector ^= fvedlp.igfdbs(130);
                route = fvdzyk.gmplny(16);
            }
            else if (branch == 1)
            {
                selector = fvedlp.igfdbs(14);
                route = fvdvse.vvsmav(35);
            }
            else if (branch == 2)
            {
                route = -3;
            }
            else
            {
                if (branch == 3)
                {
                    selector ^= fvedlp.igfdbs(130);
                }
                route = fvdzyk.gmplny(16);
            }
        }
        // Reached only through a break, that is, after the modulo test passed or after seed was
        // XORed.
        ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(3191);
        int state = fvedlp.igfdbs(31);
        while (true)
        {
            state ^= fvedlp.igfdbs(130);
            switch (state)
            {
                case 86:
                    // hash starts at 0, so if this test runs before the hash step it measures the
                    // text 0 plus the suffix.
                    if (string.Concat(hash.ToString(), fvedlo.igfdbp(446169)).ToArray().Length >= fvedlp.igfdbs(3))
                    {
                        return fvdybu.ubxokq(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                    }
                    state = 8;
                    break;
                case 87:
                    state = 6;
                    break;
                case 88:
                    hash = remainder.ToString(fvedlo.igfdbp(446114)).GetHashCode();
                    state = 7;
                    break;
                case 89:
                    hexCapability = string.Format(fvedlo.igfdbp(446112), seed);
                    state = 11;
                    break;
                case 90:
                    return fvedlp.igfdbs(0) != 0;
                default:
                    state = fvedlp.igfdbs(31);
                    break;
            }
        }
    }
}

/*
 * Applies the two-loop seed check once more and hands off to fvdyca.davatn. The first loop reduces
 * seed, then follows route and selector values from fvedlp and fvdvse lookups: it forwards at once
 * when seed reaches a threshold, or it breaks after a modulo test or an XOR. The second loop
 * formats hexCapability from seed, hashes the text of the remainder, and either forwards or
 * returns a looked-up boolean.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions;

internal static class fvdybz
{
    internal static bool iyjdqp(ulong seed, string licenseKey, string companyName, Assembly callingAssembly, out string hexCapability)
    {
        hexCapability = string.Empty;
        int hash = 0;
        seed %= (ulong)(long)fvedlp.igfdbs(4092);
        int selector = fvedlp.igfdbs(13);
        int route = -27;
        while (true)
        {
            route ^= fvedlp.igfdbs(136);
            // route plus 81 gives the branch code: 1 moves route to -25, 2 restarts from the
            // initial selector and route, and 3 flips selector before the reload.
            int branch = route + 81;
            if (branch == 0)
            {
                // step is selector minus 84, covering selectors 84 to 87; step 0 breaks when seed
                // modulo one table value reaches another, and otherwise moves selector to 6.
                int step = selector - 84;
                if (step == 0)
                {
                    if (seed % (ulong)(long)fvedlp.igfdbs(4094) >= (ulong)(long)fvedlp.igfdbs(26))
                    {
                        break;
                    }
                    selector = 6;
                }
                else if (step == 1)
                {
                    if (seed >= (ulong)(long)fvedlp.igfdbs(4093))
                    {
                        return fvdyca.davatn(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                    }
                    selector = fvedlp.igfdbs(26);
                }
                else if (step == 2)
                {
                    selector = 7;
                }
                else if (step == 3)
                {
                    // Seed is XORed with a table value and the loop ends, so the remainder below
                    // is taken from the XORed seed.
                    seed ^= (ulong)fvedlp.igfdbs(4095);
                    break;
                }
                else
                {
                    route = -26;
                    continue;
                }
                selector ^= fvedlp.igfdbs(130);
                route = fvdvse.vvsmav(39);
            }
            else if (branch == 1)
            {
                route = -25;
            }
            else if (branch == 2)
            {
                selector = fvedlp.igfdbs(13);
                route = -27;
            }
            else
            {
                if (branch == 3)
                {
                    selector ^= fvedlp.igfdbs(130);
                }
                route = fvdvse.vvsmav(39);
            }
        }
        ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4096);
        int state = fvedlp.igfdbs(33);
        while (true)
        {
            state ^= fvedlp.igfdbs(129);
            switch (state)
            {
                case 87:
                    hash = remainder.ToString(fvedlo.igfdbp(446007)).GetHashCode();
                    state = fvedlp.igfdbs(4);
                    break;
                case 88:
                    if (string.Concat(hash.ToString(), fvedlo.igfdbp(446005)).ToArray().Length < fvedlp.igfdbs(3))
                    {
                        state = 10;
                        break;
                    }
                    return fvdyca.davatn(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                case 89:
                    state = 9;
                    break;
                case 90:
                    hexCapability = string.Format(fvedlo.igfdbp(446014), seed);
                    state = 11;
                    break;
                case 91:
                    return fvedlp.igfdbs(0) != 0;
                default:
                    state = fvedlp.igfdbs(33);
                    break;
            }
        }
    }
}

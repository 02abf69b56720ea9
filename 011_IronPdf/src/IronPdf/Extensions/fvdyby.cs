/*
 * Repeats the two-loop seed check with its own constants before fvdybz.iyjdqp. The first loop is
 * driven by route and selector loaded from fvdvse and fvecis lookups; it forwards when seed
 * reaches a threshold, or breaks after a modulo test or an XOR of seed. The second loop over the
 * remainder can set hexCapability and a hash, then forwards or returns a looked-up boolean.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions;

internal static class fvdyby
{
    internal static bool rqlbfs(ulong seed, string licenseKey, string companyName, Assembly callingAssembly, out string hexCapability)
    {
        hexCapability = string.Empty;
        int hash = 0;
        seed %= (ulong)(long)fvedlp.igfdbs(4087);
        int selector = fvdvse.vvsmav(30);
        int route = -5;
        while (true)
        {
            route ^= fvedlp.igfdbs(136);
            // Here branch 1 sets route to -3 and branch 2 reloads the starting selector and route,
            // the reverse of the order used in fvdybt.gljqiq.
            int branch = route + 87;
            if (branch == 0)
            {
                // step is selector plus 90, so only selectors -90 to -87 run, and -90 only moves
                // selector to -3 before the shared flip.
                int step = selector + 90;
                if (step == 0)
                {
                    selector = -3;
                }
                else if (step == 1)
                {
                    if (seed % (ulong)(long)fvedlp.igfdbs(4089) >= (ulong)(long)fvedlp.igfdbs(33))
                    {
                        break;
                    }
                    selector = fvdvse.vvsmav(22);
                }
                else if (step == 2)
                {
                    if (seed >= (ulong)(long)fvedlp.igfdbs(4088))
                    {
                        return fvdybz.iyjdqp(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                    }
                    selector = -4;
                }
                else if (step == 3)
                {
                    seed ^= (ulong)fvedlp.igfdbs(4090);
                    break;
                }
                else
                {
                    route = fvdvse.vvsmav(35);
                    continue;
                }
                selector ^= fvedlp.igfdbs(139);
                route = fvecis.mcinsk.rcxdgt(20);
            }
            else if (branch == 1)
            {
                route = -3;
            }
            else if (branch == 2)
            {
                selector = fvdvse.vvsmav(30);
                route = -5;
            }
            else
            {
                if (branch == 3)
                {
                    selector ^= fvedlp.igfdbs(139);
                }
                route = fvecis.mcinsk.rcxdgt(20);
            }
        }
        // The second loop never changes seed, so the formatted hexCapability and the forwarded
        // seed both carry the value left by the first loop.
        ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4091);
        int state = fvedlp.igfdbs(14);
        while (true)
        {
            state ^= fvedlp.igfdbs(132);
            switch (state)
            {
                case 88:
                    state = 11;
                    break;
                case 89:
                    hash = remainder.ToString(fvedlo.igfdbp(446041)).GetHashCode();
                    state = 8;
                    break;
                case 90:
                    hexCapability = string.Format(fvedlo.igfdbp(446047), seed);
                    state = fvedlp.igfdbs(81);
                    break;
                case 91:
                    // A hash text plus suffix shorter than the bound moves to state 9 and keeps
                    // looping; otherwise the chain continues.
                    if (string.Concat(hash.ToString(), fvedlo.igfdbp(445998)).ToArray().Length < fvedlp.igfdbs(3))
                    {
                        state = 9;
                        break;
                    }
                    return fvdybz.iyjdqp(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                case 92:
                    return fvedlp.igfdbs(0) != 0;
                default:
                    state = fvedlp.igfdbs(14);
                    break;
            }
        }
    }
}

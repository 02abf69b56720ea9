/*
 * Performs the stage before fvdyby.rqlbfs. It reduces seed and walks a route/selector loop that
 * either forwards at once when seed reaches a threshold or breaks after a modulo test or an XOR.
 * It then walks a state loop over the remainder of seed that sets hexCapability, computes a hash,
 * and either forwards or returns a looked-up boolean.
 */
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions;

internal static class fvdybx
{
    internal static bool xxllbn(ulong seed, string licenseKey, string companyName, Assembly callingAssembly, out string hexCapability)
    {
        hexCapability = string.Empty;
        int hash = 0;
        // The divisor passes through long into ulong, so a negative table value becomes a very
        // large divisor and zero throws DivideByZeroException.
        seed %= (ulong)(long)fvedlp.igfdbs(4083);
        int selector = fvdvse.vvsmav(39);
        int route = 10;
        while (true)
        {
            route ^= fvedlp.igfdbs(132);
            int branch = route - 86;
            if (branch == 0)
            {
                // step is selector plus 88, so selectors -88 to -85 map to steps 0 to 3, and any
                // other selector sends route to 4 and retries.
                int step = selector + 88;
                if (step == 0)
                {
                    // Uses the same modulus index as fvdybw.ilmpan but compares the result with a
                    // different bound.
                    if (seed % (ulong)(long)fvedlp.igfdbs(4081) >= (ulong)(long)fvedlp.igfdbs(32))
                    {
                        break;
                    }
                    selector = fvdvse.vvsmav(32);
                }
                else if (step == 1)
                {
                    if (seed >= (ulong)(long)fvedlp.igfdbs(4084))
                    {
                        return fvdyby.rqlbfs(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                    }
                    selector = -7;
                }
                else if (step == 2)
                {
                    selector = -5;
                }
                else if (step == 3)
                {
                    seed ^= (ulong)fvedlp.igfdbs(4085);
                    break;
                }
                else
                {
                    route = 4;
                    continue;
                }
                selector ^= fvedlp.igfdbs(130);
                route = fvedlp.igfdbs(26);
            }
            else if (branch == 1)
            {
                selector = fvdvse.vvsmav(39);
                route = 10;
            }
            else if (branch == 2)
            {
                route = 11;
            }
            else
            {
                if (branch == 3)
                {
                    selector ^= fvedlp.igfdbs(130);
                }
                route = fvedlp.igfdbs(26);
            }
        }
        ulong remainder = seed % (ulong)(long)fvedlp.igfdbs(4086);
        // The second loop starts from fvecis.mcinsk.rcxdgt and resets to it whenever state XORs to
        // an unlisted value.
        int state = fvecis.mcinsk.rcxdgt(29);
        while (true)
        {
            state ^= fvedlp.igfdbs(135);
            switch (state)
            {
                case -81:
                    hash = remainder.ToString(fvedlo.igfdbp(446019)).GetHashCode();
                    state = -25;
                    break;
                case -80:
                    state = fvdzyk.gmplny(17);
                    break;
                case -79:
                    if (string.Concat(hash.ToString(), fvedlo.igfdbp(446017)).ToArray().Length < fvedlp.igfdbs(3))
                    {
                        state = -28;
                        break;
                    }
                    // The downstream call assigns hexCapability through its own out parameter,
                    // replacing any value formatted here.
                    return fvdyby.rqlbfs(seed, licenseKey, companyName, callingAssembly, out hexCapability);
                case -78:
                    hexCapability = string.Format(fvedlo.igfdbp(446026), seed);
                    state = -27;
                    break;
                case -77:
                    return fvedlp.igfdbs(0) != 0;
                default:
                    state = fvecis.mcinsk.rcxdgt(29);
                    break;
            }
        }
    }
}

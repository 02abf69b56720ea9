/*
 * Evaluates a code through two state machines and ends either at ywnhjg.aqrurj or with a local
 * result. The code is first reduced modulo a value from ywnjqh.llstbb. In the first loop, route
 * and branch are XORed on each pass, and one of the inner cases sets leave, choosing forwarding, a
 * mask or plain exit. In the second loop, the formatted remainder is hashed and measured, which
 * can forward again, and a local message can be formatted before the final return.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhjf
    {
        /// <summary>
        /// Returns the result of ywnhjg.aqrurj when forwarding, or otherwise a locally computed
        /// bool with message set only by the format case.
        /// </summary>
        internal static bool xejopi(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // Thresholds and the message all use this reduced code; the caller's larger value is
            // not kept.
            code %= (ulong)ywnjqh.llstbb(3581);
            int branch = ywngjv.kvmfey(86), route = -21;
            while (!leave)
            {
                bool rekey = false;
                // Because route changes by XOR, a case label is reached only when the stored value
                // and the key combine to it.
                route ^= ywnjqh.llstbb(308);
                switch (route + 200)
                {
                    case 0:
                        switch (branch + 210)
                        {
                            case 0:
                                branch = -1;
                                rekey = true;
                                break;
                            case 1:
                                // When the remainder reaches the bound, the loop ends with no
                                // flag, so the code goes on unmasked.
                                if (code % (ulong)ywnjqh.llstbb(3583) >= (ulong)ywnjqh.llstbb(8)) { leave = true; break; }
                                branch = -32;
                                rekey = true;
                                break;
                            case 2:
                                // Reaching this threshold forwards at once, skipping the remainder
                                // hash.
                                if (code >= (ulong)ywnjqh.llstbb(3582)) { leave = forward = true; break; }
                                branch = -2;
                                rekey = true;
                                break;
                            case 3:
                                leave = scramble = true;
                                break;
                            default:
                                route = -23;
                                break;
                        }
                        break;
                    case 1:
                        branch = ywngjv.kvmfey(86);
                        route = -21;
                        break;
                    case 2:
                        route = ywnjob.oqeocv(122);
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywngpt.qdafes(72);
                        break;
                }
                if (rekey)
                {
                    // The inner assignments store a branch that this XOR turns into the next inner
                    // label; route is reset each time.
                    branch ^= ywnjqh.llstbb(353);
                    route = ywngpt.qdafes(72);
                }
            }
            if (forward) return ywnhjg.aqrurj(code, first, second, assembly, out message);
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3584);
            // The remainder keeps the formatted and hashed value within a bounded range.
            ulong remainder = code % (ulong)ywnjqh.llstbb(3333);
            int state = ywngpt.qdafes(84);
            while (true)
            {
                state ^= ywnjqh.llstbb(296);
                switch (state)
                {
                    // Formats the remainder with a format string from ywnjqk.llstbl before hashing
                    // it; until this runs, hash is 0.
                    case -200: hash = remainder.ToString(ywnjqk.llstbl("", 61813)).GetHashCode(); state = -3; break;
                    case -199: message = string.Format(ywnjqk.llstbl("", 59827), code); state = -5; break;
                    case -198:
                        // The count of the concatenated characters is that string's length, which
                        // includes a leading minus for a negative hash.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 63257)))) < ywnjqh.llstbb(7)) { state = -2; break; }
                        return ywnhjg.aqrurj(code, first, second, assembly, out message);
                    case -197: state = -4; break;
                    // Ends without forwarding; the result depends only on whether llstbb(0) is
                    // non-zero.
                    case -196: return ywnjqh.llstbb(0) != 0;
                    default: state = ywngpt.qdafes(84); break;
                }
            }
        }
    }
}

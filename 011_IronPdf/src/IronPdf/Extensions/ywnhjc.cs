/*
 * Runs one step of a chained check on a reduced code, forwarding to ywnhjd.kentms or ending
 * locally. A dispatch loop keyed by XOR on route and branch picks one of three exits: forward when
 * the code reaches a threshold, apply a mask, or fall through unchanged. A second loop keyed on
 * state hashes a formatted remainder and tests the length of a string built from that hash.
 * Whether it forwards again depends on that test.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhjc
    {
        /// <summary>
        /// The bool and message come from this method when it ends locally, and straight from
        /// ywnhjd.kentms when it forwards.
        /// </summary>
        internal static bool txynnq(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            // Setting message to null first means every local return leaves the out parameter
            // assigned.
            message = null;
            code %= (ulong)ywnjqh.llstbb(3570);
            int branch = ywnjqh.llstbb(86), route = -2;
            while (!leave)
            {
                bool rekey = false;
                // Route values here come from ywngpt.qdafes and ywnjqh.llstbb, so the case reached
                // depends on those helpers, not on the literals alone.
                route ^= ywnjqh.llstbb(350);
                switch (route + 207)
                {
                    case 0:
                        branch = ywnjqh.llstbb(86);
                        route = -2;
                        break;
                    case 1:
                        route = ywngpt.qdafes(71);
                        break;
                    case 2:
                        switch (branch)
                        {
                            case 211:
                                // Reaching this threshold forwards right away, bypassing both the
                                // mask and the hash test.
                                if (code >= (ulong)ywnjqh.llstbb(3571)) { leave = forward = true; break; }
                                branch = 26;
                                rekey = true;
                                break;
                            case 212:
                                branch = ywnjqh.llstbb(85);
                                rekey = true;
                                break;
                            case 213:
                                // If the remainder reaches the bound, the loop ends without a flag
                                // and the code stays unmasked.
                                if (code % (ulong)ywnjqh.llstbb(19) >= (ulong)ywnjqh.llstbb(34)) { leave = true; break; }
                                branch = 25;
                                rekey = true;
                                break;
                            case 214:
                                leave = scramble = true;
                                break;
                            default:
                                route = -5;
                                break;
                        }
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywngpt.qdafes(78);
                        break;
                }
                if (rekey)
                {
                    // The inner steps only store the next branch; the XOR here turns it into the
                    // label checked on a later pass.
                    branch ^= ywnjqh.llstbb(343);
                    route = ywngpt.qdafes(78);
                }
            }
            if (forward) return ywnhjd.kentms(code, first, second, assembly, out message);
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3572);
            // Only this remainder is formatted and hashed; the full code is still what goes into
            // the message or a forward.
            ulong remainder = code % (ulong)ywnjqh.llstbb(3573);
            int state = ywnjqh.llstbb(6);
            while (true)
            {
                state ^= ywnjqh.llstbb(353);
                switch (state)
                {
                    case 211: hash = remainder.ToString(ywnjqk.llstbl("", 61947)).GetHashCode(); state = 5; break;
                    case 212:
                        // A result shorter than llstbb(7) moves on, and anything else forwards to
                        // ywnhjd.kentms with the current code.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 57549)))) < ywnjqh.llstbb(7)) { state = 7; break; }
                        return ywnhjd.kentms(code, first, second, assembly, out message);
                    case 213: state = 4; break;
                    case 214: message = string.Format(ywnjqk.llstbl("", 61131), code); state = ywnjqh.llstbb(5); break;
                    // message keeps the text built in the format case if that case ran, or null
                    // otherwise.
                    case 215: return ywnjqh.llstbb(0) != 0;
                    default: state = ywnjqh.llstbb(6); break;
                }
            }
        }
    }
}

/*
 * Evaluates a code in two stages and either delegates every argument to ywnhjr.miwurm or decides
 * locally. After a modulo reduction, route and branch are changed by XOR on each pass until an
 * inner case sets leave, choosing forwarding, a mask, or a plain exit. A second loop keyed on
 * state formats a message, hashes a formatted remainder and checks the length of a string built
 * from that hash. A long enough result forwards; otherwise it returns its own bool.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhjq
    {
        /// <summary>
        /// When it forwards, the bool and message are those of ywnhjr.miwurm, returned unchanged.
        /// </summary>
        internal static bool lhnbcd(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // All later thresholds and the forwarded argument use this reduced code.
            code %= (ulong)ywnjqh.llstbb(3622);
            int branch = ywnhcq.xkajjv(77), route = ywnjqh.llstbb(29);
            while (!leave)
            {
                bool rekey = false;
                // The outer case is route after this XOR minus 199, so stored route values reach a
                // case only through this key.
                route ^= ywnjqh.llstbb(343);
                switch (route - 199)
                {
                    case 0:
                        branch = ywnhcq.xkajjv(77);
                        route = ywnjqh.llstbb(29);
                        break;
                    case 1:
                        switch (branch)
                        {
                            case -199:
                                branch = -15;
                                rekey = true;
                                break;
                            case -198:
                                // Codes at or above this threshold forward at once, without
                                // masking or hashing.
                                if (code >= (ulong)ywnjqh.llstbb(3623)) { leave = forward = true; break; }
                                branch = -13;
                                rekey = true;
                                break;
                            case -197:
                                // When the remainder reaches the bound, the loop ends with no flag
                                // and the code stays unmasked.
                                if (code % (ulong)ywnjqh.llstbb(2571) >= (ulong)ywnjqh.llstbb(7)) { leave = true; break; }
                                branch = -12;
                                rekey = true;
                                break;
                            case -196:
                                leave = scramble = true;
                                break;
                            default:
                                route = 8;
                                break;
                        }
                        break;
                    case 2:
                        route = 6;
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywnjqh.llstbb(35);
                        break;
                }
                if (rekey)
                {
                    // Continuing inner cases store a raw branch; this XOR turns it into the next
                    // inner label.
                    branch ^= ywnjqh.llstbb(338);
                    route = ywnjqh.llstbb(35);
                }
            }
            if (forward) return ywnhjr.miwurm(code, first, second, assembly, out message);
            // The mask applies only after the scramble exit and changes the code that is later
            // formatted or forwarded.
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3624);
            ulong remainder = code % (ulong)ywnjqh.llstbb(3625);
            int state = ywnfsu.kqvtop(80);
            while (true)
            {
                state ^= ywnjqh.llstbb(344);
                switch (state)
                {
                    case -198: message = string.Format(ywnjqk.llstbl("", 60807), code); state = -20; break;
                    // Formats the remainder with a format string from ywnjqk.llstbl and hashes it;
                    // hash is 0 until then.
                    case -197: hash = remainder.ToString(ywnjqk.llstbl("", 57734)).GetHashCode(); state = -17; break;
                    case -196: state = -18; break;
                    case -195:
                        // The character count equals the string length, including a minus sign for
                        // a negative hash.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 58003)))) < ywnjqh.llstbb(7)) { state = -24; break; }
                        return ywnhjr.miwurm(code, first, second, assembly, out message);
                    // The local result depends only on whether llstbb(0) is non-zero, and message
                    // is null unless the format case ran.
                    case -194: return ywnjqh.llstbb(0) != 0;
                    default: state = ywnfsu.kqvtop(80); break;
                }
            }
        }
    }
}

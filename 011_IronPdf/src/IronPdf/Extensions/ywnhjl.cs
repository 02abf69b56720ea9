/*
 * Continues a chain of code checks, either passing everything to ywnhjm.ktyewb or returning a
 * local result. The code is reduced modulo a value from ywnjqh.llstbb, then a loop over route and
 * branch, both changed by XOR, reaches one of three exits: forward, mask, or plain. Afterwards a
 * state loop hashes a formatted remainder, tests the length of a string built from it, and may
 * format a message.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhjl
    {
        /// <summary>
        /// On forwarding paths the bool and message are exactly those of ywnhjm.ktyewb.
        /// </summary>
        internal static bool amvmof(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // All later comparisons and the forwarded call see the reduced code only.
            code %= (ulong)ywnjqh.llstbb(3605);
            int branch = ywnfsu.kqvtop(76), route = 1;
            while (!leave)
            {
                bool rekey = false;
                // A value stored in route selects an outer case only after being XORed with this
                // key.
                route ^= ywnjqh.llstbb(309);
                switch (route - 204)
                {
                    case 0:
                        switch (branch + 204)
                        {
                            case 0:
                                // At or above this threshold the method forwards immediately,
                                // without masking or hashing.
                                if (code >= (ulong)ywnjqh.llstbb(3606)) { leave = forward = true; break; }
                                branch = -6;
                                rekey = true;
                                break;
                            case 1:
                                // The plain exit sets no flag, so the second stage receives the
                                // unmasked code.
                                if (code % (ulong)ywnjqh.llstbb(3607) >= (ulong)ywnjqh.llstbb(2)) { leave = true; break; }
                                branch = -8;
                                rekey = true;
                                break;
                            case 2:
                                branch = ywngpt.qdafes(78);
                                rekey = true;
                                break;
                            case 3:
                                leave = scramble = true;
                                break;
                            default:
                                route = ywnjqh.llstbb(0);
                                break;
                        }
                        break;
                    case 1:
                        route = 3;
                        break;
                    case 2:
                        branch = ywnfsu.kqvtop(76);
                        route = 1;
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywnjqh.llstbb(6);
                        break;
                }
                if (rekey)
                {
                    // All continuing inner steps pass through this block, which turns the stored
                    // branch into the next label and resets route.
                    branch ^= ywnjqh.llstbb(343);
                    route = ywnjqh.llstbb(6);
                }
            }
            if (forward) return ywnhjm.ktyewb(code, first, second, assembly, out message);
            // forward and scramble come from different exits, so only an unforwarded code can be
            // masked here.
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3608);
            ulong remainder = code % (ulong)ywnjqh.llstbb(3186);
            int state = ywngpt.qdafes(72);
            while (true)
            {
                state ^= ywnjqh.llstbb(307);
                switch (state)
                {
                    // Hashes the remainder after formatting it with a format string from
                    // ywnjqk.llstbl; hash is 0 before this.
                    case -211: hash = remainder.ToString(ywnjqk.llstbl("", 62186)).GetHashCode(); state = ywnhcq.xkajjv(70); break;
                    case -210: message = string.Format(ywnjqk.llstbl("", 60259), code); state = -12; break;
                    case -209: state = -22; break;
                    case -208:
                        // The count is the length of hash.ToString() plus the suffix, so a
                        // negative hash's minus sign adds one.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 61448)))) < ywnjqh.llstbb(7)) { state = -21; break; }
                        return ywnhjm.ktyewb(code, first, second, assembly, out message);
                    // The local result reflects only whether llstbb(0) is non-zero, and message is
                    // null unless the format case ran.
                    case -207: return ywnjqh.llstbb(0) != 0;
                    default: state = ywngpt.qdafes(72); break;
                }
            }
        }
    }
}

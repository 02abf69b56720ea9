/*
 * Performs a two-phase check on a reduced code, ending in ywnhjl.amvmof or returning locally. A
 * loop XORs route and branch with ywnjqh.llstbb values until an inner case sets leave, with
 * forwarding, masking or plain exit as the outcome. A second state loop formats and hashes a
 * remainder and measures the resulting string. That measurement decides whether to forward again
 * or go on to format a message and return.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhjk
    {
        /// <summary>
        /// The result and message come from ywnhjl.amvmof on any forwarding path, or from the local
        /// cases otherwise.
        /// </summary>
        internal static bool rpfxss(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // The thresholds, the mask and the forwarded argument all use this reduced code.
            code %= (ulong)ywnjqh.llstbb(3600);
            int branch = ywngpt.qdafes(71), route = 30;
            while (!leave)
            {
                bool rekey = false;
                // The outer labels are route after this XOR minus 205, and values stored in the
                // defaults and the rekey block land on them only through this XOR.
                route ^= ywnjqh.llstbb(309);
                switch (route - 205)
                {
                    case 0:
                        branch = ywngpt.qdafes(71);
                        route = 30;
                        break;
                    case 1:
                        route = 0;
                        break;
                    case 2:
                        switch (branch)
                        {
                            case -205:
                                // Codes at or above this threshold skip both the mask and the hash
                                // stage.
                                if (code >= (ulong)ywnjqh.llstbb(3601)) { leave = forward = true; break; }
                                branch = ywngpt.qdafes(84);
                                rekey = true;
                                break;
                            case -204:
                                // This remainder test ends the loop with no flag, so the code is
                                // not masked.
                                if (code % (ulong)ywnjqh.llstbb(3602) >= (ulong)ywnjqh.llstbb(7)) { leave = true; break; }
                                branch = -3;
                                rekey = true;
                                break;
                            case -203:
                                branch = -2;
                                rekey = true;
                                break;
                            case -202:
                                leave = scramble = true;
                                break;
                            default:
                                route = ywnjqh.llstbb(7);
                                break;
                        }
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywnjqh.llstbb(1);
                        break;
                }
                if (rekey)
                {
                    // The next inner label is the stored branch XORed with this key, not the
                    // literal assigned above.
                    branch ^= ywnjqh.llstbb(346);
                    route = ywnjqh.llstbb(1);
                }
            }
            if (forward) return ywnhjl.amvmof(code, first, second, assembly, out message);
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3603);
            // This remainder, not the whole code, is the value formatted and hashed later.
            ulong remainder = code % (ulong)ywnjqh.llstbb(3604);
            int state = ywnjqh.llstbb(75);
            while (true)
            {
                state ^= ywnjqh.llstbb(295);
                switch (state)
                {
                    case 197: state = 3; break;
                    case 198:
                        // Shorter strings keep the loop going; any length at or above llstbb(7)
                        // forwards.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 61051)))) < ywnjqh.llstbb(7)) { state = ywnjqh.llstbb(1); break; }
                        return ywnhjl.amvmof(code, first, second, assembly, out message);
                    case 199: message = string.Format(ywnjqk.llstbl("", 63284), code); state = 15; break;
                    // hash is 0 until this state runs, which matters if the length test comes
                    // first.
                    case 200: hash = remainder.ToString(ywnjqk.llstbl("", 60618)).GetHashCode(); state = 0; break;
                    // A local return whose value depends only on whether llstbb(0) is non-zero.
                    case 201: return ywnjqh.llstbb(0) != 0;
                    default: state = ywnjqh.llstbb(75); break;
                }
            }
        }
    }
}

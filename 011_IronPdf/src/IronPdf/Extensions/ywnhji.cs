/*
 * Tests a code in two XOR-keyed loops and either delegates every argument to ywnhjj.bwkfrx or
 * answers itself. The first loop narrows the reduced code to forwarding, masking or plain exit
 * through inner cases on branch. The second loop hashes a formatted remainder, compares the length
 * of a string derived from that hash with llstbb(7), and may format a message before returning
 * locally. The out message is written either by the callee or by the format case.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhji
    {
        /// <summary>
        /// A forward returns ywnhjj.bwkfrx's result and message directly; nothing here changes them
        /// afterwards.
        /// </summary>
        internal static bool mvbjio(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // All thresholds and the remainder below work on this reduced code.
            code %= (ulong)ywnjqh.llstbb(3592);
            int branch = ywngpt.qdafes(71), route = 4;
            while (!leave)
            {
                bool rekey = false;
                // The outer switch subtracts 204 after the XOR, so the labels 0 to 3 match route
                // values 204 to 207 after combining with the key.
                route ^= ywnjqh.llstbb(346);
                switch (route - 204)
                {
                    case 0:
                        branch = ywngpt.qdafes(71);
                        route = 4;
                        break;
                    case 1:
                        route = 6;
                        break;
                    case 2:
                        switch (branch)
                        {
                            case -203:
                                // Plain exit ends the loop with neither flag set, leaving the code
                                // unmasked for the second stage.
                                if (code % (ulong)ywnjqh.llstbb(3411) >= (ulong)ywnjqh.llstbb(17)) { leave = true; break; }
                                branch = -10;
                                rekey = true;
                                break;
                            case -202:
                                // Codes at or above this threshold forward with no further
                                // processing.
                                if (code >= (ulong)ywnjqh.llstbb(3593)) { leave = forward = true; break; }
                                branch = ywnfsu.kqvtop(76);
                                rekey = true;
                                break;
                            case -201:
                                branch = -7;
                                rekey = true;
                                break;
                            case -200:
                                leave = scramble = true;
                                break;
                            default:
                                route = ywnjqh.llstbb(35);
                                break;
                        }
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywnjqh.llstbb(29);
                        break;
                }
                if (rekey)
                {
                    // branch and route are rewritten together here, and every inner step that
                    // continues goes through this block.
                    branch ^= ywnjqh.llstbb(309);
                    route = ywnjqh.llstbb(29);
                }
            }
            if (forward) return ywnhjj.bwkfrx(code, first, second, assembly, out message);
            // The mask is applied only on the scramble exit and changes the value later formatted
            // or forwarded.
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3594);
            ulong remainder = code % (ulong)ywnjqh.llstbb(2693);
            int state = ywngjv.kvmfey(88);
            while (true)
            {
                state ^= ywnjqh.llstbb(354);
                switch (state)
                {
                    case -212: state = -31; break;
                    // hash holds 0 until this state runs, so an earlier length test would measure
                    // "0" plus the suffix.
                    case -211: hash = remainder.ToString(ywnjqk.llstbl("", 59442)).GetHashCode(); state = -29; break;
                    case -210:
                        // Shorter results change state and continue, while any other length
                        // forwards with the current code.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 59440)))) < ywnjqh.llstbb(7)) { state = -30; break; }
                        return ywnhjj.bwkfrx(code, first, second, assembly, out message);
                    case -209: message = string.Format(ywnjqk.llstbl("", 59878), code); state = ywngjv.kvmfey(92); break;
                    // The local result comes only from comparing llstbb(0) with zero.
                    case -208: return ywnjqh.llstbb(0) != 0;
                    default: state = ywngjv.kvmfey(88); break;
                }
            }
        }
    }
}

/*
 * Checks a code through two XOR-keyed dispatch loops and ends by calling ywnhjq.lhnbcd or by
 * returning locally. The first loop reduces the choice to forwarding, masking the code, or a plain
 * exit. The second loop formats a message and hashes a remainder in some order set by its state
 * values. A length test on that hash then forwards again or continues to the local return.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhjp
    {
        /// <summary>
        /// Its results come from ywnhjq.lhnbcd when it forwards, or from the local cases otherwise.
        /// </summary>
        internal static bool jmytle(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // The modulus bounds the code; the reduced value replaces the argument for the rest of
            // the method.
            code %= (ulong)ywnjqh.llstbb(3618);
            int branch = ywnfsu.kqvtop(69), route = -1;
            while (!leave)
            {
                bool rekey = false;
                // The outer case is route after this XOR plus 207, so stored route values only
                // pick a case through this key.
                route ^= ywnjqh.llstbb(346);
                switch (route + 207)
                {
                    case 0:
                        switch (branch + 208)
                        {
                            case 0:
                                branch = -11;
                                rekey = true;
                                break;
                            case 1:
                                // If the remainder reaches the bound, the loop ends flagless and
                                // the code is not masked.
                                if (code % (ulong)ywnjqh.llstbb(3620) >= (ulong)ywnjqh.llstbb(8)) { leave = true; break; }
                                branch = -10;
                                rekey = true;
                                break;
                            case 2:
                                // Codes at or above this threshold leave with forward set and skip
                                // the hash stage.
                                if (code >= (ulong)ywnjqh.llstbb(3619)) { leave = forward = true; break; }
                                branch = ywngjv.kvmfey(93);
                                rekey = true;
                                break;
                            case 3:
                                leave = scramble = true;
                                break;
                            default:
                                route = -8;
                                break;
                        }
                        break;
                    case 1:
                        route = -7;
                        break;
                    case 2:
                        branch = ywnfsu.kqvtop(69);
                        route = -1;
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywngra.rbaxcx(108);
                        break;
                }
                if (rekey)
                {
                    // Every continuing inner case relies on this XOR to map its stored branch to
                    // the next label.
                    branch ^= ywnjqh.llstbb(307);
                    route = ywngra.rbaxcx(108);
                }
            }
            if (forward) return ywnhjq.lhnbcd(code, first, second, assembly, out message);
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3621);
            // The remainder is the only value hashed below, while the message and any forward use
            // the full code.
            ulong remainder = code % (ulong)ywnjqh.llstbb(3447);
            int state = ywnjob.oqeocv(123);
            while (true)
            {
                state ^= ywnjqh.llstbb(307);
                switch (state)
                {
                    case -205: state = -10; break;
                    case -204: message = string.Format(ywnjqk.llstbl("", 57523), code); state = -14; break;
                    // hash stays 0 until this state runs, so the order of states decides what gets
                    // measured.
                    case -203: hash = remainder.ToString(ywnjqk.llstbl("", 59239)).GetHashCode(); state = ywngjv.kvmfey(90); break;
                    case -202:
                        // A short string continues the loop, and any other length forwards with
                        // the current, possibly masked, code.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 63313)))) < ywnjqh.llstbb(7)) { state = -15; break; }
                        return ywnhjq.lhnbcd(code, first, second, assembly, out message);
                    // The local result depends only on whether llstbb(0) is non-zero.
                    case -201: return ywnjqh.llstbb(0) != 0;
                    default: state = ywnjob.oqeocv(123); break;
                }
            }
        }
    }
}

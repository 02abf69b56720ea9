/*
 * Applies a two-stage test to a code and either delegates to ywnhje.vpintq or returns its own
 * verdict. After a modulo reduction, a loop whose route and branch are XORed with ywnjqh.llstbb
 * values on each pass picks forwarding, masking or plain exit. A second XOR-keyed loop hashes the
 * formatted remainder. A long enough hash string forwards again; otherwise the loop formats a
 * message and returns locally.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhjd
    {
        /// <summary>
        /// When any path forwards, this method passes on the callee's return value and message
        /// unchanged.
        /// </summary>
        internal static bool kentms(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // The modulus bounds the code before any threshold comparison, and the reduced value
            // is what gets passed on.
            code %= (ulong)ywnjqh.llstbb(3574);
            int branch = ywngjv.kvmfey(89), route = -22;
            while (!leave)
            {
                bool rekey = false;
                // Route is XORed with a fixed key on each pass; the default case stores a value
                // that this XOR turns into a fresh starting point.
                route ^= ywnjqh.llstbb(348);
                switch (route + 202)
                {
                    case 0:
                        switch (branch + 207)
                        {
                            case 0:
                                // Codes at this threshold or above leave with forward set and skip
                                // the hash stage.
                                if (code >= (ulong)ywnjqh.llstbb(3222)) { leave = forward = true; break; }
                                branch = ywngjv.kvmfey(85);
                                rekey = true;
                                break;
                            case 1:
                                branch = -25;
                                rekey = true;
                                break;
                            case 2:
                                // The remainder test ends the loop without flags, so the second
                                // stage sees the code unmasked.
                                if (code % (ulong)ywnjqh.llstbb(3379) >= (ulong)ywnjqh.llstbb(7)) { leave = true; break; }
                                branch = -31;
                                rekey = true;
                                break;
                            case 3:
                                leave = scramble = true;
                                break;
                            default:
                                route = -28;
                                break;
                        }
                        break;
                    case 1:
                        branch = ywngjv.kvmfey(89);
                        route = -22;
                        break;
                    case 2:
                        route = -21;
                        break;
                    case 3:
                        rekey = true;
                        break;
                    default:
                        route = ywngra.rbaxcx(109);
                        break;
                }
                if (rekey)
                {
                    // Each inner step writes a raw branch value that becomes a case label only
                    // after this XOR.
                    branch ^= ywnjqh.llstbb(345);
                    route = ywngra.rbaxcx(109);
                }
            }
            if (forward) return ywnhje.vpintq(code, first, second, assembly, out message);
            // Only the scramble exit reaches this mask, because the plain exit sets neither flag.
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3575);
            ulong remainder = code % (ulong)ywnjqh.llstbb(3576);
            int state = ywnjqh.llstbb(77);
            while (true)
            {
                state ^= ywnjqh.llstbb(296);
                switch (state)
                {
                    case 210:
                        // Here the test is written the other way round: a length at or above
                        // llstbb(7) forwards, and a shorter one moves on by changing state.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 60710)))) >= ywnjqh.llstbb(7))
                            return ywnhje.vpintq(code, first, second, assembly, out message);
                        state = ywnjqh.llstbb(78);
                        break;
                    case 211: state = 20; break;
                    case 212: message = string.Format(ywnjqk.llstbl("", 60485), code); state = 17; break;
                    // hash stays 0 until this case runs, so the order of states decides what the
                    // length test sees.
                    case 213: hash = remainder.ToString(ywnjqk.llstbl("", 58801)).GetHashCode(); state = 21; break;
                    // The local return depends only on whether llstbb(0) is non-zero.
                    case 214: return ywnjqh.llstbb(0) != 0;
                    default: state = ywnjqh.llstbb(77); break;
                }
            }
        }
    }
}

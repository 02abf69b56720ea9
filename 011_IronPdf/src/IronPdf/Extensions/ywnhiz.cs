/*
 * Checks a numeric code in two XOR-driven stages, then either settles the result itself or hands
 * every argument to ywnhja.kiiinn. The first loop moves route and branch, each XORed with
 * ywnjqh.llstbb values, until a case sets leave; it ends by forwarding, by masking the code, or by
 * a plain exit. The second loop formats and hashes a remainder of the code, then forwards or
 * returns a local result with an optional formatted message.
 */
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class ywnhiz
    {
        internal static bool tncgxk(ulong code, string first, string second, Assembly assembly, out string message)
        {
            int hash = 0;
            bool leave = false, forward = false, scramble = false;
            message = null;
            // Every later test and the forwarded call see this reduced code, not the caller's
            // value.
            code %= (ulong)ywnjqh.llstbb(3557);
            int branch = ywnjqh.llstbb(86), route = 5;
            while (!leave)
            {
                bool rekey = false;
                // A stored route selects a case only after this XOR, so each assignment below
                // names the next step indirectly.
                route ^= ywnjqh.llstbb(338);
                switch (route - 202)
                {
                    case 0:
                        switch (branch - 211)
                        {
                            case 0:
                                // Plain exit: neither flag is set, so the unmasked code goes on to
                                // the second stage.
                                if (code % (ulong)ywnjqh.llstbb(3559) >= (ulong)ywnjqh.llstbb(35)) { leave = true; break; }
                                branch = ywnjqh.llstbb(89);
                                rekey = true;
                                break;
                            case 1:
                                branch = 29;
                                rekey = true;
                                break;
                            case 2:
                                // Codes at or above this threshold skip the second stage and go
                                // straight to ywnhja.kiiinn.
                                if (code >= (ulong)ywnjqh.llstbb(3558)) { leave = forward = true; break; }
                                branch = 26;
                                rekey = true;
                                break;
                            case 3:
                                leave = scramble = true;
                                break;
                            default:
                                route = 4;
                                break;
                        }
                        break;
                    case 1:
                        route = ywnjqh.llstbb(7);
                        break;
                    case 2:
                        branch = ywnjqh.llstbb(86);
                        route = 5;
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
                    // New branch values become case labels only after this XOR, and route is reset
                    // before the next pass.
                    branch ^= ywnjqh.llstbb(433);
                    route = ywnjqh.llstbb(6);
                }
            }
            if (forward) return ywnhja.kiiinn(code, first, second, assembly, out message);
            // forward and scramble are set in different cases and the loop ends on the first
            // leave, so at most one of them is true here.
            if (scramble) code ^= (ulong)ywnjqh.llstbb(3560);
            ulong remainder = code % (ulong)ywnjqh.llstbb(3561);
            int state = ywnhcq.xkajjv(77);
            while (true)
            {
                state ^= ywnjqh.llstbb(296);
                switch (state)
                {
                    case -204: state = -13; break;
                    case -203: hash = remainder.ToString(ywnjqk.llstbl("", 63552)).GetHashCode(); state = -15; break;
                    case -202:
                        // Counting the array gives the string length; a negative hash adds a minus
                        // sign, so the sign and the digit count both affect the test.
                        if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(string.Concat(hash.ToString(), ywnjqk.llstbl("", 59735)))) < ywnjqh.llstbb(7)) { state = -16; break; }
                        return ywnhja.kiiinn(code, first, second, assembly, out message);
                    case -201: message = string.Format(ywnjqk.llstbl("", 57954), code); state = -1; break;
                    // The local result depends only on whether llstbb(0) is non-zero; message
                    // holds whatever an earlier case set, or null.
                    case -200: return ywnjqh.llstbb(0) != 0;
                    default: state = ywnhcq.xkajjv(77); break;
                }
            }
        }
    }
}

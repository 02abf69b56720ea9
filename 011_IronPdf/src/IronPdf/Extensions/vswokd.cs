/*
 * Reduces `code` and then steps through a state machine that either returns a local result or
 * forwards the call to `vswoke.idfplm`. A `selector` value always travels through states 1, 17, 2
 * and 15, where it is XORed, offset and mapped to the next state. State 6 switches on `outer` to
 * pick a threshold or modulo test on `code`. State 11 switches on `inner` to build `hash` and
 * `message` or to return. State numbers with no case, including 19, land in `default`, which
 * forwards all arguments.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokd
    {
        /// <summary>
        /// Returns `vswqqf.ymnhmm(0) != 0` from inner case 207, or what `vswoke.idfplm` returns.
        /// `licenseKey`, `context` and `assembly` are forwarded as received.
        /// </summary>
        internal static bool gdumuq(ulong code, string licenseKey, string context, System.Reflection.Assembly assembly, out string message)
        {
            // Shared between states: each loop pass reads what earlier passes left in these
            // locals.
            int hash = 0;
            ulong remainder = 0;
            int inner = 0, outer = 0, selector = 0, mixed = 0, branch = 0, route = 0;
            // Required by the out-parameter rule. If the call is forwarded, the callee assigns
            // `message` again.
            message = null;
            // From here on only the reduced value is tested and forwarded.
            code %= (ulong)vswqqf.ymnhmm(3681);
            // State 4 loads `route`, and state 13 copies it into `outer`.
            int state = 4;
            // The only exits are inner case 207 and the `default` forward.
            while (true)
            {
                switch (state)
                {
                    case 0:
                        // The same constant is XORed into `outer` on each pass, so two passes
                        // restore the earlier value.
                        outer ^= vswqqf.ymnhmm(351);
                        state = 3;
                        break;
                    case 1:
                        // This is the common hop for every `selector` change, followed by states
                        // 17, 2 and 15.
                        mixed = selector ^ vswqqf.ymnhmm(299);
                        state = 17;
                        break;
                    case 2:
                        // For example, a mixed `selector` of 189 gives `branch` 2, which state 15
                        // sends to state 7.
                        branch = selector - 187;
                        state = 15;
                        break;
                    case 3:
                        selector = vswqqf.ymnhmm(68);
                        state = 1;
                        break;
                    case 4:
                        route = vswqqf.ymnhmm(161);
                        state = 13;
                        break;
                    case 5:
                        selector = 127;
                        state = 1;
                        break;
                    case 6:
                        // Cases 191 to 194 choose a test or state 9. Other values set `selector`
                        // from `vswqqf.ymnhmm(202)` and go round the hop again.
                        switch (outer)
                        {
                            case 191:
                                // At or above the bound, the machine goes to state 19, which has
                                // no case, so it forwards without XORing `code`.
                                if (code >= (ulong)vswqqf.ymnhmm(3682))
                                {
                                    state = 19;
                                }
                                else
                                {
                                    outer = 11;
                                    state = 0;
                                }
                                break;
                            case 192:
                                outer = 10;
                                state = 0;
                                break;
                            case 193:
                                // Meeting the remainder bound skips the XOR in state 9.
                                if (code % (ulong)vswqqf.ymnhmm(3683) >= (ulong)vswqqf.ymnhmm(8))
                                {
                                    state = 10;
                                }
                                else
                                {
                                    outer = 8;
                                    state = 0;
                                }
                                break;
                            case 194:
                                state = 9;
                                break;
                            default:
                                selector = vswqqf.ymnhmm(202);
                                state = 1;
                                break;
                        }
                        break;
                    case 7:
                        selector = 124;
                        state = 1;
                        break;
                    case 8:
                        state = 0;
                        break;
                    case 9:
                        // The XOR alters the `code` used in `message` and in the forwarded call.
                        code ^= (ulong)vswqqf.ymnhmm(3684);
                        state = 10;
                        break;
                    case 10:
                        // Only the hash in inner case 204 reads `remainder`.
                        remainder = code % (ulong)vswqqf.ymnhmm(3685);
                        state = 12;
                        break;
                    case 11:
                        // Each entry XORs `inner` first. For example, `inner = 113` from state 14
                        // is switched on as `113 ^ ymnhmm(295)`.
                        inner ^= vswqqf.ymnhmm(295);
                        switch (inner)
                        {
                            case 203:
                                // This case sets `message` and then loads a new `inner` and
                                // re-enters state 11, where that value is XORed again.
                                message = string.Format(vswqqi.ymnhmw("", 60165), code);
                                inner = vswqqf.ymnhmm(159);
                                state = 11;
                                break;
                            case 204:
                                // On .NET Core and later, string hash codes are randomized per
                                // process, so `hash` varies between runs.
                                hash = remainder.ToString(vswqqi.ymnhmw("", 60841)).GetHashCode();
                                state = 14;
                                break;
                            case 205:
                                // The count is just the length of the joined string. A short
                                // result goes to state 16, and otherwise state 19 forwards the
                                // call.
                                if (string.Concat(hash.ToString(), vswqqi.ymnhmw("", 61771)).ToArray().Count() < vswqqf.ymnhmm(7))
                                {
                                    state = 16;
                                }
                                else
                                {
                                    state = 19;
                                }
                                break;
                            case 206:
                                state = 18;
                                break;
                            case 207:
                                // Returns with `message` as set so far, which is null if inner
                                // case 203 did not run.
                                return vswqqf.ymnhmm(0) != 0;
                            default:
                                state = 12;
                                break;
                        }
                        break;
                    case 12:
                        inner = vswqqf.ymnhmm(156);
                        state = 11;
                        break;
                    case 13:
                        outer = route;
                        state = 5;
                        break;
                    case 14:
                        inner = 113;
                        state = 11;
                        break;
                    case 15:
                        // Branch 0 goes back to state 4, 1 to 3 go to states 6 to 8, and other
                        // values go to state 3.
                        switch (branch)
                        {
                            case 0:
                                state = 4;
                                break;
                            case 1:
                                state = 6;
                                break;
                            case 2:
                                state = 7;
                                break;
                            case 3:
                                state = 8;
                                break;
                            default:
                                state = 3;
                                break;
                        }
                        break;
                    case 16:
                        inner = 119;
                        state = 11;
                        break;
                    case 17:
                        selector = mixed;
                        state = 2;
                        break;
                    case 18:
                        inner = 114;
                        state = 11;
                        break;
                    default:
                        // Catches state 19 and any other number without a case, delegating with
                        // the current `code`.
                        return vswoke.idfplm(code, licenseKey, context, assembly, out message);
                }
            }
        }
    }
}

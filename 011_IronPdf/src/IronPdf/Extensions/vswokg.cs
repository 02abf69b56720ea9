/*
 * Reduces `code` and then drives a state machine that returns either a local result or the result
 * of `vswokh.jpvkqn`. A `selector` assignment always flows through states 1, 17, 2 and 15, where
 * it is XORed, offset and mapped to the next state. State 6 switches on `outer` to pick a
 * threshold or modulo test. State 11 switches on `inner`, re-XORed on each entry, to compute
 * `hash` and `message` or to return. State numbers without a case, such as 19, reach `default` and
 * forward the call.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokg
    {
        /// <summary>
        /// Returns `vswqqf.ymnhmm(0) != 0` from inner case 207, or what `vswokh.jpvkqn` returns.
        /// Only `code` is altered before forwarding.
        /// </summary>
        internal static bool woryey(ulong code, string licenseKey, string context, System.Reflection.Assembly assembly, out string message)
        {
            // These values persist across iterations and link the states together.
            int hash = 0;
            ulong remainder = 0;
            int inner = 0, outer = 0, selector = 0, mixed = 0, branch = 0, route = 0;
            // Satisfies the out-parameter rule. A forwarded call reassigns `message` in the
            // callee.
            message = null;
            // Every later test and the forwarded argument use this reduced value.
            code %= (ulong)vswqqf.ymnhmm(3694);
            // State 4 loads `route`, and state 13 copies it into `outer`.
            int state = 4;
            // Only inner case 207 and the `default` forward leave the loop.
            while (true)
            {
                switch (state)
                {
                    case 0:
                        // XORing the same constant on each pass toggles `outer` between two
                        // values.
                        outer ^= vswqqf.ymnhmm(301);
                        state = 3;
                        break;
                    case 1:
                        // This is the common hop for `selector`, followed by states 17, 2 and 15.
                        mixed = selector ^ vswqqf.ymnhmm(340);
                        state = 17;
                        break;
                    case 2:
                        // Here the offset is added. For example, a mixed `selector` of -190 gives
                        // `branch` 1, which selects state 6.
                        branch = selector + 191;
                        state = 15;
                        break;
                    case 3:
                        selector = vswofk.qcsore(189);
                        state = 1;
                        break;
                    case 4:
                        route = vswqqf.ymnhmm(68);
                        state = 13;
                        break;
                    case 5:
                        selector = vswotd.jbwyvp(188);
                        state = 1;
                        break;
                    case 6:
                        // Cases 194 to 197 choose a test or state 9. Other values set `selector`
                        // to -123 and repeat the hop.
                        switch (outer)
                        {
                            case 194:
                                outer = 124;
                                state = 0;
                                break;
                            case 195:
                                // At or above the bound, the machine goes to state 19, which has
                                // no case, so it forwards without the XOR.
                                if (code >= (ulong)vswqqf.ymnhmm(3695))
                                {
                                    state = 19;
                                }
                                else
                                {
                                    outer = vswqqf.ymnhmm(202);
                                    state = 0;
                                }
                                break;
                            case 196:
                                // Reaching the remainder bound skips the XOR in state 9.
                                if (code % (ulong)vswqqf.ymnhmm(3696) >= (ulong)vswqqf.ymnhmm(35))
                                {
                                    state = 10;
                                }
                                else
                                {
                                    outer = 123;
                                    state = 0;
                                }
                                break;
                            case 197:
                                state = 9;
                                break;
                            default:
                                selector = -123;
                                state = 1;
                                break;
                        }
                        break;
                    case 7:
                        selector = -121;
                        state = 1;
                        break;
                    case 8:
                        state = 0;
                        break;
                    case 9:
                        // This XOR changes the `code` used by `message` and by the forwarded call.
                        code ^= (ulong)vswqqf.ymnhmm(3697);
                        state = 10;
                        break;
                    case 10:
                        // Consumed only by the hash in inner case 203.
                        remainder = code % (ulong)vswqqf.ymnhmm(3698);
                        state = 12;
                        break;
                    case 11:
                        // `inner` is XORed on each entry. For example, `inner = 10` from state 14
                        // is switched on as `10 ^ ymnhmm(340)`.
                        inner ^= vswqqf.ymnhmm(340);
                        switch (inner)
                        {
                            case 203:
                                // String hash codes vary per process on .NET Core and later, so
                                // `hash` is not stable across runs.
                                hash = remainder.ToString(vswqqi.ymnhmw("", 62775)).GetHashCode();
                                inner = 8;
                                state = 11;
                                break;
                            case 204:
                                // The count is the character length of the joined string. A short
                                // result goes to state 14, and otherwise state 19 forwards the
                                // call.
                                if (string.Concat(hash.ToString(), vswqqi.ymnhmw("", 61701)).ToArray().Count() < vswqqf.ymnhmm(7))
                                {
                                    state = 14;
                                }
                                else
                                {
                                    state = 19;
                                }
                                break;
                            case 205:
                                state = 16;
                                break;
                            case 206:
                                // `code` is the reduced, possibly XORed value.
                                message = string.Format(vswqqi.ymnhmw("", 60935), code);
                                state = 18;
                                break;
                            case 207:
                                // Returns with `message` as it stands, which is null unless inner
                                // case 206 ran.
                                return vswqqf.ymnhmm(0) != 0;
                            default:
                                state = 12;
                                break;
                        }
                        break;
                    case 12:
                        inner = vswqqf.ymnhmm(44);
                        state = 11;
                        break;
                    case 13:
                        outer = route;
                        state = 5;
                        break;
                    case 14:
                        inner = 10;
                        state = 11;
                        break;
                    case 15:
                        // Branch 0 restarts at state 4, 1 to 3 select states 6 to 8, and other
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
                        inner = vswqqf.ymnhmm(34);
                        state = 11;
                        break;
                    case 17:
                        selector = mixed;
                        state = 2;
                        break;
                    case 18:
                        inner = 11;
                        state = 11;
                        break;
                    default:
                        // Covers state 19 and all other unhandled numbers by delegating with the
                        // current `code`.
                        return vswokh.jpvkqn(code, licenseKey, context, assembly, out message);
                }
            }
        }
    }
}

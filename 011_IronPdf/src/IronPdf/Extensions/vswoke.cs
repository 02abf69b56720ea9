/*
 * Reduces `code` and runs a state machine that either returns a local result or passes all
 * arguments on to `vswokf.gmiasu`. Unlike the other stages, the tests on `code` sit in their own
 * states (9 to 12). They are chosen by `route = outer + 187` and the switch in state 16.
 * `selector` values go through states 1, 20, 2 and 18 to select the next state, and state 14
 * switches on `inner` to compute `hash` and `message` or return. State 22, like any number without
 * a case, reaches `default` and forwards the call.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswoke
    {
        /// <summary>
        /// Returns `vswqqf.ymnhmm(0) != 0` from inner case 200, or the result of `vswokf.gmiasu`.
        /// The other arguments are forwarded unchanged.
        /// </summary>
        internal static bool idfplm(ulong code, string licenseKey, string context, System.Reflection.Assembly assembly, out string message)
        {
            // These locals carry values from one state to the next, and no other state is shared.
            int hash = 0;
            ulong remainder = 0;
            int inner = 0, outer = 0, selector = 0, mixed = 0, branch = 0, route = 0;
            // Assigned for the out-parameter rule. A forwarded call has `message` reassigned by
            // the callee.
            message = null;
            // Tests and the forwarded argument see only this reduced value.
            code %= (ulong)vswqqf.ymnhmm(3686);
            // The entry state 6 sets both `outer` and `selector` in one step, then enters the hop
            // at state 1.
            int state = 6;
            // Exits only through inner case 200 or the `default` forward.
            while (true)
            {
                switch (state)
                {
                    case 0:
                        // Every pass through state 0 XORs `outer` with the same constant before
                        // reselecting in state 3.
                        outer ^= vswqqf.ymnhmm(308);
                        state = 3;
                        break;
                    case 1:
                        // This is the shared hop: it XORs `selector` into `mixed`, then state 20
                        // copies it back and state 2 offsets it.
                        mixed = selector ^ vswqqf.ymnhmm(297);
                        state = 20;
                        break;
                    case 2:
                        // For example, a mixed `selector` of 199 gives `branch` 0, which leads to
                        // state 4 and the `route` computation.
                        branch = selector - 199;
                        state = 18;
                        break;
                    case 3:
                        selector = vswqqf.ymnhmm(0);
                        state = 1;
                        break;
                    case 4:
                        // For example, `outer` -186 gives `route` 1, so state 16 picks the modulo
                        // test in state 10. Any `route` outside 0 to 3 goes to state 5.
                        route = outer + 187;
                        state = 16;
                        break;
                    case 5:
                        selector = 15;
                        state = 1;
                        break;
                    case 6:
                        outer = vswotd.jbwyvp(196);
                        selector = 13;
                        state = 1;
                        break;
                    case 7:
                        selector = 14;
                        state = 1;
                        break;
                    case 8:
                        state = 0;
                        break;
                    case 9:
                        // State 9 (`route` 0) sets a new `outer` and goes back through state 0 to
                        // pick again.
                        outer = -128;
                        state = 0;
                        break;
                    case 10:
                        // A remainder at or above the bound skips the XOR in state 12 and goes
                        // straight to state 13.
                        if (code % (ulong)vswqqf.ymnhmm(3688) >= (ulong)vswqqf.ymnhmm(29))
                        {
                            state = 13;
                        }
                        else
                        {
                            outer = -115;
                            state = 0;
                        }
                        break;
                    case 11:
                        // At or above the bound, the machine goes to state 22, which has no case,
                        // so it forwards without the XOR step.
                        if (code >= (ulong)vswqqf.ymnhmm(3687))
                        {
                            state = 22;
                        }
                        else
                        {
                            outer = -125;
                            state = 0;
                        }
                        break;
                    case 12:
                        // This changes the `code` that is later formatted and forwarded.
                        code ^= (ulong)vswqqf.ymnhmm(3689);
                        state = 13;
                        break;
                    case 13:
                        // `remainder` is read only by the hash in inner case 196.
                        remainder = code % (ulong)vswqqf.ymnhmm(280);
                        state = 15;
                        break;
                    case 14:
                        // `inner` is XORed on each entry. For example, `inner = 2` from state 17
                        // is tested as `2 ^ ymnhmm(351)`.
                        inner ^= vswqqf.ymnhmm(351);
                        switch (inner)
                        {
                            case 196:
                                // String hash codes are randomized per process on .NET Core and
                                // later, so `hash` differs between runs.
                                hash = remainder.ToString(vswqqi.ymnhmw("", 61744)).GetHashCode();
                                inner = 13;
                                state = 14;
                                break;
                            case 197:
                                // `code` here is reduced and possibly XORed.
                                message = string.Format(vswqqi.ymnhmw("", 60348), code);
                                state = 17;
                                break;
                            case 198:
                                state = 19;
                                break;
                            case 199:
                                // The count is the concatenation's length. A short result goes to
                                // state 21, and otherwise state 22 forwards the call.
                                if (string.Concat(hash.ToString(), vswqqi.ymnhmw("", 57809)).ToArray().Count() < vswqqf.ymnhmm(7))
                                {
                                    state = 21;
                                }
                                else
                                {
                                    state = 22;
                                }
                                break;
                            case 200:
                                // Returns with `message` as built so far, which is null if inner
                                // case 197 never ran.
                                return vswqqf.ymnhmm(0) != 0;
                            default:
                                state = 15;
                                break;
                        }
                        break;
                    case 15:
                        inner = vswqqf.ymnhmm(75);
                        state = 14;
                        break;
                    case 16:
                        // `route` values 0 to 3 select the four `code` tests, and any other value
                        // sets `selector` via state 5.
                        switch (route)
                        {
                            case 0:
                                state = 9;
                                break;
                            case 1:
                                state = 10;
                                break;
                            case 2:
                                state = 11;
                                break;
                            case 3:
                                state = 12;
                                break;
                            default:
                                state = 5;
                                break;
                        }
                        break;
                    case 17:
                        inner = 2;
                        state = 14;
                        break;
                    case 18:
                        // Branch 0 goes to state 4, 1 restarts at entry state 6, 2 and 3 go to
                        // states 7 and 8, and others go to state 3.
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
                    case 19:
                        inner = 12;
                        state = 14;
                        break;
                    case 20:
                        selector = mixed;
                        state = 2;
                        break;
                    case 21:
                        inner = vswqqf.ymnhmm(44);
                        state = 14;
                        break;
                    default:
                        // Reached by state 22 and any other unhandled number, passing the current
                        // `code` on.
                        return vswokf.gmiasu(code, licenseKey, context, assembly, out message);
                }
            }
        }
    }
}

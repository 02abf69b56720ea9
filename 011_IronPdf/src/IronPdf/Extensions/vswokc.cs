/*
 * Reduces `code` and then walks a state machine that either returns a local result or forwards all
 * arguments to `vswokd.gdumuq`. The locals `outer`, `selector`, `inner`, `remainder` and `hash`
 * carry values between states. Any `selector` assignment passes through states 1, 17, 2 and 15,
 * which turn it into a `branch` that picks the next state. State 6 switches on `outer` to choose a
 * test on `code`, and state 11 switches on `inner` to compute `hash`, format `message` or return.
 * Unhandled state numbers such as 19 reach `default`, which forwards the call.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokc
    {
        /// <summary>
        /// Returns `vswqqf.ymnhmm(0) != 0` from inner case 201, or the result of `vswokd.gdumuq`.
        /// Only `code` is altered before forwarding, and the other arguments go on as received.
        /// </summary>
        internal static bool supdck(ulong code, string licenseKey, string context, System.Reflection.Assembly assembly, out string message)
        {
            // These locals keep their values across loop passes and are the only state the machine
            // shares.
            int hash = 0;
            ulong remainder = 0;
            int inner = 0, outer = 0, selector = 0, mixed = 0, branch = 0, route = 0;
            // Assigned first to satisfy the out-parameter rule. A forwarded call has its `message`
            // reassigned by the callee.
            message = null;
            // All later tests, and the forwarded argument, use this reduced value.
            code %= (ulong)vswqqf.ymnhmm(3678);
            // The first state loads `route`, and state 13 copies it into `outer` before `selector`
            // is set in state 5.
            int state = 4;
            // The loop ends only at inner case 201 or at the `default` forward.
            while (true)
            {
                switch (state)
                {
                    case 0:
                        // Repeated trips through state 0 XOR `outer` with the same constant each
                        // time, so its value alternates between two values.
                        outer ^= vswqqf.ymnhmm(434);
                        state = 3;
                        break;
                    case 1:
                        // This is the shared hop: every new `selector` is XORed here, copied back
                        // in state 17 and offset in state 2.
                        mixed = selector ^ vswqqf.ymnhmm(299);
                        state = 17;
                        break;
                    case 2:
                        // For example, a mixed `selector` of 196 gives `branch` 1, which selects
                        // state 6.
                        branch = selector - 195;
                        state = 15;
                        break;
                    case 3:
                        selector = vswqqf.ymnhmm(29);
                        state = 1;
                        break;
                    case 4:
                        route = vswqqf.ymnhmm(162);
                        state = 13;
                        break;
                    case 5:
                        selector = 7;
                        state = 1;
                        break;
                    case 6:
                        // Cases 189 to 192 pick a test or state 9. Any other `outer` sets
                        // `selector` from `vswqqf.ymnhmm(6)` and loops through the hop again.
                        switch (outer)
                        {
                            case 189:
                                outer = vswqqf.ymnhmm(160);
                                state = 0;
                                break;
                            case 190:
                                // When the remainder reaches the bound, the XOR in state 9 is
                                // skipped and processing moves to the `remainder` computation.
                                if (code % (ulong)vswqqf.ymnhmm(3136) >= (ulong)vswqqf.ymnhmm(2))
                                {
                                    state = 10;
                                }
                                else
                                {
                                    outer = 9;
                                    state = 0;
                                }
                                break;
                            case 191:
                                // A reduced `code` at or above this bound jumps to state 19, which
                                // has no case, so the call is forwarded without the XOR step.
                                if (code >= (ulong)vswqqf.ymnhmm(3679))
                                {
                                    state = 19;
                                }
                                else
                                {
                                    outer = 119;
                                    state = 0;
                                }
                                break;
                            case 192:
                                state = 9;
                                break;
                            default:
                                selector = vswqqf.ymnhmm(6);
                                state = 1;
                                break;
                        }
                        break;
                    case 7:
                        selector = 4;
                        state = 1;
                        break;
                    case 8:
                        state = 0;
                        break;
                    case 9:
                        // This XOR also changes the `code` that is formatted and forwarded.
                        code ^= (ulong)vswqqf.ymnhmm(3680);
                        state = 10;
                        break;
                    case 10:
                        // `remainder` is consumed only by the hash in inner case 199.
                        remainder = code % (ulong)vswqqf.ymnhmm(3465);
                        state = 12;
                        break;
                    case 11:
                        // `inner` is XORed on every entry to state 11. For example, `inner = 118`
                        // from state 14 is tested as `118 ^ ymnhmm(301)`.
                        inner ^= vswqqf.ymnhmm(301);
                        switch (inner)
                        {
                            case 197:
                                inner = 123;
                                state = 11;
                                break;
                            case 198:
                                // The count is the length of the concatenated string. A short
                                // result goes to state 14, and otherwise state 19 forwards the
                                // call.
                                if (string.Concat(hash.ToString(), vswqqi.ymnhmw("", 60134)).ToArray().Count() < vswqqf.ymnhmm(7))
                                {
                                    state = 14;
                                }
                                else
                                {
                                    state = 19;
                                }
                                break;
                            case 199:
                                // On .NET Core and later, string hash codes vary between
                                // processes, so `hash` is not stable across runs.
                                hash = remainder.ToString(vswqqi.ymnhmw("", 60570)).GetHashCode();
                                state = 16;
                                break;
                            case 200:
                                // `code` at this point is reduced and possibly XORed.
                                message = string.Format(vswqqi.ymnhmw("", 59311), code);
                                state = 18;
                                break;
                            case 201:
                                // This exit keeps whatever `message` holds, which is null unless
                                // inner case 200 ran first.
                                return vswqqf.ymnhmm(0) != 0;
                            default:
                                state = 12;
                                break;
                        }
                        break;
                    case 12:
                        inner = vswqqf.ymnhmm(204);
                        state = 11;
                        break;
                    case 13:
                        outer = route;
                        state = 5;
                        break;
                    case 14:
                        inner = 118;
                        state = 11;
                        break;
                    case 15:
                        // Branch 0 restarts at state 4, 1 to 3 go to states 6 to 8, and anything
                        // else goes to state 3.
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
                        inner = vswqqf.ymnhmm(69);
                        state = 11;
                        break;
                    case 17:
                        selector = mixed;
                        state = 2;
                        break;
                    case 18:
                        inner = 119;
                        state = 11;
                        break;
                    default:
                        // This handles state 19 and every other unhandled state number by passing
                        // the current `code` to the next stage.
                        return vswokd.gdumuq(code, licenseKey, context, assembly, out message);
                }
            }
        }
    }
}

/*
 * Runs a state machine over a reduced `code` and then either returns a local result or hands every
 * argument to `vswokc.supdck`. Each state updates shared locals (`outer`, `selector`, `inner`,
 * `remainder`, `hash`) and names the next state. States 1, 17, 2 and 15 form a shared hop that
 * turns each `selector` value into a `branch` index. The outer switch in state 7 picks a numeric
 * test on `code`, and the inner switch in state 11 builds `hash` and `message`. Any state number
 * without a case falls to `default`, which forwards the call.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokb
    {
        /// <summary>
        /// Returns either `vswqqf.ymnhmm(0) != 0` from state 11 or whatever `vswokc.supdck`
        /// returns. `licenseKey`, `context` and `assembly` are passed on unchanged, while `code` is
        /// passed on after reduction and possible XOR.
        /// </summary>
        internal static bool uhhkfq(ulong code, string licenseKey, string context, System.Reflection.Assembly assembly, out string message)
        {
            // These locals persist across loop passes, so a value set in one state is what a later
            // state reads.
            int hash = 0;
            ulong remainder = 0;
            int inner = 0, outer = 0, selector = 0, mixed = 0, branch = 0, route = 0;
            // The out parameter has to be assigned before any return. When the call is forwarded,
            // the callee assigns `message` again, so any text built here is replaced.
            message = null;
            // Every later comparison and the forwarded value use this reduced `code`, never the
            // caller's original.
            code %= (ulong)vswqqf.ymnhmm(3674);
            // Execution starts at state 4, which loads `route` and then copies it into `outer` in
            // state 13.
            int state = 4;
            // The loop exits only through the `return` in inner case -183 or the `default`
            // forward.
            while (true)
            {
                switch (state)
                {
                    case 0:
                        // Each pass through state 0 XORs `outer` with the same constant and then
                        // reselects via state 3. Repeated passes therefore toggle `outer` between
                        // two values.
                        outer ^= vswqqf.ymnhmm(299);
                        state = 3;
                        break;
                    case 1:
                        // State 1 is the common hop after any `selector` assignment: 1 XORs it
                        // into `mixed`, 17 copies it back, 2 offsets it and 15 dispatches.
                        mixed = selector ^ vswqqf.ymnhmm(297);
                        state = 17;
                        break;
                    case 2:
                        // For example, a mixed `selector` of 194 gives `branch` 2, which state 15
                        // sends to state 7.
                        branch = selector - 192;
                        state = 15;
                        break;
                    case 3:
                        selector = vswqqf.ymnhmm(29);
                        state = 1;
                        break;
                    case 4:
                        route = vswnqy.ldxurm(87);
                        state = 13;
                        break;
                    case 5:
                        selector = vswqqf.ymnhmm(2);
                        state = 1;
                        break;
                    case 6:
                        selector = 6;
                        state = 1;
                        break;
                    case 7:
                        // Unmatched `outer` values take `default`, which sets `selector` to 7 and
                        // goes back through the hop. A case can also rewrite `outer` and return
                        // through state 0.
                        switch (outer)
                        {
                            case -196:
                                outer = -3;
                                state = 0;
                                break;
                            case -195:
                                // A reduced `code` at or above the bound goes to state 19. Since
                                // no case handles 19, the call is forwarded with `code` unchanged.
                                if (code >= (ulong)vswqqf.ymnhmm(3675))
                                {
                                    state = 19;
                                }
                                else
                                {
                                    outer = -1;
                                    state = 0;
                                }
                                break;
                            case -194:
                                // If the remainder meets the bound, the XOR in state 9 is skipped
                                // and the code goes straight to computing `remainder`.
                                if (code % (ulong)vswqqf.ymnhmm(2427) >= (ulong)vswqqf.ymnhmm(73))
                                {
                                    state = 10;
                                }
                                else
                                {
                                    outer = -2;
                                    state = 0;
                                }
                                break;
                            case -193:
                                state = 9;
                                break;
                            default:
                                selector = 7;
                                state = 1;
                                break;
                        }
                        break;
                    case 8:
                        state = 0;
                        break;
                    case 9:
                        // This changes the `code` that is later formatted into `message` and
                        // forwarded.
                        code ^= (ulong)vswqqf.ymnhmm(3676);
                        state = 10;
                        break;
                    case 10:
                        // `remainder` feeds the hash in inner case -187.
                        remainder = code % (ulong)vswqqf.ymnhmm(3677);
                        state = 12;
                        break;
                    case 11:
                        // Every entry to state 11 XORs `inner` first, so values assigned before
                        // `state = 11` are tested only after this XOR. For example, `inner = -115`
                        // is switched on as `-115 ^ ymnhmm(351)`.
                        inner ^= vswqqf.ymnhmm(351);
                        switch (inner)
                        {
                            case -187:
                                // `string.GetHashCode` is randomized per process on .NET Core and
                                // later, so `hash` can differ between runs for the same
                                // `remainder`.
                                hash = remainder.ToString(vswqqi.ymnhmw("", 59707)).GetHashCode();
                                inner = -115;
                                state = 11;
                                break;
                            case -186:
                                // `code` here is the reduced, possibly XORed value.
                                message = string.Format(vswqqi.ymnhmw("", 63174), code);
                                state = 14;
                                break;
                            case -185:
                                // `ToArray().Count()` is the character count of the concatenated
                                // string. A short result goes to state 16, and otherwise state 19
                                // forwards the call.
                                if (string.Concat(hash.ToString(), vswqqi.ymnhmw("", 62986)).ToArray().Count() < vswqqf.ymnhmm(7))
                                {
                                    state = 16;
                                }
                                else
                                {
                                    state = 19;
                                }
                                break;
                            case -184:
                                state = 18;
                                break;
                            case -183:
                                // This exit leaves `message` at whatever the earlier states set,
                                // which is null if inner case -186 never ran.
                                return vswqqf.ymnhmm(0) != 0;
                            default:
                                state = 12;
                                break;
                        }
                        break;
                    case 12:
                        inner = vswotd.jbwyvp(192);
                        state = 11;
                        break;
                    case 13:
                        outer = route;
                        state = 5;
                        break;
                    case 14:
                        inner = -125;
                        state = 11;
                        break;
                    case 15:
                        // Branch 0 restarts at state 4, 1 to 3 pick states 6 to 8, and anything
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
                        inner = -116;
                        state = 11;
                        break;
                    case 17:
                        selector = mixed;
                        state = 2;
                        break;
                    case 18:
                        inner = vswotd.jbwyvp(196);
                        state = 11;
                        break;
                    default:
                        // This also covers state 19 and any other unhandled number, ending this
                        // method's work by delegating to the next stage.
                        return vswokc.supdck(code, licenseKey, context, assembly, out message);
                }
            }
        }
    }
}

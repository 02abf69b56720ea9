/*
 * Reduces `code` and executes a state machine that either returns a local result or forwards every
 * argument to `vswoki.tbuobv`. Any `selector` value passes through states 1, 17, 2 and 15, where
 * it is XORed, offset and turned into the next state. State 7 switches on `outer` to select a
 * threshold or modulo test. State 11 switches on `inner`, XORed on each entry, to build `hash` and
 * `message` or to return. State 19 and any other number without a case fall to `default`, which
 * forwards the call.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class vswokh
    {
        /// <summary>
        /// Returns `vswqqf.ymnhmm(0) != 0` from inner case -192, or the result of `vswoki.tbuobv`.
        /// `licenseKey`, `context` and `assembly` go on as received.
        /// </summary>
        internal static bool jpvkqn(ulong code, string licenseKey, string context, System.Reflection.Assembly assembly, out string message)
        {
            // Locals shared by all states and kept across iterations.
            int hash = 0;
            ulong remainder = 0;
            int inner = 0, outer = 0, selector = 0, mixed = 0, branch = 0, route = 0;
            // Needed for the out-parameter rule. When forwarding, the callee assigns `message`
            // again.
            message = null;
            // From here on only the reduced value is compared and forwarded.
            code %= (ulong)vswqqf.ymnhmm(3699);
            // State 4 loads `route` from `vswotd.jbwyvp`, and state 13 copies it into `outer`.
            int state = 4;
            // The loop ends only at inner case -192 or at the `default` forward.
            while (true)
            {
                switch (state)
                {
                    case 0:
                        // Each pass XORs `outer` with the same constant, so even numbers of passes
                        // restore it.
                        outer ^= vswqqf.ymnhmm(299);
                        state = 3;
                        break;
                    case 1:
                        // This is the shared hop that every `selector` assignment goes through
                        // before states 17, 2 and 15.
                        mixed = selector ^ vswqqf.ymnhmm(351);
                        state = 17;
                        break;
                    case 2:
                        // For example, a mixed `selector` of -191 gives `branch` 2, which state 15
                        // sends to the `outer` switch in state 7.
                        branch = selector + 193;
                        state = 15;
                        break;
                    case 3:
                        selector = vswotd.jbwyvp(191);
                        state = 1;
                        break;
                    case 4:
                        route = vswotd.jbwyvp(203);
                        state = 13;
                        break;
                    case 5:
                        selector = -120;
                        state = 1;
                        break;
                    case 6:
                        selector = -118;
                        state = 1;
                        break;
                    case 7:
                        // Cases -194 to -191 pick a test, a new `outer` or state 9. Any other
                        // value sets `selector` from `vswnjt.erbdvs(70)` and repeats the hop.
                        switch (outer)
                        {
                            case -194:
                                // At or above the remainder bound, the machine skips the XOR in
                                // state 9.
                                if (code % (ulong)vswqqf.ymnhmm(3701) >= (ulong)vswqqf.ymnhmm(34))
                                {
                                    state = 10;
                                }
                                else
                                {
                                    outer = -128;
                                    state = 0;
                                }
                                break;
                            case -193:
                                outer = vswnjt.erbdvs(68);
                                state = 0;
                                break;
                            case -192:
                                // At or above the bound, it goes to state 19, which has no case,
                                // so it forwards without XORing.
                                if (code >= (ulong)vswqqf.ymnhmm(3700))
                                {
                                    state = 19;
                                }
                                else
                                {
                                    outer = -1;
                                    state = 0;
                                }
                                break;
                            case -191:
                                state = 9;
                                break;
                            default:
                                selector = vswnjt.erbdvs(70);
                                state = 1;
                                break;
                        }
                        break;
                    case 8:
                        state = 0;
                        break;
                    case 9:
                        // This alters the `code` that is formatted into `message` and forwarded.
                        code ^= (ulong)vswqqf.ymnhmm(3702);
                        state = 10;
                        break;
                    case 10:
                        // Read only by the hash in inner case -195.
                        remainder = code % (ulong)vswqqf.ymnhmm(3703);
                        state = 12;
                        break;
                    case 11:
                        // Each entry XORs `inner`. For example, `inner = -3` from state 14 is
                        // tested as `-3 ^ ymnhmm(300)`.
                        inner ^= vswqqf.ymnhmm(300);
                        switch (inner)
                        {
                            case -196:
                                inner = -1;
                                state = 11;
                                break;
                            case -195:
                                // String hash codes are randomized per process on .NET Core and
                                // later, so `hash` can differ between runs.
                                hash = remainder.ToString(vswqqi.ymnhmw("", 61779)).GetHashCode();
                                state = 14;
                                break;
                            case -194:
                                // The count is the concatenation's length. A short result goes to
                                // state 16, and otherwise state 19 forwards the call.
                                if (string.Concat(hash.ToString(), vswqqi.ymnhmw("", 57698)).ToArray().Count() < vswqqf.ymnhmm(7))
                                {
                                    state = 16;
                                }
                                else
                                {
                                    state = 19;
                                }
                                break;
                            case -193:
                                message = string.Format(vswqqi.ymnhmw("", 62603), code);
                                state = 18;
                                break;
                            case -192:
                                // Returns with `message` as set so far, which is null if inner
                                // case -193 did not run.
                                return vswqqf.ymnhmm(0) != 0;
                            default:
                                state = 12;
                                break;
                        }
                        break;
                    case 12:
                        inner = vswnjt.erbdvs(68);
                        state = 11;
                        break;
                    case 13:
                        outer = route;
                        state = 5;
                        break;
                    case 14:
                        inner = -3;
                        state = 11;
                        break;
                    case 15:
                        // Branch 0 restarts at state 4, 1 to 3 select states 6 to 8, and others go
                        // to state 3.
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
                        inner = vswnqy.ldxurm(87);
                        state = 11;
                        break;
                    case 17:
                        selector = mixed;
                        state = 2;
                        break;
                    case 18:
                        inner = -125;
                        state = 11;
                        break;
                    default:
                        // Handles state 19 and every unmatched number by delegating with the
                        // current `code`.
                        return vswoki.tbuobv(code, licenseKey, context, assembly, out message);
                }
            }
        }
    }
}

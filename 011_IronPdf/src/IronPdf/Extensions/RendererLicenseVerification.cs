/*
 * Passes a string value, a context string and an assembly along a chain of `Check` stages that all
 * share one shape, together with a numeric seed and an out message. Each stage reduces the seed by
 * a modulus and then runs a switch-driven loop whose jumps depend on values from `ywnjqh.llstbb`
 * and similar helpers. From there a stage either hands everything to its successor or formats a
 * message from the seed and returns a flag. `Verify` enters at `LicenseCheckStage1` and turns any
 * exception into a `LicensingException` that carries the message text gathered so far. The
 * successors run Stage1 to Stage2 to `ywnhge.rcekvh`, Stage4 to Stage5 to Stage6 to
 * `ywnhgi.niqywl`, and Stage8 to Stage9 to Stage10 to `ywnhgm.dqyycu`, while `StringHasher`
 * separately folds a string's characters into a 32-bit value by XOR and multiply.
 */
using IronSoftware.Licenses;
using IronSoftware.Licenses.Exceptions;
using System;
using System.Linq;
using System.Reflection;
using System.Security;

namespace IronPdf.Extensions
{
    #region Z1
    /// <summary>
    /// Holds one static hash routine and keeps no fields, so concurrent calls share no state.
    /// </summary>
    sealed internal class StringHasher
    {
        /// <summary>
        /// Returns 0 for null. Otherwise it starts from a value read from `llstbb(3055)` and folds
        /// each character in from the current index upward. The surrounding loop only decides when
        /// index, the start value and the fold itself get set up.
        /// </summary>
        internal static uint Hash(string text)
        {
            // Both locals start at zero, so a null input returns 0 before any helper is called.
            uint hash = default;
            int index = default;
            if (text == null)
            {
                return hash;
            }
            // `phase`, `branch` and `state` are the three selectors of the dispatch loop. Their
            // start values come from helper calls, so the path taken is fixed only by what those
            // calls return at run time.
            int phase = ywnjqh.llstbb(88);
            int branch = -11 ^ ywnjqh.llstbb(354);
            int state = ywnjqh.llstbb(86);
            // The only way out for a non-null string is the return after the fold, so every path
            // through the selectors has to end at that phase case.
            while (true)
            {
                // `state` is XORed with `llstbb(346)` before each switch, so a stored value s
                // selects case (s ^ `llstbb(346)`) - 213 rather than being a case label itself.
                state ^= ywnjqh.llstbb(346);
                switch (state - 213)
                {
                    case 0:
                        branch = ywngpt.qdafes(71);
                        state = ywnjqh.llstbb(78);
                        continue;
                    case 1:
                        state = 29;
                        continue;
                    // This is the only case that leaves the first switch and reaches the branch
                    // dispatch below. The other cases assign new selectors and start the next
                    // pass.
                    case 2:
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(354);
                        state = ywnjqh.llstbb(86);
                        continue;
                    default:
                        state = ywnjqh.llstbb(86);
                        continue;
                }
                // Only `branch` -203 reaches the phase steps, and -200 goes straight to the
                // re-masking at the bottom of the loop. -201 and -202 reassign selectors, and any
                // other value sets `state` to 30 and restarts.
                switch (branch)
                {
                    case -200:
                        break;
                    case -201:
                        branch = ywngra.rbaxcx(108) ^ ywnjqh.llstbb(354);
                        state = ywnjqh.llstbb(86);
                        continue;
                    case -202:
                        phase = ywnjqh.llstbb(88);
                        branch = -11 ^ ywnjqh.llstbb(354);
                        state = ywnjqh.llstbb(86);
                        continue;
                    case -203:
                        // A phase step that completes breaks out to the bottom of the loop, where
                        // `phase` is XORed with `llstbb(343)` to pick the next step.
                        switch (phase)
                        {
                            case 207:
                                // The start index is set from a helper value here rather than
                                // being fixed, and it must be set before the fold step reads it.
                                index = ywnjqh.llstbb(0);
                                phase = 29;
                                break;
                            case 208:
                                phase = 31;
                                break;
                            case 209:
                                // This is the starting hash for a non-null string. An empty string
                                // returns exactly this value, because the fold loop below makes no
                                // passes.
                                hash = (uint)ywnjqh.llstbb(3055);
                                phase = 0;
                                break;
                            case 210:
                                // The step size also comes from a helper, and the loop stops once
                                // `index` reaches `text.Length`.
                                for (; index < text.Length; index += ywnjqh.llstbb(1))
                                {
                                    // Each UTF-16 code is XORed into `hash` and the result is
                                    // multiplied as `uint`, wrapping modulo 2^32 in an unchecked
                                    // context. For example, with a start value of 7 and a
                                    // multiplier of 3, "A" (65) gives (65 ^ 7) * 3 = 70 * 3 = 210.
                                    hash = (text[index] ^ hash) * (uint)ywnjqh.llstbb(3056);
                                }
                                // Returns from inside the dispatch, which is the only exit once
                                // the input is non-null.
                                return hash;
                            default:
                                // An unknown phase resets `branch` and `state`, so the next pass
                                // goes back through both switches instead of running a step.
                                branch = -5 ^ ywnjqh.llstbb(354);
                                state = ywnjqh.llstbb(86);
                                continue;
                        }
                        break;
                    default:
                        state = 30;
                        continue;
                }
                // Every phase stored above is masked here, and `branch` and `state` are reset so
                // the next pass reaches the phase switch again through the same two checks.
                phase ^= ywnjqh.llstbb(343);
                branch = ywngpt.qdafes(71);
                state = ywnjqh.llstbb(78);
            }
        }
    }
    #endregion

    #region Z2
    /// <summary>
    /// Entry point to the Stage1 chain. It adds only exception handling around the first stage.
    /// </summary>
    internal static class LicenseCheck
    {
        /// <summary>
        /// Returns whatever the chain returns. `message` is passed on by reference as an out
        /// argument, so any text a stage wrote before throwing is still present in the catch block.
        /// </summary>
        public static bool Verify
        (string value, string context, Assembly assembly, out string message)
        {
            // Assigned first because an out parameter must be set on every path, including the one
            // that throws.
            message = "";
            try
            {
                // The starting seed is a fixed helper value, and Stage1 reduces it further before
                // using it.
                return LicenseCheckStage1.Check
                ((ulong)ywnjqh.llstbb(3294), value, context, assembly, out message);
            }
            catch (Exception ex)
            {
                // Joins the message gathered so far, a separator string and the exception text.
                // `Trim` then strips whitespace from both ends of the joined text.
                LicensingException.Throw
                ((message + ywnjqk.llstbl("", 59145) + ex.Message).Trim());
                // Runs only if `LicensingException.Throw` returns normally. It also lets the catch
                // block end in a throw, which the compiler requires in a method returning `bool`.
                throw new Exception(ywnjqk.llstbl("", 62043));
            }
        }
    }
    #endregion

    #region Z3
    /// <summary>
    /// First stage of its chain. It either forwards to `LicenseCheckStage2` or stops with a
    /// formatted message.
    /// </summary>
    internal static class LicenseCheckStage1
    {
        /// <summary>
        /// The seed is reduced first, then the first loop either forwards at once or ends with the
        /// seed kept or XORed. The second loop then forwards or sets `message` and returns. For
        /// example, a seed of 1000 with a modulus of 300 continues as 100.
        /// </summary>
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            // Holds `string.GetHashCode` of the formatted remainder. That hash is not guaranteed
            // to stay the same across processes or runtimes, so the branch it picks may differ
            // between runs.
            int hashCode = default;
            // A helper value is used as the divisor. If it were 0, this line would throw
            // `DivideByZeroException`, which `Verify` converts into a `LicensingException`.
            seed %= (ulong)ywnjqh.llstbb(3295);
            int branch = ywnjqh.llstbb(88);
            int state = 13;
            bool ready = false;
            // `ready` is the only way out of this loop. Cases set it and then `continue`, so the
            // while condition is tested at once and the trailing reassignments are skipped.
            while (!ready)
            {
                // `state` is masked with `llstbb(307)` at the top of every pass, so the value
                // assigned at the end of a pass only becomes a case after this XOR.
                state ^= ywnjqh.llstbb(307);
                switch (state - 197)
                {
                    case 0:
                        // Inner dispatch on `branch` minus 206. Each case returns, sets `ready`,
                        // or stores a new `branch` that is masked after the switch.
                        switch (branch - 206)
                        {
                            case 0:
                                // A seed at or above `llstbb(3296)` goes on to Stage2 unchanged,
                                // together with the same value, context, assembly and message.
                                if (seed >= (ulong)ywnjqh.llstbb(3296))
                                {
                                    return LicenseCheckStage2.Check(seed, value, context, assembly, out message);
                                }
                                branch = 0;
                                break;
                            case 1:
                                branch = 31;
                                break;
                            case 2:
                                // Remainder test with modulus `llstbb(285)` against bound
                                // `llstbb(29)`. When it passes, the loop ends with the seed left
                                // as reduced.
                                if (seed % (ulong)ywnjqh.llstbb(285) >= (ulong)ywnjqh.llstbb(29))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = ywnjqh.llstbb(1);
                                break;
                            case 3:
                                // The other exit from the loop. The seed is XORed with
                                // `llstbb(3297)`, so the remainder, the forward and the message
                                // below all see the changed value.
                                seed ^= (ulong)ywnjqh.llstbb(3297);
                                ready = true;
                                continue;
                            default:
                                state = 2;
                                continue;
                        }
                        // Reached after any inner case that breaks. `branch` is masked and `state`
                        // reset so the next pass re-enters the inner dispatch.
                        branch ^= ywnjqh.llstbb(308);
                        state = ywnjqh.llstbb(0);
                        break;
                    case 1:
                        state = 3;
                        break;
                    case 2:
                        branch = ywnjqh.llstbb(88);
                        state = 13;
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(308);
                        state = ywnjqh.llstbb(0);
                        break;
                    default:
                        state = ywnjqh.llstbb(0);
                        break;
                }
            }
            // `remainder` feeds only the hash string, while the seed itself is what gets forwarded
            // or formatted.
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3298);
            int phase = ywnjqh.llstbb(7);
            while (true)
            {
                // Like `state` above, `phase` is masked with `llstbb(348)` before each switch.
                phase ^= ywnjqh.llstbb(348);
                switch (phase)
                {
                    case 207:
                        // Counting the char array gives the length of `hashCode.ToString()` plus
                        // the suffix, and a negative hash counts its minus sign, so -12345 adds 6.
                        // When the total reaches `llstbb(7)`, the chain continues with Stage2.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 58899))) >= ywnjqh.llstbb(7))
                        {
                            return LicenseCheckStage2.Check(seed, value, context, assembly, out message);
                        }
                        phase = ywnjqh.llstbb(1);
                        break;
                    case 208:
                        // Formats the remainder with a format string from `ywnjqk.llstbl` and
                        // hashes that text.
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 62179)).GetHashCode();
                        phase = 28;
                        break;
                    case 209:
                        phase = 2;
                        break;
                    case 210:
                        // `message` receives the current seed as the single format argument and is
                        // set before the final return, so the caller sees it.
                        message = string.Format(ywnjqk.llstbl("", 61884), seed);
                        phase = 0;
                        break;
                    case 211:
                        // The result is true only when `llstbb(0)` returns nonzero, and none of
                        // this method's arguments is passed to that call.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywnjqh.llstbb(7);
                        break;
                }
            }
        }
    }
    #endregion

    #region Z4
    /// <summary>
    /// Second stage after Stage1, with the same shape but its own moduli and masks. It forwards to
    /// `ywnhge.rcekvh`.
    /// </summary>
    internal static class LicenseCheckStage2
    {
        /// <summary>
        /// The seed arrives already reduced by Stage1 and is reduced again here. Both forward paths
        /// pass the seed as it stands at that moment, including any XOR.
        /// </summary>
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            int hashCode = default;
            // The second reduction uses modulus `llstbb(3299)`, which differs from Stage1's.
            seed %= (ulong)ywnjqh.llstbb(3299);
            int branch = ywnjqh.llstbb(85);
            int state = 5;
            bool ready = false;
            while (!ready)
            {
                // Here the mask is `llstbb(345)` and the case offset 205. Masks and offsets differ
                // from stage to stage, so selector values can't be copied between stages.
                state ^= ywnjqh.llstbb(345);
                switch (state - 205)
                {
                    case 0:
                        switch (branch - 207)
                        {
                            case 0:
                                // Seeds at or above `llstbb(3300)` leave this stage here for
                                // `ywnhge.rcekvh`.
                                if (seed >= (ulong)ywnjqh.llstbb(3300))
                                {
                                    return ywnhge.rcekvh(seed, value, context, assembly, out message);
                                }
                                branch = 4;
                                break;
                            case 1:
                                // Remainder test with modulus `llstbb(51)` and bound `llstbb(29)`.
                                // Passing it ends the loop with the seed unchanged.
                                if (seed % (ulong)ywnjqh.llstbb(51) >= (ulong)ywnjqh.llstbb(29))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = ywnjqh.llstbb(5);
                                break;
                            case 2:
                                branch = 5;
                                break;
                            case 3:
                                // The XOR with `llstbb(3301)` is applied only on this exit.
                                seed ^= (ulong)ywnjqh.llstbb(3301);
                                ready = true;
                                continue;
                            default:
                                state = ywnjqh.llstbb(85);
                                continue;
                        }
                        branch ^= ywnjqh.llstbb(340);
                        state = ywnjqh.llstbb(82);
                        break;
                    case 1:
                        branch = ywnjqh.llstbb(85);
                        state = 5;
                        break;
                    case 2:
                        state = 26;
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(340);
                        state = ywnjqh.llstbb(82);
                        break;
                    default:
                        state = ywnjqh.llstbb(82);
                        break;
                }
            }
            // The hash input uses modulus `llstbb(3135)`.
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3135);
            int phase = ywnjqh.llstbb(85);
            while (true)
            {
                phase ^= ywnjqh.llstbb(348);
                switch (phase)
                {
                    case 199:
                        // Forwards to `ywnhge.rcekvh` when the hash string plus suffix is at least
                        // `llstbb(7)` characters long.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 57759))) >= ywnjqh.llstbb(7))
                        {
                            return ywnhge.rcekvh(seed, value, context, assembly, out message);
                        }
                        phase = 26;
                        break;
                    case 200:
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 62547)).GetHashCode();
                        phase = 20;
                        break;
                    case 201:
                        // `message` is set here only on the non-forwarding path. On the forwarding
                        // paths the callee assigns it through the out argument.
                        message = string.Format(ywnjqk.llstbl("", 60394), seed);
                        phase = 24;
                        break;
                    case 202:
                        phase = ywnjqh.llstbb(83);
                        break;
                    case 203:
                        // Same result rule as Stage1: true exactly when `llstbb(0)` is nonzero.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywnjqh.llstbb(85);
                        break;
                }
            }
        }
    }
    #endregion

    #region Z5
    /// <summary>
    /// Heads a chain that continues to `LicenseCheckStage5`. Its outer dispatch adds 208 to `state`
    /// and starts from -11.
    /// </summary>
    internal static class LicenseCheckStage4
    {
        /// <summary>
        /// Same pattern as Stage1, with modulus `llstbb(3306)`, threshold `llstbb(3307)`, a
        /// remainder test of `llstbb(3308)` against `llstbb(17)`, and an XOR with `llstbb(3309)`.
        /// </summary>
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            int hashCode = default;
            seed %= (ulong)ywnjqh.llstbb(3306);
            int branch = ywnjqh.llstbb(74);
            int state = -11;
            bool ready = false;
            while (!ready)
            {
                // `state` also takes values from `ywnfsu.kqvtop`, so the path through this loop
                // depends on that helper as well as on `llstbb`.
                state ^= ywnjqh.llstbb(295);
                switch (state + 208)
                {
                    case 0:
                        switch (branch - 198)
                        {
                            case 0:
                                if (seed >= (ulong)ywnjqh.llstbb(3307))
                                {
                                    return LicenseCheckStage5.Check(seed, value, context, assembly, out message);
                                }
                                branch = 12;
                                break;
                            case 1:
                                if (seed % (ulong)ywnjqh.llstbb(3308) >= (ulong)ywnjqh.llstbb(17))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = ywnjqh.llstbb(6);
                                break;
                            case 2:
                                branch = 3;
                                break;
                            case 3:
                                seed ^= (ulong)ywnjqh.llstbb(3309);
                                ready = true;
                                continue;
                            default:
                                state = ywnfsu.kqvtop(69);
                                continue;
                        }
                        branch ^= ywnjqh.llstbb(346);
                        state = ywnfsu.kqvtop(67);
                        break;
                    case 1:
                        branch = ywnjqh.llstbb(74);
                        state = -11;
                        break;
                    case 2:
                        state = -12;
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(346);
                        state = ywnfsu.kqvtop(67);
                        break;
                    default:
                        state = ywnfsu.kqvtop(67);
                        break;
                }
            }
            // Remainder modulus for the hash string is `llstbb(3310)`.
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3310);
            int phase = ywnjqh.llstbb(87);
            while (true)
            {
                phase ^= ywnjqh.llstbb(345);
                switch (phase)
                {
                    case 197:
                        // Case order doesn't decide which step runs first; the masked `phase`
                        // value does.
                        message = string.Format(ywnjqk.llstbl("", 57609), seed);
                        phase = 28;
                        break;
                    case 198:
                        // Inverted form of the length test. Shorter strings go on to set the
                        // message, and longer ones forward to Stage5.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 62542))) < ywnjqh.llstbb(7))
                        {
                            phase = ywnjqh.llstbb(37);
                            break;
                        }
                        return LicenseCheckStage5.Check(seed, value, context, assembly, out message);
                    case 199:
                        phase = 18;
                        break;
                    case 200:
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 59920)).GetHashCode();
                        phase = 19;
                        break;
                    case 201:
                        // Returned only after the message step has run on the non-forwarding path.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywnjqh.llstbb(87);
                        break;
                }
            }
        }
    }
    #endregion

    #region Z6
    /// <summary>
    /// Second stage of its chain after Stage4. It forwards to `LicenseCheckStage6`.
    /// </summary>
    internal static class LicenseCheckStage5
    {
        /// <summary>
        /// The inner dispatch switches on `branch` itself (205 to 208) rather than on an offset,
        /// while the seed handling follows the same pattern.
        /// </summary>
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            int hashCode = default;
            seed %= (ulong)ywnjqh.llstbb(3311);
            int branch = ywnjqh.llstbb(86);
            int state = ywnjqh.llstbb(29);
            bool ready = false;
            while (!ready)
            {
                state ^= ywnjqh.llstbb(345);
                switch (state - 205)
                {
                    case 0:
                        branch = ywnjqh.llstbb(86);
                        state = ywnjqh.llstbb(29);
                        break;
                    case 1:
                        state = 27;
                        break;
                    case 2:
                        switch (branch)
                        {
                            case 205:
                                branch = 31;
                                break;
                            case 206:
                                // Threshold `llstbb(3312)`: seeds at or above it go straight to
                                // Stage6.
                                if (seed >= (ulong)ywnjqh.llstbb(3312))
                                {
                                    return LicenseCheckStage6.Check(seed, value, context, assembly, out message);
                                }
                                branch = 29;
                                break;
                            case 207:
                                // Remainder test with modulus `llstbb(3313)` against bound
                                // `llstbb(6)`.
                                if (seed % (ulong)ywnjqh.llstbb(3313) >= (ulong)ywnjqh.llstbb(6))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = 2;
                                break;
                            case 208:
                                // XOR with `llstbb(3314)` before the second loop, on this exit
                                // only.
                                seed ^= (ulong)ywnjqh.llstbb(3314);
                                ready = true;
                                continue;
                            default:
                                state = 24;
                                continue;
                        }
                        branch ^= ywnjqh.llstbb(344);
                        state = ywnjqh.llstbb(84);
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(344);
                        state = ywnjqh.llstbb(84);
                        break;
                    default:
                        state = ywnjqh.llstbb(84);
                        break;
                }
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3315);
            // The case labels run from -211 to -207 and the stored phases are small negatives.
            // Only the XOR with `llstbb(309)` connects the two.
            int phase = ywnhcq.xkajjv(75);
            while (true)
            {
                phase ^= ywnjqh.llstbb(309);
                switch (phase)
                {
                    case -211:
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 63179)).GetHashCode();
                        phase = -2;
                        break;
                    case -210:
                        message = string.Format(ywnjqk.llstbl("", 62464), seed);
                        phase = -1;
                        break;
                    case -209:
                        phase = -31;
                        break;
                    case -208:
                        // Strings shorter than `llstbb(7)` move on to the message step, and all
                        // others forward to Stage6.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 63294))) < ywnjqh.llstbb(7))
                        {
                            phase = ywngjv.kvmfey(88);
                            break;
                        }
                        return LicenseCheckStage6.Check(seed, value, context, assembly, out message);
                    case -207:
                        // The flag comes from `llstbb(0)` alone, as in the other stages.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywnhcq.xkajjv(75);
                        break;
                }
            }
        }
    }
    #endregion

    #region Z7
    /// <summary>
    /// Third stage of its chain. It forwards to `ywnhgi.niqywl`.
    /// </summary>
    internal static class LicenseCheckStage6
    {
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            int hashCode = default;
            seed %= (ulong)ywnjqh.llstbb(3316);
            int branch = ywnjqh.llstbb(83);
            int state = ywngpt.qdafes(78);
            bool ready = false;
            while (!ready)
            {
                state ^= ywnjqh.llstbb(433);
                switch (state + 211)
                {
                    case 0:
                        switch (branch - 201)
                        {
                            case 0:
                                // In this stage the remainder test (modulus `llstbb(3318)`, bound
                                // `llstbb(8)`) is inner case 0 and the threshold test is case 2.
                                // Which one runs first still depends on the masked `branch`.
                                if (seed % (ulong)ywnjqh.llstbb(3318) >= (ulong)ywnjqh.llstbb(8))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = 30;
                                break;
                            case 1:
                                branch = 24;
                                break;
                            case 2:
                                // Seeds at or above `llstbb(3317)` leave here for `ywnhgi.niqywl`.
                                if (seed >= (ulong)ywnjqh.llstbb(3317))
                                {
                                    return ywnhgi.niqywl(seed, value, context, assembly, out message);
                                }
                                branch = 27;
                                break;
                            case 3:
                                // XOR with `llstbb(3319)`, which the second loop's remainder and
                                // message then see.
                                seed ^= (ulong)ywnjqh.llstbb(3319);
                                ready = true;
                                continue;
                            default:
                                state = -25;
                                continue;
                        }
                        branch ^= ywnjqh.llstbb(344);
                        state = ywngjv.kvmfey(89);
                        break;
                    case 1:
                        branch = ywnjqh.llstbb(83);
                        state = ywngpt.qdafes(78);
                        break;
                    case 2:
                        state = -26;
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(344);
                        state = ywngjv.kvmfey(89);
                        break;
                    default:
                        state = ywngjv.kvmfey(89);
                        break;
                }
            }
            // Remainder modulus for the hash input is `llstbb(2673)`.
            ulong remainder = seed % (ulong)ywnjqh.llstbb(2673);
            int phase = ywnfsu.kqvtop(69);
            while (true)
            {
                phase ^= ywnjqh.llstbb(346);
                switch (phase)
                {
                    case -198:
                        phase = -15;
                        break;
                    case -197:
                        // Short strings continue to the message step, and the rest forward to
                        // `ywnhgi.niqywl` with the seed as it stands.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 63332))) < ywnjqh.llstbb(7))
                        {
                            phase = -10;
                            break;
                        }
                        return ywnhgi.niqywl(seed, value, context, assembly, out message);
                    case -196:
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 63086)).GetHashCode();
                        phase = -16;
                        break;
                    case -195:
                        message = string.Format(ywnjqk.llstbl("", 59881), seed);
                        phase = -11;
                        break;
                    case -194:
                        // Reached only after `message` has been formatted.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywnfsu.kqvtop(69);
                        break;
                }
            }
        }
    }
    #endregion

    #region Z8
    /// <summary>
    /// Heads a chain that runs on to `LicenseCheckStage9` and `LicenseCheckStage10`.
    /// </summary>
    internal static class LicenseCheckStage8
    {
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            int hashCode = default;
            // First reduction with modulus `llstbb(3325)`.
            seed %= (ulong)ywnjqh.llstbb(3325);
            int branch = ywnjqh.llstbb(0);
            int state = ywngpt.qdafes(71);
            bool ready = false;
            while (!ready)
            {
                state ^= ywnjqh.llstbb(354);
                switch (state + 206)
                {
                    case 0:
                        branch = ywnjqh.llstbb(0);
                        state = ywngpt.qdafes(71);
                        break;
                    case 1:
                        state = -2;
                        break;
                    case 2:
                        switch (branch)
                        {
                            case 198:
                                // Uses the same modulus `llstbb(3313)` as Stage5 but a bound of
                                // `llstbb(4)`, so the two tests can disagree for the same seed.
                                if (seed % (ulong)ywnjqh.llstbb(3313) >= (ulong)ywnjqh.llstbb(4))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = ywnjqh.llstbb(1);
                                break;
                            case 199:
                                branch = 15;
                                break;
                            case 200:
                                // Threshold `llstbb(3326)` for forwarding to Stage9.
                                if (seed >= (ulong)ywnjqh.llstbb(3326))
                                {
                                    return LicenseCheckStage9.Check(seed, value, context, assembly, out message);
                                }
                                branch = 14;
                                break;
                            case 201:
                                // XOR with `llstbb(3327)` on this exit.
                                seed ^= (ulong)ywnjqh.llstbb(3327);
                                ready = true;
                                continue;
                            default:
                                state = -1;
                                continue;
                        }
                        branch ^= ywnjqh.llstbb(338);
                        state = ywngpt.qdafes(78);
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(338);
                        state = ywngpt.qdafes(78);
                        break;
                    default:
                        state = ywngpt.qdafes(78);
                        break;
                }
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3328);
            int phase = ywngjv.kvmfey(87);
            while (true)
            {
                phase ^= ywnjqh.llstbb(354);
                switch (phase)
                {
                    case -207:
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 60404)).GetHashCode();
                        phase = -1;
                        break;
                    case -206:
                        // The length test decides between forwarding to Stage9 and formatting the
                        // message.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 57564))) < ywnjqh.llstbb(7))
                        {
                            phase = ywnhcq.xkajjv(68);
                            break;
                        }
                        return LicenseCheckStage9.Check(seed, value, context, assembly, out message);
                    case -205:
                        message = string.Format(ywnjqk.llstbl("", 62408), seed);
                        phase = -8;
                        break;
                    case -204:
                        phase = -7;
                        break;
                    case -203:
                        // Same return rule as the other stages.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywngjv.kvmfey(87);
                        break;
                }
            }
        }
    }
    #endregion

    #region Z9
    /// <summary>
    /// Middle stage of its chain, forwarding to `LicenseCheckStage10`.
    /// </summary>
    internal static class LicenseCheckStage9
    {
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            int hashCode = default;
            seed %= (ulong)ywnjqh.llstbb(3329);
            int branch = ywnjqh.llstbb(89);
            int state = 11;
            bool ready = false;
            while (!ready)
            {
                state ^= ywnjqh.llstbb(307);
                switch (state - 203)
                {
                    case 0:
                        branch = ywnjqh.llstbb(89);
                        state = 11;
                        break;
                    case 1:
                        switch (branch)
                        {
                            case 203:
                                branch = 25;
                                break;
                            case 204:
                                // Remainder test with modulus `llstbb(3331)` against bound
                                // `llstbb(2)`.
                                if (seed % (ulong)ywnjqh.llstbb(3331) >= (ulong)ywnjqh.llstbb(2))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = ywnjqh.llstbb(86);
                                break;
                            case 205:
                                // Seeds at or above `llstbb(3330)` go straight on to Stage10.
                                if (seed >= (ulong)ywnjqh.llstbb(3330))
                                {
                                    return LicenseCheckStage10.Check(seed, value, context, assembly, out message);
                                }
                                branch = 30;
                                break;
                            case 206:
                                // XOR with `llstbb(3332)` before the second loop.
                                seed ^= (ulong)ywnjqh.llstbb(3332);
                                ready = true;
                                continue;
                            default:
                                state = 14;
                                continue;
                        }
                        branch ^= ywnjqh.llstbb(344);
                        state = ywnjqh.llstbb(34);
                        break;
                    case 2:
                        state = ywnjqh.llstbb(8);
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(344);
                        state = ywnjqh.llstbb(34);
                        break;
                    default:
                        state = ywnjqh.llstbb(34);
                        break;
                }
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3333);
            // `phase` starts from `ywnjob.oqeocv` and is masked with `llstbb(296)`, so a third
            // helper class affects this stage's path.
            int phase = ywnjob.oqeocv(123);
            while (true)
            {
                phase ^= ywnjqh.llstbb(296);
                switch (phase)
                {
                    case -201:
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 57617)).GetHashCode();
                        phase = -1;
                        break;
                    case -200:
                        // A hash string shorter than `llstbb(7)` leads to the message step, and
                        // anything else forwards to Stage10.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 59745))) < ywnjqh.llstbb(7))
                        {
                            phase = -3;
                            break;
                        }
                        return LicenseCheckStage10.Check(seed, value, context, assembly, out message);
                    case -199:
                        phase = ywnhcq.xkajjv(68);
                        break;
                    case -198:
                        message = string.Format(ywnjqk.llstbl("", 59756), seed);
                        phase = -4;
                        break;
                    case -197:
                        // The flag depends only on `llstbb(0)`.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywnjob.oqeocv(123);
                        break;
                }
            }
        }
    }
    #endregion

    #region Z10
    /// <summary>
    /// Last stage of its chain. It forwards to `ywnhgm.dqyycu`.
    /// </summary>
    internal static class LicenseCheckStage10
    {
        internal static bool Check
        (ulong seed, string value, string context, Assembly assembly, out string message)
        {
            message = string.Empty;
            int hashCode = default;
            seed %= (ulong)ywnjqh.llstbb(3334);
            int branch = ywnjqh.llstbb(79);
            int state = ywngpt.qdafes(79);
            bool ready = false;
            while (!ready)
            {
                state ^= ywnjqh.llstbb(354);
                switch (state + 199)
                {
                    case 0:
                        branch = ywnjqh.llstbb(79);
                        state = ywngpt.qdafes(79);
                        break;
                    case 1:
                        state = -9;
                        break;
                    case 2:
                        switch (branch)
                        {
                            case 206:
                                branch = 11;
                                break;
                            case 207:
                                // Remainder test with modulus `llstbb(3336)` against bound
                                // `llstbb(5)`.
                                if (seed % (ulong)ywnjqh.llstbb(3336) >= (ulong)ywnjqh.llstbb(5))
                                {
                                    ready = true;
                                    continue;
                                }
                                branch = 20;
                                break;
                            case 208:
                                // Threshold `llstbb(3335)` for leaving to `ywnhgm.dqyycu`.
                                if (seed >= (ulong)ywnjqh.llstbb(3335))
                                {
                                    return ywnhgm.dqyycu(seed, value, context, assembly, out message);
                                }
                                branch = ywnjqh.llstbb(17);
                                break;
                            case 209:
                                // XOR with `llstbb(3337)` on this exit.
                                seed ^= (ulong)ywnjqh.llstbb(3337);
                                ready = true;
                                continue;
                            default:
                                state = -12;
                                continue;
                        }
                        branch ^= ywnjqh.llstbb(307);
                        state = ywnfsu.kqvtop(67);
                        break;
                    case 3:
                        branch ^= ywnjqh.llstbb(307);
                        state = ywnfsu.kqvtop(67);
                        break;
                    default:
                        state = ywnfsu.kqvtop(67);
                        break;
                }
            }
            ulong remainder = seed % (ulong)ywnjqh.llstbb(3338);
            // `phase` starts from `ywngpt.qdafes(72)` and is masked with `llstbb(340)` on every
            // pass.
            int phase = ywngpt.qdafes(72);
            while (true)
            {
                phase ^= ywnjqh.llstbb(340);
                switch (phase)
                {
                    case -199:
                        phase = ywnfsu.kqvtop(73);
                        break;
                    case -198:
                        // Short strings go on to the message step, and the rest forward to
                        // `ywnhgm.dqyycu`.
                        if (Enumerable.Count(Enumerable.ToArray(hashCode.ToString() + ywnjqk.llstbl("", 59302))) < ywnjqh.llstbb(7))
                        {
                            phase = -17;
                            break;
                        }
                        return ywnhgm.dqyycu(seed, value, context, assembly, out message);
                    case -197:
                        // `message` receives the seed, after the reduction and any XOR, as its
                        // single format argument.
                        message = string.Format(ywnjqk.llstbl("", 60791), seed);
                        phase = -23;
                        break;
                    case -196:
                        hashCode = remainder.ToString(ywnjqk.llstbl("", 63288)).GetHashCode();
                        phase = -18;
                        break;
                    case -195:
                        // Final result of the non-forwarding path: true only if `llstbb(0)` is
                        // nonzero.
                        return ywnjqh.llstbb(0) != 0;
                    default:
                        phase = ywngpt.qdafes(72);
                        break;
                }
            }
        }
    }
    #endregion
}

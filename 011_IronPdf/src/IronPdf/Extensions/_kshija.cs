/*
 * Checks a license key by passing a numeric seed through chains of validator classes. Each
 * validator reduces the seed with a modulo and may flip some of its bits with an XOR mask. It then
 * either ends the chain with its own result or hands the seed and the key on to the next
 * validator. LicenseVerifier.Verify starts the SeedValidationStep chain, which runs steps 1 to 5
 * in order and ends in tmkzic.utlnck. KeyValidationStep1 to Step7 each run two small state
 * machines before forwarding: Step1 leads to Step2, Step6 leads to Step7, and the others call
 * tm-prefixed methods. Most divisors, thresholds, masks and strings come from tmless.cilcdv and
 * tmlesr.cilcds calls. The only state kept between calls is KeyValidationStep8's static flag.
 */
using System;
using System.Reflection;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Key validator whose first state machine may leave the seed unchanged, flip its bits, or
    /// forward straight to KeyValidationStep2. Its second machine then either returns a local
    /// result or forwards all inputs to KeyValidationStep2.
    /// </summary>
    internal static class KeyValidationStep1
    {
        /// <summary>
        /// The result is either whether tmless.cilcdv(0) is nonzero or whatever KeyValidationStep2
        /// returns. When the call forwards, message is set by the callee through its own out
        /// parameter.
        /// </summary>
        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            // Assigning message first satisfies the out contract on every exit, including the
            // early return from inside the first loop.
            message = null;
            // hash stays 0 until the second loop's hashing case runs, so a length test that runs
            // before that case sees the text "0".
            int hash = default;
            // After this the seed lies in 0 to m-1, where m is tmless.cilcdv(3779), so the later
            // seed >= threshold test can only pass when the threshold is below m.
            seed %= (ulong)(long)tmless.cilcdv(3779);
            // state picks the inner case and route picks the outer case. Both start from fixed
            // values (cilcdv(78) and 20), and case 0 restores them.
            int state = tmless.cilcdv(78);
            int route = 20;
            // ready is set only by the two inner cases that finish preparing the seed. Forwarding
            // returns from inside the loop without setting it.
            bool ready = false;
            while (!ready)
            {
                // Each pass XORs route with the same mask before the test, so route values 181 to
                // 184 after the XOR select cases 0 to 3, and any other value goes to default.
                route ^= tmless.cilcdv(1212);
                switch (route - 181)
                {
                    // Restarts the machine from its initial state and route.
                    case 0:
                        state = tmless.cilcdv(78);
                        route = 20;
                        continue;
                    // Inner dispatch: states 171 to 174 do the work, and any other state sends
                    // route to 25 with state unchanged.
                    case 1:
                        switch (state)
                        {
                            case 171:
                                // Leaves the loop with the seed untouched when its residue reaches
                                // the limit. Otherwise it moves to state 23, which the XOR below
                                // turns into the next state.
                                if (seed % (ulong)(long)tmless.cilcdv(34) >= (ulong)(long)tmless.cilcdv(71))
                                {
                                    ready = true;
                                    continue;
                                }
                                state = 23;
                                break;
                            case 172:
                                // Forwards at once when the reduced seed reaches the threshold.
                                // This skips the second loop, and message stays null until the
                                // callee sets it.
                                if (seed >= (ulong)(long)tmless.cilcdv(3780))
                                    return KeyValidationStep2.Validate(seed, licenseKey, productName, assembly, out message);
                                state = tmless.cilcdv(76);
                                break;
                            case 173:
                                state = 20;
                                break;
                            case 174:
                                // Flips bits of the seed before leaving the loop, so the remainder
                                // computed after the loop comes from the altered value.
                                seed ^= (ulong)tmless.cilcdv(3781);
                                ready = true;
                                continue;
                            default:
                                route = 25;
                                continue;
                        }
                        // The break paths of states 171 to 173 end here. State is XORed with a
                        // mask and route reset to cilcdv(83), the same update case 3 makes.
                        state ^= tmless.cilcdv(3508);
                        route = tmless.cilcdv(83);
                        continue;
                    // Only redirects route; the effect shows on the next pass after the XOR.
                    case 2:
                        route = 27;
                        continue;
                    case 3:
                        state ^= tmless.cilcdv(3508);
                        route = tmless.cilcdv(83);
                        continue;
                    default:
                        route = tmless.cilcdv(83);
                        continue;
                }
            }

            // Taken after the first loop, so it reflects any XOR applied by state 174.
            ulong remainder = seed % (ulong)(long)tmless.cilcdv(120);
            int step = tmless.cilcdv(85);
            // Second machine: step is XORed with cilcdv(1213) on each pass and matched against
            // cases 172 to 176. Default resets step to its start value, so progress depends on the
            // XOR result landing on a case.
            while (true)
            {
                step ^= tmless.cilcdv(1213);
                switch (step)
                {
                    case 172:
                        step = 30;
                        break;
                    case 173:
                        // The concatenation is always at least one character longer than the
                        // looked-up string, because an int prints as 1 to 11 characters ("0" up to
                        // "-2147483648"). A length below cilcdv(5) keeps the machine running; a
                        // longer one forwards.
                        if (string.Concat(hash.ToString(), tmlesr.cilcds(450300)).Length < tmless.cilcdv(5))
                        {
                            step = 29;
                            break;
                        }
                        // Any message formatted by case 175 is replaced here, because the callee
                        // assigns its own out message.
                        return KeyValidationStep2.Validate(seed, licenseKey, productName, assembly, out message);
                    case 174:
                        // Formats the remainder with a looked-up format string and keeps only the
                        // string's hash code, which feeds the length test in case 173.
                        hash = remainder.ToString(tmlesr.cilcds(450298)).GetHashCode();
                        step = 31;
                        break;
                    case 175:
                        // message embeds the current seed through a composite format string read
                        // from tmlesr.cilcds.
                        message = string.Format(tmlesr.cilcds(450276), seed);
                        step = 2;
                        break;
                    case 176:
                        // Local result: true exactly when tmless.cilcdv(0) returns a nonzero
                        // value.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(85);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Key validator with the same two-machine shape as KeyValidationStep1 but its own divisors,
    /// masks and case numbers. It forwards to tmkzhc.hocvji.
    /// </summary>
    internal static class KeyValidationStep2
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int hash = default;
            // Reduces the incoming seed again. The range left by KeyValidationStep1 shrinks only
            // if this divisor is smaller; otherwise the seed passes through unchanged.
            seed %= (ulong)(long)tmless.cilcdv(3782);
            int state = tmless.cilcdv(86);
            int route = tmless.cilcdv(5);
            bool ready = false;
            while (!ready)
            {
                route ^= tmless.cilcdv(3506);
                // Here the offset is 177, so route values 177 to 180 select cases 0 to 3.
                switch (route - 177)
                {
                    case 0:
                        state = tmless.cilcdv(86);
                        route = tmless.cilcdv(5);
                        continue;
                    case 1:
                        // Only sets route; the state dispatch lives in case 2.
                        route = 5;
                        continue;
                    case 2:
                        // State 173 moves on, 174 forwards when the seed reaches its threshold,
                        // 175 leaves on a large enough residue, and 176 XORs the seed and leaves.
                        switch (state)
                        {
                            case 173:
                                state = tmless.cilcdv(87);
                                break;
                            case 174:
                                if (seed >= (ulong)(long)tmless.cilcdv(3783))
                                    return tmkzhc.hocvji(seed, licenseKey, productName, assembly, out message);
                                state = 28;
                                break;
                            case 175:
                                if (seed % (ulong)(long)tmless.cilcdv(3784) >= (ulong)(long)tmless.cilcdv(71))
                                {
                                    ready = true;
                                    continue;
                                }
                                state = 3;
                                break;
                            case 176:
                                seed ^= (ulong)tmless.cilcdv(3785);
                                ready = true;
                                continue;
                            default:
                                route = 6;
                                continue;
                        }
                        // Shared update for states 173 to 175, matching case 3: XOR the state with
                        // cilcdv(1208) and send route back to cilcdv(1).
                        state ^= tmless.cilcdv(1208);
                        route = tmless.cilcdv(1);
                        continue;
                    case 3:
                        state ^= tmless.cilcdv(1208);
                        route = tmless.cilcdv(1);
                        continue;
                    default:
                        route = tmless.cilcdv(1);
                        continue;
                }
            }

            // Remainder of the possibly XORed seed, used only for the hash below.
            ulong remainder = seed % (ulong)(long)tmless.cilcdv(151);
            int step = tmless.cilcdv(4);
            while (true)
            {
                // Cases 179 to 183: 180 hashes the remainder, 179 formats message, 182 runs the
                // length test that forwards, and 183 returns the local result.
                step ^= tmless.cilcdv(3505);
                switch (step)
                {
                    case 179:
                        message = string.Format(tmlesr.cilcds(450197), seed);
                        step = 1;
                        break;
                    case 180:
                        hash = remainder.ToString(tmlesr.cilcds(450182)).GetHashCode();
                        step = 0;
                        break;
                    case 181:
                        step = 3;
                        break;
                    case 182:
                        // Same rule as in KeyValidationStep1: the hash text plus suffix must reach
                        // cilcdv(5) characters for the call to forward.
                        if (string.Concat(hash.ToString(), tmlesr.cilcds(450176)).Length < tmless.cilcdv(5))
                        {
                            step = 5;
                            break;
                        }
                        // The callee overwrites message, so the text formatted in case 179 does
                        // not survive a forward.
                        return tmkzhc.hocvji(seed, licenseKey, productName, assembly, out message);
                    case 183:
                        // Local result, true only when tmless.cilcdv(0) is nonzero.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(4);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Key validator that forwards to tmkzhg.vcnxqj; the two-machine layout is the same as in the
    /// links before it.
    /// </summary>
    internal static class KeyValidationStep3
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int hash = default;
            // Third modulo reduction; a seed already below cilcdv(3797) is left as it is.
            seed %= (ulong)(long)tmless.cilcdv(3797);
            int state = tmless.cilcdv(87);
            int route = 30;
            bool ready = false;
            while (!ready)
            {
                route ^= tmless.cilcdv(1214);
                // Offset 174: route values 174 to 177 after the XOR select cases 0 to 3.
                switch (route - 174)
                {
                    case 0:
                        state = tmless.cilcdv(87);
                        route = 30;
                        continue;
                    case 1:
                        switch (state)
                        {
                            case 176:
                                // The forward test sits at state 176 here, and the residue exit at
                                // 178.
                                if (seed >= (ulong)(long)tmless.cilcdv(3798))
                                    return tmkzhg.vcnxqj(seed, licenseKey, productName, assembly, out message);
                                state = 28;
                                break;
                            case 177:
                                state = 31;
                                break;
                            case 178:
                                if (seed % (ulong)(long)tmless.cilcdv(3746) >= (ulong)(long)tmless.cilcdv(3))
                                {
                                    ready = true;
                                    continue;
                                }
                                state = tmless.cilcdv(86);
                                break;
                            case 179:
                                // Seed XOR before leaving, so the remainder and message below use
                                // the flipped value.
                                seed ^= (ulong)tmless.cilcdv(3799);
                                ready = true;
                                continue;
                            default:
                                route = 1;
                                continue;
                        }
                        // Common tail of states 176 to 178, identical to case 3.
                        state ^= tmless.cilcdv(1210);
                        route = tmless.cilcdv(0);
                        continue;
                    case 2:
                        route = tmless.cilcdv(88);
                        continue;
                    case 3:
                        state ^= tmless.cilcdv(1210);
                        route = tmless.cilcdv(0);
                        continue;
                    default:
                        route = tmless.cilcdv(0);
                        continue;
                }
            }

            // Computed once, after the first machine has settled the seed.
            ulong remainder = seed % (ulong)(long)tmless.cilcdv(3800);
            int step = tmless.cilcdv(2);
            while (true)
            {
                step ^= tmless.cilcdv(3382);
                switch (step)
                {
                    case 183:
                        // This link forwards when the length reaches cilcdv(5) and otherwise sets
                        // step to 3. It is the same condition as in the earlier links, written the
                        // other way round.
                        if (string.Concat(hash.ToString(), tmlesr.cilcds(450172)).Length >= tmless.cilcdv(5))
                            return tmkzhg.vcnxqj(seed, licenseKey, productName, assembly, out message);
                        step = 3;
                        break;
                    case 184:
                        message = string.Format(tmlesr.cilcds(450148), seed);
                        step = 0;
                        break;
                    case 185:
                        step = tmless.cilcdv(4);
                        break;
                    case 186:
                        // Hashes the formatted remainder. The length test uses only the hash's
                        // decimal text, not its value.
                        hash = remainder.ToString(tmlesr.cilcds(450069)).GetHashCode();
                        step = 12;
                        break;
                    case 187:
                        // Local result when no forward happens.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(2);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Key validator that forwards to tmkzhn.jloxac. Its route values are negative, and some route
    /// updates come from tmleds.phajfu rather than tmless.cilcdv.
    /// </summary>
    internal static class KeyValidationStep4
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int hash = default;
            // Reduces the seed modulo cilcdv(3827) before any branching.
            seed %= (ulong)(long)tmless.cilcdv(3827);
            int state = tmless.cilcdv(7);
            int route = -20;
            bool ready = false;
            while (!ready)
            {
                route ^= tmless.cilcdv(69);
                // route starts at -20 and is offset by +171, so route values -171 to -168 select
                // cases 0 to 3.
                switch (route + 171)
                {
                    case 0:
                        switch (state)
                        {
                            case 176:
                                if (seed % (ulong)(long)tmless.cilcdv(121) >= (ulong)(long)tmless.cilcdv(33))
                                {
                                    ready = true;
                                    continue;
                                }
                                state = tmless.cilcdv(16);
                                break;
                            case 177:
                                // Forwards when the reduced seed reaches cilcdv(3828); otherwise
                                // it moves to state 9, which the XOR below maps to the next state.
                                if (seed >= (ulong)(long)tmless.cilcdv(3828))
                                    return tmkzhn.jloxac(seed, licenseKey, productName, assembly, out message);
                                state = 9;
                                break;
                            case 178:
                                state = 11;
                                break;
                            case 179:
                                // XOR then leave; the flipped seed feeds the remainder and
                                // message.
                                seed ^= (ulong)tmless.cilcdv(3829);
                                ready = true;
                                continue;
                            default:
                                route = -29;
                                continue;
                        }
                        state ^= tmless.cilcdv(3508);
                        // route for the next pass comes from tmleds.phajfu(108), also used by case
                        // 3 and default.
                        route = tmleds.phajfu(108);
                        continue;
                    case 1:
                        route = -30;
                        continue;
                    case 2:
                        state = tmless.cilcdv(7);
                        route = -20;
                        continue;
                    case 3:
                        state ^= tmless.cilcdv(3508);
                        route = tmleds.phajfu(108);
                        continue;
                    default:
                        route = tmleds.phajfu(108);
                        continue;
                }
            }

            // Remainder of the settled seed modulo cilcdv(3078).
            ulong remainder = seed % (ulong)(long)tmless.cilcdv(3078);
            int step = tmless.cilcdv(16);
            while (true)
            {
                step ^= tmless.cilcdv(1218);
                switch (step)
                {
                    case 184:
                        // Forward condition: hash text plus suffix of at least cilcdv(5)
                        // characters; otherwise step becomes 9.
                        if (string.Concat(hash.ToString(), tmlesr.cilcds(450442)).Length >= tmless.cilcdv(5))
                            return tmkzhn.jloxac(seed, licenseKey, productName, assembly, out message);
                        step = 9;
                        break;
                    case 185:
                        message = string.Format(tmlesr.cilcds(450481), seed);
                        step = 12;
                        break;
                    case 186:
                        // Hash of the formatted remainder; hash is otherwise 0.
                        hash = remainder.ToString(tmlesr.cilcds(450466)).GetHashCode();
                        step = 8;
                        break;
                    case 187:
                        step = 11;
                        break;
                    case 188:
                        // Returned only when the second machine reaches case 188.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(16);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Key validator that forwards to tmkzhq.ppxhnc. Its route values come partly from
    /// tmlbjg.hmjdan and tmkxmh.wvujss.bhbmri.
    /// </summary>
    internal static class KeyValidationStep5
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int hash = default;
            // Reduces the seed modulo cilcdv(3837).
            seed %= (ulong)(long)tmless.cilcdv(3837);
            int state = tmless.cilcdv(2);
            int route = -1;
            bool ready = false;
            while (!ready)
            {
                route ^= tmless.cilcdv(3506);
                // Offset +187: route values -187 to -184 select cases 0 to 3.
                switch (route + 187)
                {
                    case 0:
                        switch (state)
                        {
                            case 186:
                                // States 186 to 189: 186 is the residue exit, 187 the threshold
                                // forward, 188 a plain move, and 189 the seed XOR and exit.
                                if (seed % (ulong)(long)tmless.cilcdv(136) >= (ulong)(long)tmless.cilcdv(1))
                                {
                                    ready = true;
                                    continue;
                                }
                                state = 7;
                                break;
                            case 187:
                                if (seed >= (ulong)(long)tmless.cilcdv(3838))
                                    return tmkzhq.ppxhnc(seed, licenseKey, productName, assembly, out message);
                                state = 0;
                                break;
                            case 188:
                                state = 6;
                                break;
                            case 189:
                                seed ^= (ulong)tmless.cilcdv(3839);
                                ready = true;
                                continue;
                            default:
                                route = tmlbjg.hmjdan(94);
                                continue;
                        }
                        // Tail of states 186 to 188: XOR the state with cilcdv(3379) and take the
                        // next route from tmkxmh.wvujss.bhbmri(111).
                        state ^= tmless.cilcdv(3379);
                        route = tmkxmh.wvujss.bhbmri(111);
                        continue;
                    case 1:
                        state = tmless.cilcdv(2);
                        route = -1;
                        continue;
                    case 2:
                        route = -16;
                        continue;
                    case 3:
                        state ^= tmless.cilcdv(3379);
                        route = tmkxmh.wvujss.bhbmri(111);
                        continue;
                    default:
                        route = tmkxmh.wvujss.bhbmri(111);
                        continue;
                }
            }

            ulong remainder = seed % (ulong)(long)tmless.cilcdv(3840);
            // step starts from tmleds.phajfu(117) and the cases are negative (-177 to -173), so
            // the XOR with cilcdv(1213) must give a negative number for any case to run.
            int step = tmleds.phajfu(117);
            while (true)
            {
                step ^= tmless.cilcdv(1213);
                switch (step)
                {
                    case -177:
                        step = -3;
                        break;
                    case -176:
                        message = string.Format(tmlesr.cilcds(450430), seed);
                        step = tmleds.phajfu(108);
                        break;
                    case -175:
                        hash = remainder.ToString(tmlesr.cilcds(450415)).GetHashCode();
                        step = -32;
                        break;
                    case -174:
                        // Stays in the machine while the text is shorter than cilcdv(5), and
                        // forwards otherwise.
                        if (string.Concat(hash.ToString(), tmlesr.cilcds(450409)).Length < tmless.cilcdv(5))
                        {
                            step = -30;
                            break;
                        }
                        return tmkzhq.ppxhnc(seed, licenseKey, productName, assembly, out message);
                    case -173:
                        // Local result, whether tmless.cilcdv(0) is nonzero.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmleds.phajfu(117);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Key validator that hands on to KeyValidationStep7, with negative inner state numbers (-177
    /// to -174).
    /// </summary>
    internal static class KeyValidationStep6
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int hash = default;
            // Reduces the seed modulo cilcdv(3849) before the state machine runs.
            seed %= (ulong)(long)tmless.cilcdv(3849);
            int state = tmleds.phajfu(118);
            int route = 1;
            bool ready = false;
            while (!ready)
            {
                route ^= tmless.cilcdv(1208);
                // Offset 175: route values 175 to 178 select cases 0 to 3.
                switch (route - 175)
                {
                    case 0:
                        switch (state)
                        {
                            case -177:
                                if (seed % (ulong)(long)tmless.cilcdv(3851) >= (ulong)(long)tmless.cilcdv(5))
                                {
                                    ready = true;
                                    continue;
                                }
                                state = -30;
                                break;
                            case -176:
                                // A seed at or above cilcdv(3850) goes straight to
                                // KeyValidationStep7, which reduces it again with its own divisor.
                                if (seed >= (ulong)(long)tmless.cilcdv(3850))
                                    return KeyValidationStep7.Validate(seed, licenseKey, productName, assembly, out message);
                                state = -1;
                                break;
                            case -175:
                                state = tmleds.phajfu(108);
                                break;
                            case -174:
                                // Uses the same mask lookup, cilcdv(3294), as KeyValidationStep7's
                                // seed XOR.
                                seed ^= (ulong)tmless.cilcdv(3294);
                                ready = true;
                                continue;
                            default:
                                route = 3;
                                continue;
                        }
                        state ^= tmless.cilcdv(1218);
                        route = tmless.cilcdv(85);
                        continue;
                    case 1:
                        state = tmleds.phajfu(118);
                        route = 1;
                        continue;
                    case 2:
                        route = tmless.cilcdv(4);
                        continue;
                    case 3:
                        state ^= tmless.cilcdv(1218);
                        route = tmless.cilcdv(85);
                        continue;
                    default:
                        route = tmless.cilcdv(85);
                        continue;
                }
            }

            // Remainder of the settled seed modulo cilcdv(55), used only for the hash.
            ulong remainder = seed % (ulong)(long)tmless.cilcdv(55);
            int step = tmless.cilcdv(86);
            while (true)
            {
                step ^= tmless.cilcdv(1212);
                switch (step)
                {
                    case 174:
                        step = 2;
                        break;
                    case 175:
                        message = string.Format(tmlesr.cilcds(450348), seed);
                        step = tmless.cilcdv(87);
                        break;
                    case 176:
                        // If the text is long enough, all inputs pass to KeyValidationStep7 and
                        // its result is returned unchanged.
                        if (string.Concat(hash.ToString(), tmlesr.cilcds(449756)).Length < tmless.cilcdv(5))
                        {
                            step = 3;
                            break;
                        }
                        return KeyValidationStep7.Validate(seed, licenseKey, productName, assembly, out message);
                    case 177:
                        hash = remainder.ToString(tmlesr.cilcds(449755)).GetHashCode();
                        step = 28;
                        break;
                    case 178:
                        // Local result when the chain stops here.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(86);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Key validator that forwards to tmkzhu.gfcclf. Its initial state comes from
    /// tmlbjg.hmjdan(92).
    /// </summary>
    internal static class KeyValidationStep7
    {
        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            message = null;
            int hash = default;
            // Reduces the seed modulo cilcdv(3852); a smaller incoming seed is unchanged.
            seed %= (ulong)(long)tmless.cilcdv(3852);
            int state = tmlbjg.hmjdan(92);
            int route = -11;
            bool ready = false;
            while (!ready)
            {
                route ^= tmless.cilcdv(3379);
                // Offset +180: route values -180 to -177 select cases 0 to 3.
                switch (route + 180)
                {
                    case 0:
                        switch (state)
                        {
                            case -182:
                                // State -182 is the threshold forward, -181 the residue exit, -180
                                // a plain move, and -179 the XOR and exit.
                                if (seed >= (ulong)(long)tmless.cilcdv(3853))
                                    return tmkzhu.gfcclf(seed, licenseKey, productName, assembly, out message);
                                state = tmlbjg.hmjdan(107);
                                break;
                            case -181:
                                if (seed % (ulong)(long)tmless.cilcdv(3580) >= (ulong)(long)tmless.cilcdv(72))
                                {
                                    ready = true;
                                    continue;
                                }
                                state = -1;
                                break;
                            case -180:
                                state = -2;
                                break;
                            case -179:
                                seed ^= (ulong)tmless.cilcdv(3294);
                                ready = true;
                                continue;
                            default:
                                route = -9;
                                continue;
                        }
                        // Tail for states -182 to -180: XOR the state and take route from
                        // tmkxmh.wvujss.bhbmri(121).
                        state ^= tmless.cilcdv(1213);
                        route = tmkxmh.wvujss.bhbmri(121);
                        continue;
                    case 1:
                        state = tmlbjg.hmjdan(92);
                        route = -11;
                        continue;
                    case 2:
                        route = -12;
                        continue;
                    case 3:
                        state ^= tmless.cilcdv(1213);
                        route = tmkxmh.wvujss.bhbmri(121);
                        continue;
                    default:
                        route = tmkxmh.wvujss.bhbmri(121);
                        continue;
                }
            }

            // Remainder modulo cilcdv(125) of the possibly flipped seed.
            ulong remainder = seed % (ulong)(long)tmless.cilcdv(125);
            int step = tmless.cilcdv(7);
            while (true)
            {
                step ^= tmless.cilcdv(1213);
                switch (step)
                {
                    case 186:
                        hash = remainder.ToString(tmlesr.cilcds(449733)).GetHashCode();
                        step = 15;
                        break;
                    case 187:
                        step = tmless.cilcdv(32);
                        break;
                    case 188:
                        message = string.Format(tmlesr.cilcds(449735), seed);
                        step = 12;
                        break;
                    case 189:
                        // Forwards when the hash text plus suffix reaches cilcdv(5) characters;
                        // otherwise step becomes 14.
                        if (string.Concat(hash.ToString(), tmlesr.cilcds(449776)).Length < tmless.cilcdv(5))
                        {
                            step = 14;
                            break;
                        }
                        return tmkzhu.gfcclf(seed, licenseKey, productName, assembly, out message);
                    case 190:
                        // Local result when no forward happens.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(7);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Key validator that has no state machine. It compares a string built from the seed, key and
    /// product name with the seed's own formatted text, and otherwise defers to tmkzlo.hllkll.
    /// </summary>
    internal static class KeyValidationStep8
    {
        /// <summary>
        /// Static, so it is shared by every call. Validate recomputes it only while it is false, so
        /// once it is true each later call returns success without comparing.
        /// </summary>
        internal static bool LastKeyMatched;

        internal static bool Validate(ulong seed, string licenseKey, string productName, Assembly assembly, out string message)
        {
            // Adds the current millisecond (0 to 999) to the seed. For example, a seed of 1000
            // becomes 1250 at millisecond 250, so calls made in different milliseconds compare
            // different text.
            long shiftedSeed = (long)seed + DateTime.Now.Millisecond;
            seed = (ulong)shiftedSeed;

            // The array length and every index come from lookups. A slot left unassigned is null,
            // and string.Concat treats it as empty.
            string[] parts = new string[tmless.cilcdv(3)];
            parts[tmless.cilcdv(0)] = seed.ToString();
            parts[tmless.cilcdv(2)] = tmlesr.cilcds(449681);
            parts[tmless.cilcdv(4)] = licenseKey;
            parts[tmless.cilcdv(5)] = productName;
            parts[tmless.cilcdv(1)] = tmlesr.cilcds(449683);
            // expected holds the shifted seed, two looked-up strings, the license key and the
            // product name, in the order given by the looked-up indices.
            string expected = string.Concat(parts);

            // Skips the comparison when a previous call has already matched.
            bool previouslyMatched = LastKeyMatched;
            if (!previouslyMatched)
                LastKeyMatched = expected == seed.ToString(tmlesr.cilcds(449668));

            if (LastKeyMatched)
            {
                // On a match, message is the product name plus a looked-up suffix, and the result
                // is whether cilcdv(2) is nonzero.
                message = string.Concat(productName, tmlesr.cilcds(449670));
                return tmless.cilcdv(2) != 0;
            }

            // Without a match, only the key, product name and assembly are passed on; the shifted
            // seed is not, and the callee sets message.
            return tmkzlo.hllkll(licenseKey, productName, assembly, out message);
        }
    }

    /// <summary>
    /// Entry point for the seed chain; it converts any exception thrown during validation into a
    /// licensing exception.
    /// </summary>
    internal static class LicenseVerifier
    {
        /// <summary>
        /// Starts SeedValidationStep1 with a looked-up seed and the license key and returns that
        /// chain's bool.
        /// </summary>
        public static bool Verify(string licenseKey, string productName, Assembly assembly)
        {
            try
            {
                return SeedValidationStep1.Validate((ulong)tmless.cilcdv(3858), licenseKey);
            }
            catch (Exception exception)
            {
                // A null exception message becomes an empty string, so Trim cannot throw.
                string exceptionMessage = exception.Message ?? string.Empty;
                // Passes the trimmed text of the caught exception to LicensingException.Throw.
                LicensingException.Throw(exceptionMessage.Trim());
                // Runs only if LicensingException.Throw returns. It also lets the compiler accept
                // a catch block that produces no value.
                throw new Exception(tmlesr.cilcds(449677));
            }
        }
    }

    /// <summary>
    /// Seed validator: reduce the seed, forward a large seed unchanged, otherwise maybe flip its
    /// bits and run a length test that can end the whole chain.
    /// </summary>
    internal static class SeedValidationStep1
    {
        internal static bool Validate(ulong seed, string licenseKey)
        {
            // Keeps the seed in 0 to cilcdv(3859)-1, so the threshold test below can pass only if
            // the threshold is below that divisor.
            seed = seed % (ulong)(long)tmless.cilcdv(3859);
            // decimal holds every ulong and int exactly, so comparing as decimal gives the same
            // outcome as an integer comparison.
            if ((decimal)seed >= new decimal(tmless.cilcdv(47)))
                return SeedValidationStep2.Validate(seed, licenseKey);

            ulong remainder = seed % (ulong)(long)tmless.cilcdv(37);
            long limit = tmless.cilcdv(93);
            // When the residue falls below the limit, the XOR changes the seed, and with it the
            // check value and the seed passed to the next step.
            if (remainder < (ulong)limit)
                seed ^= (ulong)tmless.cilcdv(3860);

            ulong check = seed % (ulong)(long)tmless.cilcdv(3861);
            // check is formatted, a looked-up suffix is appended, and the length is compared with
            // cilcdv(5). For example, 1 formatted character plus a 2-character suffix gives length
            // 3. A shorter result ends the chain with whether cilcdv(0) is nonzero.
            if (string.Concat(check.ToString(tmlesr.cilcds(449702)), tmlesr.cilcds(449696)).Length < tmless.cilcdv(5))
                return tmless.cilcdv(0) != 0;

            // Otherwise the possibly flipped seed moves on to SeedValidationStep2.
            return SeedValidationStep2.Validate(seed, licenseKey);
        }
    }

    /// <summary>
    /// Second seed validator, with the same shape as SeedValidationStep1 but its own divisors,
    /// limit and mask.
    /// </summary>
    internal static class SeedValidationStep2
    {
        internal static bool Validate(ulong seed, string licenseKey)
        {
            // A seed already below cilcdv(3862) passes through this reduction unchanged.
            seed = seed % (ulong)(long)tmless.cilcdv(3862);
            if ((decimal)seed >= new decimal(tmless.cilcdv(73)))
                return SeedValidationStep3.Validate(seed, licenseKey);

            ulong remainder = seed % (ulong)(long)tmless.cilcdv(142);
            long limit = tmless.cilcdv(4);
            // The limit comes from cilcdv(4); the XOR runs only for residues below it.
            if (remainder < (ulong)limit)
                seed ^= (ulong)tmless.cilcdv(3863);

            ulong check = seed % (ulong)(long)tmless.cilcdv(3864);
            // Same length rule as step 1, with its own format and suffix strings.
            if (string.Concat(check.ToString(tmlesr.cilcds(449619)), tmlesr.cilcds(449629)).Length < tmless.cilcdv(5))
                return tmless.cilcdv(0) != 0;

            return SeedValidationStep3.Validate(seed, licenseKey);
        }
    }

    /// <summary>
    /// Third seed validator; its large-seed branch and its fall-through both lead to
    /// SeedValidationStep4.
    /// </summary>
    internal static class SeedValidationStep3
    {
        internal static bool Validate(ulong seed, string licenseKey)
        {
            seed = seed % (ulong)(long)tmless.cilcdv(3865);
            if ((decimal)seed >= new decimal(tmless.cilcdv(45)))
                return SeedValidationStep4.Validate(seed, licenseKey);

            ulong remainder = seed % (ulong)(long)tmless.cilcdv(81);
            long limit = tmless.cilcdv(1206);
            // Flips the seed only when its residue modulo cilcdv(81) is below cilcdv(1206).
            if (remainder < (ulong)limit)
                seed ^= (ulong)tmless.cilcdv(3866);

            ulong check = seed % (ulong)(long)tmless.cilcdv(3867);
            // A short formatted check ends the chain here, with the same local result as the
            // earlier steps.
            if (string.Concat(check.ToString(tmlesr.cilcds(449608)), tmlesr.cilcds(449610)).Length < tmless.cilcdv(5))
                return tmless.cilcdv(0) != 0;

            return SeedValidationStep4.Validate(seed, licenseKey);
        }
    }

    /// <summary>
    /// Fourth seed validator, passing on to SeedValidationStep5.
    /// </summary>
    internal static class SeedValidationStep4
    {
        internal static bool Validate(ulong seed, string licenseKey)
        {
            seed = seed % (ulong)(long)tmless.cilcdv(3868);
            // The seed reduced modulo cilcdv(3868) goes straight on when it reaches cilcdv(141).
            if ((decimal)seed >= new decimal(tmless.cilcdv(141)))
                return SeedValidationStep5.Validate(seed, licenseKey);

            ulong remainder = seed % (ulong)(long)tmless.cilcdv(3510);
            long limit = tmless.cilcdv(109);
            if (remainder < (ulong)limit)
                seed ^= (ulong)tmless.cilcdv(3869);

            ulong check = seed % (ulong)(long)tmless.cilcdv(3870);
            // Length test on the formatted check of the possibly flipped seed.
            if (string.Concat(check.ToString(tmlesr.cilcds(449636)), tmlesr.cilcds(449638)).Length < tmless.cilcdv(5))
                return tmless.cilcdv(0) != 0;

            return SeedValidationStep5.Validate(seed, licenseKey);
        }
    }

    /// <summary>
    /// Last seed validator: every path not stopped by the length test reaches tmkzic.utlnck with
    /// the seed and key.
    /// </summary>
    internal static class SeedValidationStep5
    {
        internal static bool Validate(ulong seed, string licenseKey)
        {
            seed = seed % (ulong)(long)tmless.cilcdv(3871);
            // A large enough seed skips the XOR and the length test entirely.
            if ((decimal)seed >= new decimal(tmless.cilcdv(153)))
                return tmkzic.utlnck(seed, licenseKey);

            ulong remainder = seed % (ulong)(long)tmless.cilcdv(99);
            long limit = tmless.cilcdv(129);
            // XOR applies only for residues modulo cilcdv(99) below cilcdv(129).
            if (remainder < (ulong)limit)
                seed ^= (ulong)tmless.cilcdv(3872);

            ulong check = seed % (ulong)(long)tmless.cilcdv(3873);
            // The only place this step can return its own result instead of the callee's.
            if (string.Concat(check.ToString(tmlesr.cilcds(449553)), tmlesr.cilcds(449555)).Length < tmless.cilcdv(5))
                return tmless.cilcdv(0) != 0;

            // Hands the final seed, flipped or not, and the key to tmkzic.utlnck, whose result
            // becomes the chain's answer.
            return tmkzic.utlnck(seed, licenseKey);
        }
    }
}

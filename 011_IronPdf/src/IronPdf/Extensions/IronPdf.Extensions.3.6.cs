/*
 * Chains of static checks pass a seed, along with the same key, value and assembly arguments, from
 * one method to the next. Each stage decides whether to forward, stop, or build a message. Most
 * stages first reduce the seed modulo a looked-up divisor, then move through loops whose routes
 * and case selectors come from vswqqf.ymnhmm and similar lookup calls, so the path depends on what
 * those calls return. Stopping stages return the comparison of a looked-up value with zero, and
 * forwarding stages return the next method's result and out message. vswohs.rlytiv is the public
 * entry into the vswoht-to-vswohx chain, and vswohr keeps one static flag across calls.
 */
using System;
using System.Linq;
using IronSoftware.Licenses.Exceptions;

namespace IronPdf.Extensions
{
    static class vswohe
    {
        /// <summary>
        /// Reduces the seed and walks a two-level state machine. It then either hands all arguments
        /// to vswohf.mrvpio or continues to a second loop that can set the message and return. The
        /// out message starts null so every return path leaves it assigned; forwarding replaces it
        /// with the next stage's message.
        /// </summary>
        internal static bool npkenu(ulong seed, string key, string value, System.Reflection.Assembly assembly, out string message)
        {
            // Starts at 0 and is replaced only in the step that hashes the remainder, so the
            // length test sees the text "0" unless that step has already run.
            int hash = default;
            message = null;

            // Keeps the seed below the looked-up divisor; with a divisor of 100, a seed of 1,234
            // becomes 34. The ulong cast makes a negative lookup wrap to a huge divisor, and a
            // zero divisor would make % throw DivideByZeroException.
            seed %= (ulong)vswqqf.ymnhmm(3418);

            // state picks the action inside branch 0 and route picks the branch; both start from
            // lookups, so this code alone does not fix the first branch taken.
            int state = vswofk.qcsore(187);
            int route = -128;

            while (true)
            {
                // route is XORed on every pass, so a branch repeats only if an action sets route
                // back to the right value.
                route ^= vswqqf.ymnhmm(302);
                int branch = route + 196;

                if (branch == 0)
                {
                    int choice = state + 195;
                    // Choices 0 and 1 can leave the loop, by break or by forwarding; choice 2 only
                    // moves state; choice 3 alters the seed before breaking, so the second loop
                    // then works on the altered seed.
                    if (choice == 0)
                    {
                        if (seed % (ulong)vswqqf.ymnhmm(3420) >= (ulong)vswqqf.ymnhmm(17))
                            break;
                        state = -3;
                    }
                    else if (choice == 1)
                    {
                        // Large enough seeds skip the rest of this stage and pass straight to the
                        // next one, which supplies its own result and message.
                        if (seed >= (ulong)vswqqf.ymnhmm(3419))
                            return vswohf.mrvpio(seed, key, value, assembly, out message);
                        state = -128;
                    }
                    else if (choice == 2)
                    {
                        state = -126;
                    }
                    else if (choice == 3)
                    {
                        // XOR can raise or lower the seed, so the remainder and the formatted
                        // message below reflect this altered value rather than the reduced one.
                        seed ^= (ulong)vswqqf.ymnhmm(3421);
                        break;
                    }
                    else
                    {
                        route = -126;
                        continue;
                    }
                }
                else if (branch == 1)
                {
                    // Resets both selectors to their entry values, restarting the walk from the
                    // beginning.
                    state = vswofk.qcsore(187);
                    route = -128;
                    continue;
                }
                else if (branch == 2)
                {
                    // Branch 2 only reloads route from a lookup and loops again without touching
                    // state.
                    route = vswotd.jbwyvp(203);
                    continue;
                }
                else if (branch != 3)
                {
                    route = vswofk.qcsore(187);
                    continue;
                }

                // Branch 3 falls through to here: mixing state makes branch 0 pick a different
                // choice next time, and route is reset from the same lookup the default branch
                // uses.
                state ^= vswqqf.ymnhmm(284);
                route = vswofk.qcsore(187);
            }

            // Computed once from the seed as it leaves the first loop; the hash step formats this
            // value, not the seed itself.
            ulong remainder = seed % (ulong)vswqqf.ymnhmm(3422);
            int step = vswqqf.ymnhmm(69);

            while (true)
            {
                // step is XORed with the same lookup on each pass, so the case reached depends on
                // the value the previous case stored; an unmatched value restarts from the initial
                // step.
                step ^= vswqqf.ymnhmm(285);

                switch (step)
                {
                    case 193:
                        // Counts the characters of the hash digits joined with a lookup string,
                        // since a string enumerates as chars. At or above the threshold, control
                        // moves to the next stage instead of continuing here. With hash still 0,
                        // the digits add exactly one character.
                        if (Enumerable.ToArray(string.Concat(hash.ToString(), vswqqi.ymnhmw("", 59721))).Count() >= vswqqf.ymnhmm(7))
                            return vswohf.mrvpio(seed, key, value, assembly, out message);
                        step = vswqqf.ymnhmm(201);
                        break;
                    case 194:
                        step = 121;
                        break;
                    case 195:
                        // string.GetHashCode is not guaranteed to be the same across processes or
                        // runtimes, and a negative hash adds a minus sign to its text. The digit
                        // count, and so the length test, can therefore vary between runs.
                        hash = remainder.ToString(vswqqi.ymnhmw("", 60617)).GetHashCode();
                        step = 122;
                        break;
                    case 196:
                        // Puts the seed into the out message; a later case may still forward, and
                        // forwarding overwrites this message.
                        message = string.Format(vswqqi.ymnhmw("", 61857), seed);
                        step = 126;
                        break;
                    case 197:
                        // Ends the chain here with the comparison of a looked-up value with zero;
                        // message keeps whatever an earlier case set, or stays null.
                        return vswqqf.ymnhmm(0) != 0;
                    default:
                        step = vswqqf.ymnhmm(69);
                        break;
                }
            }
        }


    }
    static class vswohf
    {
        /// <summary>
        /// Same two-loop shape as vswohe.npkenu, with its own divisors and selector lookups, and it
        /// forwards to vswohg.tpxejp. The seed arrives already reduced and is reduced again, so
        /// along the chain it only shrinks or changes through XOR.
        /// </summary>
        internal static bool mrvpio(ulong seed, string key, string value, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default;
            message = null;

            seed %= (ulong)vswqqf.ymnhmm(3423);

            int state = vswqnz.fdexvz(92);
            int route = 12;

            while (true)
            {
                route ^= vswqqf.ymnhmm(299);
                int branch = route - 202;

                if (branch == 0)
                {
                    int choice = state + 191;
                    if (choice == 0)
                    {
                        // Tests the seed's remainder by a second divisor, not the seed itself, so
                        // this break depends only on the low part of the seed.
                        if (seed % (ulong)vswqqf.ymnhmm(2567) >= (ulong)vswqqf.ymnhmm(8))
                            break;
                        state = -6;
                    }
                    else if (choice == 1)
                    {
                        state = -4;
                    }
                    else if (choice == 2)
                    {
                        if (seed >= (ulong)vswqqf.ymnhmm(3424))
                            return vswohg.tpxejp(seed, key, value, assembly, out message);
                        state = vswnqy.ldxurm(84);
                    }
                    else if (choice == 3)
                    {
                        // Only this choice changes the seed before the second loop runs.
                        seed ^= (ulong)vswqqf.ymnhmm(3425);
                        break;
                    }
                    else
                    {
                        route = vswqqf.ymnhmm(17);
                        continue;
                    }
                }
                else if (branch == 1)
                {
                    state = vswqnz.fdexvz(92);
                    route = 12;
                    continue;
                }
                else if (branch == 2)
                {
                    route = 13;
                    continue;
                }
                else if (branch != 3)
                {
                    route = vswqqf.ymnhmm(4);
                    continue;
                }

                state ^= vswqqf.ymnhmm(301);
                route = vswqqf.ymnhmm(4);
            }

            ulong remainder = seed % (ulong)vswqqf.ymnhmm(3426);
            int step = vswqqf.ymnhmm(68);

            while (true)
            {
                // The cases here are 194 to 198, unlike the previous stage, so the initial step,
                // the XOR lookup and the literal next steps must be kept consistent when any of
                // them is edited.
                step ^= vswqqf.ymnhmm(301);

                switch (step)
                {
                    case 194:
                        message = string.Format(vswqqi.ymnhmw("", 61447), seed);
                        step = 120;
                        break;
                    case 195:
                        hash = remainder.ToString(vswqqi.ymnhmw("", 59517)).GetHashCode();
                        step = 123;
                        break;
                    case 196:
                        step = 122;
                        break;
                    case 197:
                        // Forwards to vswohg.tpxejp with the seed as it now stands, including any
                        // XOR applied in choice 3.
                        if (Enumerable.ToArray(string.Concat(hash.ToString(), vswqqi.ymnhmw("", 60443))).Count() >= vswqqf.ymnhmm(7))
                            return vswohg.tpxejp(seed, key, value, assembly, out message);
                        step = 124;
                        break;
                    case 198:
                        return vswqqf.ymnhmm(0) != 0;
                    default:
                        step = vswqqf.ymnhmm(68);
                        break;
                }
            }
        }


    }
    static class vswohg
    {
        /// <summary>
        /// Third stage of the chain begun in vswohe and forwards to vswohh.phaqrv. It tests state
        /// directly against -200 to -197 rather than an offset choice, and its reset sits in branch
        /// 0 instead of branch 1.
        /// </summary>
        internal static bool tpxejp(ulong seed, string key, string value, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default;
            message = null;

            seed %= (ulong)vswqqf.ymnhmm(3427);

            int state = vswlvw.mfxues(77);
            int route = vswnjt.erbdvs(71);

            while (true)
            {
                route ^= vswqqf.ymnhmm(302);
                int branch = route + 188;

                if (branch == 0)
                {
                    state = vswlvw.mfxues(77);
                    route = vswnjt.erbdvs(71);
                    continue;
                }
                else if (branch == 1)
                {
                    // A state outside -200 to -197 sets route to -5 and retries branch selection
                    // instead of acting.
                    if (state == -200)
                    {
                        if (seed >= (ulong)vswqqf.ymnhmm(3428))
                            return vswohh.phaqrv(seed, key, value, assembly, out message);
                        state = -16;
                    }
                    else if (state == -199)
                    {
                        state = -13;
                    }
                    else if (state == -198)
                    {
                        if (seed % (ulong)vswqqf.ymnhmm(3429) >= (ulong)vswqqf.ymnhmm(35))
                            break;
                        // The next state comes from vswnjt.erbdvs rather than a literal, so which
                        // action follows depends on that lookup.
                        state = vswnjt.erbdvs(79);
                    }
                    else if (state == -197)
                    {
                        // Alters the seed and leaves the loop, so the remainder and message below
                        // use the XORed value.
                        seed ^= (ulong)vswqqf.ymnhmm(3430);
                        break;
                    }
                    else
                    {
                        route = -5;
                        continue;
                    }
                }
                else if (branch == 2)
                {
                    route = -7;
                    continue;
                }
                else if (branch != 3)
                {
                    route = vswqnz.fdexvz(108);
                    continue;
                }

                state ^= vswqqf.ymnhmm(351);
                route = vswqnz.fdexvz(108);
            }

            ulong remainder = seed % (ulong)vswqqf.ymnhmm(20);
            int step = vswqqf.ymnhmm(69);

            while (true)
            {
                step ^= vswqqf.ymnhmm(302);

                switch (step)
                {
                    case 196:
                        // The same length rule as the earlier stages decides between forwarding
                        // and falling through to the cases below.
                        if (Enumerable.ToArray(string.Concat(hash.ToString(), vswqqi.ymnhmw("", 61028))).Count() >= vswqqf.ymnhmm(7))
                            return vswohh.phaqrv(seed, key, value, assembly, out message);
                        step = 121;
                        break;
                    case 197:
                        step = vswqqf.ymnhmm(202);
                        break;
                    case 198:
                        message = string.Format(vswqqi.ymnhmw("", 62610), seed);
                        step = 119;
                        break;
                    case 199:
                        hash = remainder.ToString(vswqqi.ymnhmw("", 62798)).GetHashCode();
                        step = 123;
                        break;
                    case 200:
                        return vswqqf.ymnhmm(0) != 0;
                    default:
                        step = vswqqf.ymnhmm(69);
                        break;
                }
            }
        }


    }
    static class vswohi
    {
        /// <summary>
        /// Same two-loop pattern, with offsets 199 and 197, but it forwards to vswohj.jpmvbk rather
        /// than into the vswohg chain.
        /// </summary>
        internal static bool rimets(ulong seed, string key, string value, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default;
            message = null;

            seed %= (ulong)vswqqf.ymnhmm(3435);

            int state = vswnjt.erbdvs(78);
            int route = 118;

            while (true)
            {
                route ^= vswqqf.ymnhmm(295);
                int branch = route - 199;

                if (branch == 0)
                {
                    int choice = state + 197;
                    if (choice == 0)
                    {
                        state = -1;
                    }
                    else if (choice == 1)
                    {
                        // If the remainder test fails, state becomes -6. Then choice is -6 + 197 =
                        // 191, outside 0 to 3, so the next branch 0 visit sets route to 116
                        // instead of acting, until branch 3 remixes state or branch 1 resets it.
                        if (seed % (ulong)vswqqf.ymnhmm(121) >= (ulong)vswqqf.ymnhmm(5))
                            break;
                        state = -6;
                    }
                    else if (choice == 2)
                    {
                        if (seed >= (ulong)vswqqf.ymnhmm(3436))
                            return vswohj.jpmvbk(seed, key, value, assembly, out message);
                        state = -8;
                    }
                    else if (choice == 3)
                    {
                        seed ^= (ulong)vswqqf.ymnhmm(3437);
                        break;
                    }
                    else
                    {
                        route = 116;
                        continue;
                    }
                }
                else if (branch == 1)
                {
                    state = vswnjt.erbdvs(78);
                    route = 118;
                    continue;
                }
                else if (branch == 2)
                {
                    route = 117;
                    continue;
                }
                else if (branch != 3)
                {
                    route = vswqqf.ymnhmm(66);
                    continue;
                }

                state ^= vswqqf.ymnhmm(340);
                route = vswqqf.ymnhmm(66);
            }

            ulong remainder = seed % (ulong)vswqqf.ymnhmm(2694);
            // step starts from ymnhmm(0), the same lookup that the final return compares with
            // zero.
            int step = vswqqf.ymnhmm(0);

            while (true)
            {
                step ^= vswqqf.ymnhmm(299);

                switch (step)
                {
                    case 190:
                        // Forwarding here passes on the seed including any XOR from choice 3 in
                        // the first loop.
                        if (Enumerable.ToArray(string.Concat(hash.ToString(), vswqqi.ymnhmw("", 57349))).Count() >= vswqqf.ymnhmm(7))
                            return vswohj.jpmvbk(seed, key, value, assembly, out message);
                        step = 1;
                        break;
                    case 191:
                        step = 126;
                        break;
                    case 192:
                        message = string.Format(vswqqi.ymnhmw("", 61498), seed);
                        step = 3;
                        break;
                    case 193:
                        hash = remainder.ToString(vswqqi.ymnhmw("", 57746)).GetHashCode();
                        step = vswqqf.ymnhmm(201);
                        break;
                    case 194:
                        return vswqqf.ymnhmm(0) != 0;
                    default:
                        step = vswqqf.ymnhmm(0);
                        break;
                }
            }
        }
    }
    static class vswoho
    {
        /// <summary>
        /// Starts another chain, which forwards to vswohp.rnwyqw. Here branch 2 holds the state
        /// actions, branch 1 only reloads route, and branch 0 resets both selectors.
        /// </summary>
        internal static bool waxtui(ulong seed, string key, string value, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default;
            message = null;

            seed %= (ulong)vswqqf.ymnhmm(3457);

            int state = vswqnz.fdexvz(92);
            int route = -5;

            while (true)
            {
                route ^= vswqqf.ymnhmm(297);
                int branch = route + 199;

                if (branch == 0)
                {
                    state = vswqnz.fdexvz(92);
                    route = -5;
                    continue;
                }
                else if (branch == 1)
                {
                    route = vswqnz.fdexvz(92);
                    continue;
                }
                else if (branch == 2)
                {
                    // States -195 to -192 act: -195 may forward, -194 may break on the remainder
                    // test, -193 only moves state, and -192 alters the seed before breaking.
                    if (state == -195)
                    {
                        if (seed >= (ulong)vswqqf.ymnhmm(3458))
                            return vswohp.rnwyqw(seed, key, value, assembly, out message);
                        state = vswnjt.erbdvs(68);
                    }
                    else if (state == -194)
                    {
                        if (seed % (ulong)vswqqf.ymnhmm(3459) >= (ulong)vswqqf.ymnhmm(7))
                            break;
                        state = -128;
                    }
                    else if (state == -193)
                    {
                        state = -1;
                    }
                    else if (state == -192)
                    {
                        seed ^= (ulong)vswqqf.ymnhmm(2909);
                        break;
                    }
                    else
                    {
                        // Any other state sets route to -2 and retries branch selection without
                        // acting.
                        route = -2;
                        continue;
                    }
                }
                else if (branch != 3)
                {
                    route = vswnqy.ldxurm(87);
                    continue;
                }

                state ^= vswqqf.ymnhmm(229);
                route = vswnqy.ldxurm(87);
            }

            ulong remainder = seed % (ulong)vswqqf.ymnhmm(58);
            // The case labels in this loop are negative, -193 to -189, so the XOR result must be
            // negative to match any of them; anything else falls to default and restarts.
            int step = vswnqy.ldxurm(93);

            while (true)
            {
                step ^= vswqqf.ymnhmm(347);

                switch (step)
                {
                    // Hashes the remainder text, so a later visit to case -190 measures this hash
                    // instead of 0.
                    case -193:
                        hash = remainder.ToString(vswqqi.ymnhmw("", 59817)).GetHashCode();
                        step = -119;
                        break;
                    case -192:
                        step = -117;
                        break;
                    case -191:
                        message = string.Format(vswqqi.ymnhmw("", 59227), seed);
                        step = -120;
                        break;
                    case -190:
                        if (Enumerable.ToArray(string.Concat(hash.ToString(), vswqqi.ymnhmw("", 61630))).Count() >= vswqqf.ymnhmm(7))
                            return vswohp.rnwyqw(seed, key, value, assembly, out message);
                        step = -118;
                        break;
                    case -189:
                        return vswqqf.ymnhmm(0) != 0;
                    default:
                        step = vswnqy.ldxurm(93);
                        break;
                }
            }
        }


    }
    static class vswohp
    {
        /// <summary>
        /// Follows vswoho.waxtui and forwards to vswohq.gpjmyu. Here choice is state - 198, so only
        /// states 198 to 201 select an action.
        /// </summary>
        internal static bool rnwyqw(ulong seed, string key, string value, System.Reflection.Assembly assembly, out string message)
        {
            int hash = default;
            message = null;

            seed %= (ulong)vswqqf.ymnhmm(3460);

            int state = vswqqf.ymnhmm(187);
            int route = -113;

            while (true)
            {
                route ^= vswqqf.ymnhmm(351);
                int branch = route + 190;

                if (branch == 0)
                {
                    int choice = state - 198;
                    if (choice == 0)
                    {
                        if (seed % (ulong)vswqqf.ymnhmm(3187) >= (ulong)vswqqf.ymnhmm(73))
                            break;
                        // State 118 is outside 198 to 201, so the next branch 0 visit sends route
                        // through vswotd.jbwyvp until branch 3 remixes state.
                        state = 118;
                    }
                    else if (choice == 1)
                    {
                        state = vswqqf.ymnhmm(69);
                    }
                    else if (choice == 2)
                    {
                        if (seed >= (ulong)vswqqf.ymnhmm(3461))
                            return vswohq.gpjmyu(seed, key, value, assembly, out message);
                        state = 121;
                    }
                    else if (choice == 3)
                    {
                        // Uses the same XOR lookup, ymnhmm(2909), as vswoho's state -192, so both
                        // stages alter the seed by the same value when taken.
                        seed ^= (ulong)vswqqf.ymnhmm(2909);
                        break;
                    }
                    else
                    {
                        route = vswotd.jbwyvp(181);
                        continue;
                    }
                }
                else if (branch == 1)
                {
                    route = -119;
                    continue;
                }
                else if (branch == 2)
                {
                    state = vswqqf.ymnhmm(187);
                    route = -113;
                    continue;
                }
                else if (branch != 3)
                {
                    route = vswotd.jbwyvp(199);
                    continue;
                }

                state ^= vswqqf.ymnhmm(302);
                route = vswotd.jbwyvp(199);
            }

            ulong remainder = seed % (ulong)vswqqf.ymnhmm(125);
            int step = vswqqf.ymnhmm(73);

            while (true)
            {
                step ^= vswqqf.ymnhmm(351);

                switch (step)
                {
                    case 196:

                        if (Enumerable.ToArray(string.Concat(hash.ToString(), vswqqi.ymnhmw("", 61951))).Count() >= vswqqf.ymnhmm(7))
                            return vswohq.gpjmyu(seed, key, value, assembly, out message);

                        step = 13;
                        break;

                    case 197:
                        step = vswqqf.ymnhmm(44);
                        break;

                    case 198:
                        hash = remainder.ToString(vswqqi.ymnhmw("", 62122)).GetHashCode();
                        step = 14;
                        break;

                    case 199:
                        message = string.Format(vswqqi.ymnhmw("", 59628), seed);
                        step = 2;
                        break;

                    case 200:
                        return vswqqf.ymnhmm(0) != 0;

                    default:
                        step = vswqqf.ymnhmm(73);
                        break;
                }
            }
        }
    }
    static class vswohr
    {
        /// <summary>
        /// Process-wide flag; nothing shown clears it, so once set, every later call takes the
        /// early return without reaching vswolk.umsgli.
        /// </summary>
        internal static bool ldlhnc;

        /// <summary>
        /// Does not reduce the seed by modulo. It offsets the seed by the clock, builds a string
        /// from the seed, key and value, and compares that string with the seed formatted by a
        /// lookup string.
        /// </summary>
        internal static bool ccmiwv(ulong seed, string key, string value, System.Reflection.Assembly assembly, out string message)
        {
            // DateTime.Now.Millisecond is 0 to 999, so a seed of 5,000 read at millisecond 250
            // becomes 5,250. A seed above long.MaxValue turns negative in the long cast and wraps
            // back on the ulong cast in an unchecked context.
            long shifted = (long)seed + System.DateTime.Now.Millisecond;
            seed = (ulong)shifted;

            // Slot indexes come from lookups, and unassigned slots stay null, which string.Concat
            // treats as empty. At most five parts contribute, in index order, and fewer if two
            // lookups give the same index.
            string[] parts = new string[vswqqf.ymnhmm(29)];
            parts[vswqqf.ymnhmm(0)] = seed.ToString();
            parts[vswqqf.ymnhmm(1)] = vswqqi.ymnhmw("", 58967);
            parts[vswqqf.ymnhmm(6)] = key;
            parts[vswqqf.ymnhmm(7)] = value;
            parts[vswqqf.ymnhmm(2)] = vswqqi.ymnhmw("", 63727);
            string combined = string.Concat(parts);

            // The comparison runs only while the flag is unset, but the string above is still
            // built on every call.
            if (!ldlhnc)
                ldlhnc = combined == seed.ToString(vswqqi.ymnhmw("", 59053));

            if (ldlhnc)
            {
                // The message is value followed by a lookup string; key and assembly play no part
                // on this path.
                message = string.Concat(value, vswqqi.ymnhmw("", 57579));
                return vswqqf.ymnhmm(1) != 0;
            }

            // Without the flag, both the result and the message come entirely from vswolk.umsgli.
            return vswolk.umsgli(key, value, assembly, out message);
        }

    }
    static class vswohs
    {
        /// <summary>
        /// Public entry to the vswoht chain; the result is whatever the chain returns for a fixed
        /// starting seed and the given key.
        /// </summary>
        public static bool rlytiv(string key, string value, System.Reflection.Assembly assembly)
        {
            try
            {
                return vswoht.suifgm((ulong)vswqqf.ymnhmm(3466), key);
            }
            catch (Exception e)
            {
                string message = e.Message;
                // An exception type can override Message to return null, so null is replaced with
                // an empty string before Trim is called.
                if (message == null)
                {
                    message = "";
                }
                LicensingException.Throw(message.Trim());
                // Reached only if LicensingException.Throw returns; it also keeps the catch block
                // from ending without a return or a throw, which C# would reject.
                throw new Exception(vswqqi.ymnhmw("", 59325));
            }
        }
    }
    static class vswoht
    {
        /// <summary>
        /// First of a chain of similar checks ending at vswohx.vjoqwv. Each check reduces the seed;
        /// only below a threshold may it XOR the seed and return early, otherwise it passes the
        /// reduced seed on.
        /// </summary>
        internal static bool suifgm(ulong seed, string key)
        {
            var remainder = seed % (ulong)vswqqf.ymnhmm(3467);
            seed = remainder;

            // Casting to decimal lets a ulong be compared with an int lookup. C# rejects a direct
            // ulong-to-int comparison with a non-constant int, and decimal holds every ulong value
            // exactly.
            var small = (decimal)seed < vswqqf.ymnhmm(50);

            if (small)
            {
                var check = seed % (ulong)vswqqf.ymnhmm(38);
                long limit = vswqqf.ymnhmm(94);

                // The XOR happens only when the low remainder is under the limit, and its result
                // is carried into the next stage even when this one does not return.
                if (check < (ulong)limit)
                    seed ^= (ulong)vswqqf.ymnhmm(3468);

                var hash = seed % (ulong)vswqqf.ymnhmm(3469);

                // The count is the length of the formatted hash plus the lookup suffix; a short
                // result ends the chain here with ymnhmm(0) compared with zero.
                if (Enumerable.ToArray(string.Concat(hash.ToString(vswqqi.ymnhmw("", 60213)), vswqqi.ymnhmw("", 62379))).Count() < vswqqf.ymnhmm(7))
                    return vswqqf.ymnhmm(0) != 0;
            }

            // Seeds at or above the threshold skip the checks and go straight on with the reduced
            // value.
            return vswohu.akmwtz(seed, key);

        }
    }
    static class vswohu
    {
        /// <summary>
        /// Same pattern as vswoht.suifgm, with its own divisor, threshold and XOR lookups, and it
        /// forwards to vswohv.cxunog.
        /// </summary>
        internal static bool akmwtz(ulong seed, string key)
        {
            var remainder = seed % (ulong)vswqqf.ymnhmm(3470);
            seed = remainder;

            var small = (decimal)seed < vswqqf.ymnhmm(74);

            if (small)
            {
                var check = seed % (ulong)vswqqf.ymnhmm(142);
                long limit = vswqqf.ymnhmm(6);

                if (check < (ulong)limit)
                    seed ^= (ulong)vswqqf.ymnhmm(3471);

                var hash = seed % (ulong)vswqqf.ymnhmm(3472);

                if (Enumerable.ToArray(string.Concat(hash.ToString(vswqqi.ymnhmw("", 60175)), vswqqi.ymnhmw("", 61713))).Count() < vswqqf.ymnhmm(7))
                    return vswqqf.ymnhmm(0) != 0;
            }

            return vswohv.cxunog(seed, key);

        }
    }
    static class vswohv
    {
        /// <summary>
        /// Same pattern again, forwarding to vswohw.rxppmj; the seed it receives may already carry
        /// XORs from earlier stages.
        /// </summary>
        internal static bool cxunog(ulong seed, string key)
        {
            var remainder = seed % (ulong)vswqqf.ymnhmm(3473);
            seed = remainder;

            var small = (decimal)seed < vswqqf.ymnhmm(48);

            if (small)
            {
                var check = seed % (ulong)vswqqf.ymnhmm(82);
                long limit = vswqqf.ymnhmm(253);

                if (check < (ulong)limit)
                    seed ^= (ulong)vswqqf.ymnhmm(3474);

                var hash = seed % (ulong)vswqqf.ymnhmm(3475);

                if (Enumerable.ToArray(string.Concat(hash.ToString(vswqqi.ymnhmw("", 62605)), vswqqi.ymnhmw("", 58189))).Count() < vswqqf.ymnhmm(7))
                    return vswqqf.ymnhmm(0) != 0;
            }

            return vswohw.rxppmj(seed, key);

        }
    }
    static class vswohw
    {
        /// <summary>
        /// Last stage of this chain in the document; it forwards to vswohx.vjoqwv, which alone
        /// decides the result for seeds that pass every stage.
        /// </summary>
        internal static bool rxppmj(ulong seed, string key)
        {
            var remainder = seed % (ulong)vswqqf.ymnhmm(3476);
            seed = remainder;

            var small = (decimal)seed < vswqqf.ymnhmm(141);

            if (small)
            {
                var check = seed % (ulong)vswqqf.ymnhmm(341);
                long limit = vswqqf.ymnhmm(109);

                if (check < (ulong)limit)
                    seed ^= (ulong)vswqqf.ymnhmm(3477);

                var hash = seed % (ulong)vswqqf.ymnhmm(3478);

                if (Enumerable.ToArray(string.Concat(hash.ToString(vswqqi.ymnhmw("", 57871)), vswqqi.ymnhmw("", 61283))).Count() < vswqqf.ymnhmm(7))
                    return vswqqf.ymnhmm(0) != 0;
            }

            return vswohx.vjoqwv(seed, key);

        }
    }
}

/*
 * Ten methods, one in each internal class, share one signature and one two-phase pattern, and they
 * are chained by handing the same arguments forward: xiexou leads to wdubap, then qikqwr, then
 * tmkziz.dbbamu; xqwpad, ngsile and jtfkrg lead to tmkzjd.bnymoc; mpgxps and ehmaxx lead to
 * tmkzjh.mjgojg; ugnutv leads to tmkzjj.khgoqd; and bdhqif leads to tmkzjl.guiqno. Each method
 * clears message and takes a remainder of seed. It then runs a loop that XORs an integer state
 * with a lookup value and switches on the result. That loop either returns the next method's
 * answer or exits, sometimes after XORing seed. A second loop, steered the same way, takes another
 * remainder of seed, hashes its formatted text and may write message from a format string and
 * seed. It then returns either the next method's answer or whether tmless.cilcdv(0) is nonzero;
 * the path taken depends entirely on what the lookup calls return, and nothing is shared between
 * calls beyond the arguments.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds xiexou, the first link of the chain that runs through tmkzix.wdubap and tmkziy.qikqwr.
    /// </summary>
    internal static class tmkziw
    {

        /// <summary>
        /// Ends in one of three ways: it returns tmkzix.wdubap's answer from the first loop,
        /// returns it from the length check, or returns tmless.cilcdv(0) != 0; first, second and
        /// assembly are never read here, only passed on unchanged.
        /// </summary>
        internal static bool xiexou(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            // An out parameter must be assigned before any return, so it is cleared first; when
            // control moves to wdubap, that call assigns message again, and its value is what the
            // caller receives.
            message = null;
            // hash stays 0 until the hashing step of the second loop runs; if the length check
            // comes first, hash.ToString() is the one-character text "0".
            int hash = 0;
            // seed is a by-value ulong, so this remainder affects only this call and the calls it
            // forwards to; the int is cast to ulong, so a zero lookup would throw
            // DivideByZeroException and a negative one would become a very large divisor.
            seed %= (ulong)tmless.cilcdv(3928);
            // branch selects the case of the inner switch when state reaches the dispatcher; the
            // reset case reloads it from the same lookup.
            int branch = tmless.cilcdv(2);
            // state is never compared as stored: every pass XORs it with tmless.cilcdv(1215)
            // before switching, so each value written here is the pre-mask form of the next case.
            int state = tmless.cilcdv(83);
            bool reduce = false;
            // The loop ends only when a case sets reduce; a return inside it skips the second loop
            // and hands the whole call to wdubap.
            while (!reduce)
            {
                state ^= tmless.cilcdv(1215);
                // Subtracting 174 maps masked state values 174 to 177 onto cases 0 to 3; any other
                // value falls to default, which reloads state and leaves branch as it is.
                switch (state - 174)
                {
                    // Restarts the loop with the same branch and state lookups used at entry.
                    case 0:
                        branch = tmless.cilcdv(2);
                        state = tmless.cilcdv(83);
                        continue;
                    case 1:
                        state = 4;
                        continue;
                    case 2:
                        // In C#, continue inside these cases applies to the enclosing while loop,
                        // but break leaves only this switch and runs the branch and state updates
                        // that follow it.
                        switch (branch)
                        {
                            case 177:
                                branch = 3;
                                break;
                            case 178:
                                // A remainder is always below its divisor, so this exit is
                                // possible only when the threshold lookup is smaller than the
                                // divisor lookup; otherwise branch moves on.
                                if (seed % (ulong)tmless.cilcdv(3520) >= (ulong)tmless.cilcdv(34))
                                {
                                    // Setting reduce and continuing skips the updates after the
                                    // switch, so the while test fails at once.
                                    reduce = true;
                                    continue;
                                }
                                branch = tmless.cilcdv(33);
                                break;
                            case 179:
                                // A large enough reduced seed bypasses the rest of this method;
                                // wdubap receives the same arguments, with seed replaced by its
                                // remainder.
                                if (seed >= (ulong)tmless.cilcdv(3929))
                                {
                                    return tmkzix.wdubap(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = 0;
                                break;
                            case 180:
                                // This is the only step besides the remainder that changes seed,
                                // and the XORed value flows into reduced, the message and any
                                // forwarded call.
                                seed ^= (ulong)tmless.cilcdv(3930);
                                reduce = true;
                                continue;
                            default:
                                // An unlisted branch value writes 5 into state, which is masked
                                // and offset on the next pass like any other state value.
                                state = 5;
                                continue;
                        }
                        // After a break, branch is XORed with a fixed lookup and state is
                        // reloaded, so the next pass reaches the dispatcher again with a new
                        // branch.
                        branch ^= tmless.cilcdv(1213);
                        state = tmless.cilcdv(84);
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(1213);
                        state = tmless.cilcdv(84);
                        continue;
                    default:
                        state = tmless.cilcdv(84);
                        continue;
                }
            }
            // reduced is a second remainder of the already reduced seed; it is read only by the
            // hashing step.
            ulong reduced = seed % (ulong)tmless.cilcdv(3037);
            // step starts from tmldjr.ogkjrc(140), and each pass XORs it with tmless.cilcdv(3382)
            // before the switch, as state was.
            int step = tmldjr.ogkjrc(140);
            // This loop has no exit test and leaves only through its two return statements.
            while (true)
            {
                step ^= tmless.cilcdv(3382);
                switch (step)
                {
                    case -176:
                        // The text is hash's decimal digits, 1 to 11 characters with the minus
                        // sign as in -2147483648, followed by a looked-up suffix;
                        // ToArray().Count() is its length, and a long enough text forwards to
                        // wdubap.
                        if (String.Concat(hash.ToString(),
                                tmlesr.cilcds(447147)).ToArray().Count() >= tmless.cilcdv(5))
                        {
                            return tmkzix.wdubap(
                                seed, first, second, assembly,
                                out message);
                        }
                        step = -24;
                        continue;
                    case -175:
                        // reduced is formatted with a looked-up format string before hashing; on
                        // .NET Core and later, string.GetHashCode is randomized per process, so
                        // hash and the length test above can differ between runs.
                        hash = reduced.ToString(tmlesr.cilcds(447058)).GetHashCode();
                        step = -21;
                        continue;
                    case -174:
                        step = -23;
                        continue;
                    case -173:
                        // Fills a looked-up format with the current seed, which is boxed as
                        // argument {0}; a format that refers to any higher index would throw
                        // FormatException.
                        message = String.Format(
                            tmlesr.cilcds(447068), seed);
                        step = tmldjr.ogkjrc(133);
                        continue;
                    case -172:
                        // The result here does not depend on seed; message holds the formatted
                        // text if that step has run, and null if it has not.
                        return tmless.cilcdv(0) != 0;
                    default:
                        // Any unmatched step value restarts from the entry value.
                        step = tmldjr.ogkjrc(140);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds wdubap, the link between tmkziw.xiexou and tmkziy.qikqwr.
    /// </summary>
    internal static class tmkzix
    {

        /// <summary>
        /// Follows the same two-loop pattern as xiexou, but it forwards to tmkziy.qikqwr and uses
        /// different lookup indices, masks and offsets.
        /// </summary>
        internal static bool wdubap(ulong seed,
            String first, String second, Assembly assembly, out String message)
        {

            // message must be set before any return; a forward to qikqwr overwrites it.
            message = null;
            int hash = 0;
            // When xiexou calls this method, seed has already been reduced once, and this
            // remainder by a different lookup narrows it again.
            seed %= (ulong)tmless.cilcdv(3931);
            // The first branch comes from tmkxwb.jnesgo and the first state is the literal -6; the
            // reset case reloads both from these same sources.
            int branch = tmkxwb.jnesgo(148);
            int state = -6;
            bool reduce = false;
            while (!reduce)
            {
                // The mask here is tmless.cilcdv(2978), and with the +180 offset only masked
                // states from -180 to -177 reach the named cases.
                state ^= tmless.cilcdv(2978);
                switch (state + 180)
                {
                    case 0:
                        // Adding 174 means branch values -174, -173, -172 and -171 select cases 0
                        // to 3; anything else sends state to -8.
                        switch (branch + 174)
                        {
                            case 0:
                                branch = tmldjr.ogkjrc(140);
                                break;
                            case 1:
                                // The loop exits with seed unchanged when its remainder by
                                // cilcdv(3933) reaches cilcdv(32); otherwise branch becomes -19
                                // before the mask.
                                if (seed % (ulong)tmless.cilcdv(3933) >= (ulong)tmless.cilcdv(32))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = -19;
                                break;
                            case 2:
                                // Once the reduced seed reaches the cilcdv(3932) bound, the call
                                // is handed to qikqwr and nothing else in this method runs.
                                if (seed >= (ulong)tmless.cilcdv(3932))
                                {
                                    return tmkziy.qikqwr(
                                        seed, first, second, assembly, out message);
                                }
                                branch = -21;
                                break;
                            case 3:
                                // XORs seed with cilcdv(3934) and leaves the loop; the second loop
                                // then sees the altered seed.
                                seed ^= (ulong)tmless.cilcdv(3934);
                                reduce = true;
                                continue;
                            default:
                                state = -8;
                                continue;
                        }
                        // The XOR with cilcdv(3507) and the state reload from tmlbjg.hmjdan(107)
                        // also appear in case 3, so both paths reach the dispatcher the same way.
                        branch ^= tmless.cilcdv(3507);
                        state = tmlbjg.hmjdan(107);
                        continue;
                    case 1:
                        branch = tmkxwb.jnesgo(148);
                        state = -6;
                        continue;
                    case 2:
                        // Only rewrites state, so the next pass reaches a case through the mask
                        // again, with branch unchanged.
                        state = tmlbjg.hmjdan(93);
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(3507);
                        state = tmlbjg.hmjdan(107);
                        continue;
                    default:
                        state = tmlbjg.hmjdan(107);
                        continue;
                }
            }
            // The second remainder uses cilcdv(22), and only the hashing step reads it.
            ulong reduced = seed % (ulong)tmless.cilcdv(22);
            int step = tmless.cilcdv(3);
            while (true)
            {
                // With mask cilcdv(1208), only masked step values from 179 to 183 do work; others
                // restart from cilcdv(3).
                step ^= tmless.cilcdv(1208);
                switch (step)
                {
                    case 179:
                        // The length of hash's digits plus the looked-up suffix decides between
                        // forwarding to qikqwr and moving step on.
                        if (String.Concat(hash.ToString(), tmlesr.cilcds(447053)).ToArray().Count() >= tmless.cilcdv(5))
                        {
                            return tmkziy.qikqwr(seed, first, second, assembly, out message);
                        }
                        step = tmless.cilcdv(34);
                        continue;
                    case 180:
                        // message is filled from the looked-up format with the current seed before
                        // the loop moves on.
                        message = String.Format(tmlesr.cilcds(447092), seed);
                        step = 4;
                        continue;
                    case 181:
                        step = 6;
                        continue;
                    case 182:
                        // Hashes the formatted remainder; as in xiexou, the hash can change
                        // between process runs.
                        hash = reduced.ToString(
                            tmlesr.cilcds(447077)).GetHashCode();
                        step = 0;
                        continue;
                    case 183:
                        // Reached only when the forwarding condition did not apply at the length
                        // check.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(3);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds qikqwr, the last link of this chain before tmkziz.dbbamu.
    /// </summary>
    internal static class tmkziy
    {

        /// <summary>
        /// Forwards to tmkziz.dbbamu or returns tmless.cilcdv(0) != 0, using the same two loops as
        /// the methods before it in the chain.
        /// </summary>
        internal static bool qikqwr(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // Narrows seed again by cilcdv(3935); by this point, a call from wdubap has already
            // applied two remainders.
            seed %= (ulong)tmless.cilcdv(3935);
            int branch = tmless.cilcdv(83);
            // The first state comes from tmleds.phajfu(105), and the reset case reloads it from
            // there.
            int state = tmleds.phajfu(105);
            bool reduce = false;
            while (!reduce)
            {
                state ^= tmless.cilcdv(1210);
                // The +175 offset means masked states from -175 to -172 select cases 0 to 3.
                switch (state + 175)
                {
                    case 0:
                        // branch - 174 maps branch values 174 to 177 onto cases 0 to 3.
                        switch (branch - 174)
                        {
                            case 0:
                                // The loop exits without changing seed when the remainder by
                                // cilcdv(3937) reaches cilcdv(34); otherwise branch is set from
                                // cilcdv(1).
                                if (seed % (ulong)tmless.cilcdv(3937) >= (ulong)tmless.cilcdv(34))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = tmless.cilcdv(1);
                                break;
                            case 1:
                                // Once the reduced seed reaches cilcdv(3936), the call goes
                                // straight to dbbamu.
                                if (seed >= (ulong)tmless.cilcdv(3936))
                                {
                                    return tmkziz.dbbamu(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = 27;
                                break;
                            case 2:
                                branch = 5;
                                break;
                            case 3:
                                // The XOR with cilcdv(3938) is the only change to seed here
                                // besides the remainder.
                                seed ^= (ulong)tmless.cilcdv(3938);
                                reduce = true;
                                continue;
                            default:
                                state = -3;
                                continue;
                        }
                        // cilcdv(2978), which masks state in wdubap, is the branch mask here.
                        branch ^= tmless.cilcdv(2978);
                        state = tmleds.phajfu(116);
                        continue;
                    case 1:
                        state = -4;
                        continue;
                    case 2:
                        branch = tmless.cilcdv(83);
                        state = tmleds.phajfu(105);
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(2978);
                        state = tmleds.phajfu(116);
                        continue;
                    default:
                        state = tmleds.phajfu(116);
                        continue;
                }
            }
            // Third remainder of this method's seed, by cilcdv(3939), and input to the hash.
            ulong reduced = seed % (ulong)tmless.cilcdv(3939);
            int step = tmless.cilcdv(4);
            while (true)
            {
                // Masked step values from 178 to 182 are handled; others restart from cilcdv(4).
                step ^= tmless.cilcdv(1218);
                switch (step)
                {
                    case 178:
                        hash = reduced.ToString(
                            tmlesr.cilcds(447079)).GetHashCode();
                        step = 3;
                        continue;
                    case 179:
                        // The test is written in reverse here: a short text moves step on, and any
                        // other length forwards to dbbamu.
                        if (String.Concat(hash.ToString(), tmlesr.cilcds(447073)).ToArray().Count() < tmless.cilcdv(5))
                        {
                            step = 5;
                            continue;
                        }
                        return tmkziz.dbbamu(
                            seed, first, second, assembly,
                            out message);
                    case 180:
                        step = tmless.cilcdv(1);
                        continue;
                    case 181:
                        // Writes message from a looked-up format and the current seed; a forward
                        // later in the loop replaces it.
                        message = String.Format(tmlesr.cilcds(447080), seed);
                        step = 6;
                        continue;
                    case 182:
                        // As in the other methods, this result ignores seed and the hash.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(4);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds xqwpad, the first link of the chain that runs through tmkzjb.ngsile and tmkzjc.jtfkrg.
    /// </summary>
    internal static class tmkzja
    {

        /// <summary>
        /// Uses the same two-loop pattern as xiexou, forwarding to tmkzjb.ngsile instead.
        /// </summary>
        internal static bool xqwpad(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // The modulus comes from cilcdv(3944); zero would throw, as in the other methods.
            seed %= (ulong)tmless.cilcdv(3944);
            int branch = tmless.cilcdv(74);
            // Starts state at the literal -22 and branch from cilcdv(74); the reset case restores
            // both.
            int state = -22;
            bool reduce = false;
            while (!reduce)
            {
                state ^= tmless.cilcdv(1213);
                // The +171 offset selects cases for masked states from -171 to -168.
                switch (state + 171)
                {
                    case 0:
                        branch = tmless.cilcdv(74);
                        state = -22;
                        continue;
                    case 1:
                        state = -28;
                        continue;
                    case 2:
                        // Here the inner switch tests branch directly, using the values 179 to
                        // 182.
                        switch (branch)
                        {
                            case 179:
                                branch = tmless.cilcdv(32);
                                break;
                            case 180:
                                // Once the reduced seed reaches cilcdv(3945), the call is handed
                                // to ngsile; otherwise branch becomes 15 before the mask.
                                if (seed >= (ulong)tmless.cilcdv(3945))
                                {
                                    return tmkzjb.ngsile(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = 15;
                                break;
                            case 181:
                                // The loop exits with seed unchanged when the remainder by
                                // cilcdv(3942) reaches cilcdv(33); otherwise branch becomes 12.
                                if (seed % (ulong)tmless.cilcdv(3942) >= (ulong)tmless.cilcdv(33))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = 12;
                                break;
                            case 182:
                                // XORs seed with cilcdv(3946), then leaves the loop.
                                seed ^= (ulong)tmless.cilcdv(3946);
                                reduce = true;
                                continue;
                            default:
                                state = -25;
                                continue;
                        }
                        // The branch mask is cilcdv(3379), and state is reloaded from
                        // tmkxwb.jnesgo(157).
                        branch ^= tmless.cilcdv(3379);
                        state = tmkxwb.jnesgo(157);
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(3379);
                        state = tmkxwb.jnesgo(157);
                        continue;
                    default:
                        state = tmkxwb.jnesgo(157);
                        continue;
                }
            }
            // The remainder by cilcdv(3947) feeds only the hash.
            ulong reduced = seed % (ulong)tmless.cilcdv(3947);
            int step = tmless.cilcdv(5);
            while (true)
            {
                // This uses cilcdv(1213), the same mask as state in the first loop; step values
                // 174 to 178 are handled.
                step ^= tmless.cilcdv(1213);
                switch (step)
                {
                    case 174:
                        step = 28;
                        continue;
                    case 175:
                        message = String.Format(tmlesr.cilcds(447025), seed);
                        step = 0;
                        continue;
                    case 176:
                        // A text shorter than cilcdv(5) moves step on; any longer text forwards to
                        // ngsile.
                        if (String.Concat(hash.ToString(), tmlesr.cilcds(447010)).ToArray().Count() < tmless.cilcdv(5))
                        {
                            step = 29;
                            continue;
                        }
                        return tmkzjb.ngsile(seed, first, second, assembly, out message);
                    case 177:
                        // Formats reduced with a looked-up format string, then hashes it into the
                        // value the length test reads.
                        hash = reduced.ToString(
                            tmlesr.cilcds(447017)).GetHashCode();
                        step = tmless.cilcdv(4);
                        continue;
                    case 178:
                        // message may still be null here if the format step has not run.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(5);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds ngsile, the middle link between tmkzja.xqwpad and tmkzjc.jtfkrg.
    /// </summary>
    internal static class tmkzjb
    {

        /// <summary>
        /// Forwards to tmkzjc.jtfkrg or returns tmless.cilcdv(0) != 0.
        /// </summary>
        internal static bool ngsile(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // Reduces seed again by cilcdv(3948).
            seed %= (ulong)tmless.cilcdv(3948);
            int branch = tmleds.phajfu(99);
            int state = 10;
            bool reduce = false;
            while (!reduce)
            {
                // Masks state with cilcdv(69); after subtracting 187, masked values 187 to 190
                // select cases.
                state ^= tmless.cilcdv(69);
                switch (state - 187)
                {
                    case 0:
                        branch = tmleds.phajfu(99);
                        state = 10;
                        continue;
                    case 1:
                        // The inner switch tests branch directly, using the negative values -176
                        // to -173.
                        switch (branch)
                        {
                            case -176:
                                // The loop exits when the remainder by cilcdv(3950) reaches
                                // cilcdv(34); otherwise branch becomes -3.
                                if (seed % (ulong)tmless.cilcdv(3950) >= (ulong)tmless.cilcdv(34))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = -3;
                                break;
                            case -175:
                                branch = -1;
                                break;
                            case -174:
                                // Once the reduced seed reaches cilcdv(3949), the call is handed
                                // to jtfkrg.
                                if (seed >= (ulong)tmless.cilcdv(3949))
                                {
                                    return tmkzjc.jtfkrg(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = -2;
                                break;
                            case -173:
                                // Changes seed by XOR with cilcdv(3951) and ends the loop.
                                seed ^= (ulong)tmless.cilcdv(3951);
                                reduce = true;
                                continue;
                            default:
                                // An unknown branch moves state to the cilcdv(42) lookup.
                                state = tmless.cilcdv(42);
                                continue;
                        }
                        // XORs branch with cilcdv(1210) and reloads state from cilcdv(7), the same
                        // as case 3.
                        branch ^= tmless.cilcdv(1210);
                        state = tmless.cilcdv(7);
                        continue;
                    case 2:
                        state = 9;
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(1210);
                        state = tmless.cilcdv(7);
                        continue;
                    default:
                        state = tmless.cilcdv(7);
                        continue;
                }
            }
            // The last remainder, by cilcdv(3952), feeds the hash.
            ulong reduced = seed % (ulong)tmless.cilcdv(3952);
            // step starts from tmlbjg.hmjdan(101), and unmatched values restart from there.
            int step = tmlbjg.hmjdan(101);
            while (true)
            {
                step ^= tmless.cilcdv(69);
                switch (step)
                {
                    case -184:
                        message = String.Format(tmlesr.cilcds(447019), seed);
                        step = -8;
                        continue;
                    case -183:
                        // A short text sets step from tmleds.phajfu(99), the lookup that also
                        // supplied the first branch; otherwise the call forwards to jtfkrg.
                        if (String.Concat(hash.ToString(), tmlesr.cilcds(447428)).ToArray().Count() < tmless.cilcdv(5))
                        {
                            step = tmleds.phajfu(99);
                            continue;
                        }
                        return tmkzjc.jtfkrg(
                            seed, first, second, assembly,
                            out message);
                    case -182:
                        // Hashes the formatted remainder; the length check reads this value.
                        hash = reduced.ToString(
                            tmlesr.cilcds(447427)).GetHashCode();
                        step = -3;
                        continue;
                    case -181:
                        step = -1;
                        continue;
                    case -180:
                        // Returns the nonzero test without forwarding.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmlbjg.hmjdan(101);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds jtfkrg, the last link before tmkzjd.bnymoc in the xqwpad chain.
    /// </summary>
    internal static class tmkzjc
    {

        /// <summary>
        /// Forwards to tmkzjd.bnymoc or returns tmless.cilcdv(0) != 0.
        /// </summary>
        internal static bool jtfkrg(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // Narrows seed by cilcdv(3953).
            seed %= (ulong)tmless.cilcdv(3953);
            // cilcdv(81) serves as the first branch here and also as the state reload after each
            // dispatch.
            int branch = tmless.cilcdv(81);
            int state = tmless.cilcdv(87);
            bool reduce = false;
            while (!reduce)
            {
                state ^= tmless.cilcdv(1215);
                // Masked states 178 to 181 reach cases 0 to 3.
                switch (state - 178)
                {
                    case 0:
                        branch = tmless.cilcdv(81);
                        state = tmless.cilcdv(87);
                        continue;
                    case 1:
                        switch (branch)
                        {
                            case 180:
                                branch = tmless.cilcdv(83);
                                break;
                            case 181:
                                // The threshold here is cilcdv(3); when the remainder by
                                // cilcdv(3955) reaches it, the loop exits with seed unchanged.
                                if (seed % (ulong)tmless.cilcdv(3955) >= (ulong)tmless.cilcdv(3))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = 25;
                                break;
                            case 182:
                                // Once the reduced seed reaches cilcdv(3954), the call goes to
                                // bnymoc; otherwise branch becomes 27.
                                if (seed >= (ulong)tmless.cilcdv(3954))
                                {
                                    return tmkzjd.bnymoc(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = 27;
                                break;
                            case 183:
                                // XORs seed with cilcdv(3956) and exits.
                                seed ^= (ulong)tmless.cilcdv(3956);
                                reduce = true;
                                continue;
                            default:
                                state = 25;
                                continue;
                        }
                        branch ^= tmless.cilcdv(1210);
                        state = tmless.cilcdv(81);
                        continue;
                    case 2:
                        state = 31;
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(1210);
                        state = tmless.cilcdv(81);
                        continue;
                    default:
                        state = tmless.cilcdv(81);
                        continue;
                }
            }
            // The remainder by cilcdv(3957) is hashed in case 185.
            ulong reduced = seed % (ulong)tmless.cilcdv(3957);
            int step = tmless.cilcdv(78);
            while (true)
            {
                // Masks step with cilcdv(1212), and values 185 to 189 are handled.
                step ^= tmless.cilcdv(1212);
                switch (step)
                {
                    case 185:
                        hash = reduced.ToString(
                            tmlesr.cilcds(447437)).GetHashCode();
                        step = 22;
                        continue;
                    case 186:
                        // A short text moves step to cilcdv(80); any other length forwards to
                        // bnymoc.
                        if (String.Concat(hash.ToString(), tmlesr.cilcds(447439)).ToArray().Count() < tmless.cilcdv(5))
                        {
                            step = tmless.cilcdv(80);
                            continue;
                        }
                        return tmkzjd.bnymoc(
                            seed, first, second, assembly,
                            out message);
                    case 187:
                        // Fills message from a looked-up format with the current seed.
                        message = String.Format(tmlesr.cilcds(447478), seed);
                        step = 17;
                        continue;
                    case 188:
                        step = 16;
                        continue;
                    case 189:
                        // Returns the nonzero test, so message may or may not be set.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(78);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds mpgxps, the first link of the chain that runs through tmkzjg.ehmaxx.
    /// </summary>
    internal static class tmkzjf
    {

        /// <summary>
        /// Forwards to tmkzjg.ehmaxx or returns tmless.cilcdv(0) != 0.
        /// </summary>
        internal static bool mpgxps(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // Reduces seed by cilcdv(3965).
            seed %= (ulong)tmless.cilcdv(3965);
            // The first branch comes from bhbmri on the nested type tmkxmh.wvujss, and the reset
            // case reloads it from there.
            int branch = tmkxmh.wvujss.bhbmri(111);
            int state = 16;
            bool reduce = false;
            while (!reduce)
            {
                state ^= tmless.cilcdv(1215);
                switch (state - 184)
                {
                    case 0:
                        // Adding 185 maps branch values -185 to -182 onto cases 0 to 3.
                        switch (branch + 185)
                        {
                            case 0:
                                branch = -3;
                                break;
                            case 1:
                                // The bound here is cilcdv(3615); a reduced seed at or above it
                                // goes to ehmaxx.
                                if (seed >= (ulong)tmless.cilcdv(3615))
                                {
                                    return tmkzjg.ehmaxx(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = -13;
                                break;
                            case 2:
                                // The threshold is cilcdv(5), the same lookup every length check
                                // compares with; meeting it exits the loop without changing seed.
                                if (seed % (ulong)tmless.cilcdv(3771) >= (ulong)tmless.cilcdv(5))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = -16;
                                break;
                            case 3:
                                // XORs seed with cilcdv(3966) and ends the first loop.
                                seed ^= (ulong)tmless.cilcdv(3966);
                                reduce = true;
                                continue;
                            default:
                                state = tmless.cilcdv(75);
                                continue;
                        }
                        branch ^= tmless.cilcdv(3379);
                        state = tmless.cilcdv(77);
                        continue;
                    case 1:
                        state = 18;
                        continue;
                    case 2:
                        branch = tmkxmh.wvujss.bhbmri(111);
                        state = 16;
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(3379);
                        state = tmless.cilcdv(77);
                        continue;
                    default:
                        state = tmless.cilcdv(77);
                        continue;
                }
            }
            // The remainder by cilcdv(3967) feeds the hash.
            ulong reduced = seed % (ulong)tmless.cilcdv(3967);
            int step = tmless.cilcdv(71);
            while (true)
            {
                // step values 186 to 190 after the cilcdv(1218) mask are handled.
                step ^= tmless.cilcdv(1218);
                switch (step)
                {
                    case 186:
                        step = 10;
                        continue;
                    case 187:
                        hash = reduced.ToString(
                            tmlesr.cilcds(447410)).GetHashCode();
                        step = 13;
                        continue;
                    case 188:
                        message = String.Format(tmlesr.cilcds(447420), seed);
                        step = 14;
                        continue;
                    case 189:
                        // A short text moves step to cilcdv(72); any other length forwards to
                        // ehmaxx.
                        if (String.Concat(hash.ToString(), tmlesr.cilcds(447405)).ToArray().Count() < tmless.cilcdv(5))
                        {
                            step = tmless.cilcdv(72);
                            continue;
                        }
                        return tmkzjg.ehmaxx(
                            seed, first, second, assembly,
                            out message);
                    case 190:
                        // Returns without forwarding, whatever the hash was.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(71);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds ehmaxx, the link from tmkzjf.mpgxps to tmkzjh.mjgojg.
    /// </summary>
    internal static class tmkzjg
    {

        /// <summary>
        /// Forwards to tmkzjh.mjgojg or returns tmless.cilcdv(0) != 0.
        /// </summary>
        internal static bool ehmaxx(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // Reduces seed by cilcdv(3968).
            seed %= (ulong)tmless.cilcdv(3968);
            int branch = tmlbjg.hmjdan(101);
            int state = tmlbjg.hmjdan(97);
            bool reduce = false;
            while (!reduce)
            {
                state ^= tmless.cilcdv(2978);
                // The +187 offset means masked states -187 to -184 select the cases.
                switch (state + 187)
                {
                    case 0:
                        branch = tmlbjg.hmjdan(101);
                        state = tmlbjg.hmjdan(97);
                        continue;
                    case 1:
                        state = -13;
                        continue;
                    case 2:
                        switch (branch)
                        {
                            case -187:
                                // Once the reduced seed reaches cilcdv(3969), the call is handed
                                // to mjgojg.
                                if (seed >= (ulong)tmless.cilcdv(3969))
                                {
                                    return tmkzjh.mjgojg(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = -3;
                                break;
                            case -186:
                                // The loop exits when the remainder by cilcdv(3970) reaches
                                // cilcdv(4); otherwise branch becomes -13.
                                if (seed % (ulong)tmless.cilcdv(3970) >= (ulong)tmless.cilcdv(4))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = -13;
                                break;
                            case -185:
                                branch = -4;
                                break;
                            case -184:
                                // XORs seed with cilcdv(3971), then exits.
                                seed ^= (ulong)tmless.cilcdv(3971);
                                reduce = true;
                                continue;
                            default:
                                state = -16;
                                continue;
                        }
                        // XORs branch with cilcdv(3382) and reloads state from
                        // tmkxmh.wvujss.bhbmri(111), which mpgxps uses for its first branch.
                        branch ^= tmless.cilcdv(3382);
                        state = tmkxmh.wvujss.bhbmri(111);
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(3382);
                        state = tmkxmh.wvujss.bhbmri(111);
                        continue;
                    default:
                        state = tmkxmh.wvujss.bhbmri(111);
                        continue;
                }
            }
            // The remainder by cilcdv(3541) feeds the hash.
            ulong reduced = seed % (ulong)tmless.cilcdv(3541);
            // step starts from the same bhbmri(111) lookup and is masked with cilcdv(3508).
            int step = tmkxmh.wvujss.bhbmri(111);
            while (true)
            {
                step ^= tmless.cilcdv(3508);
                switch (step)
                {
                    case -183:
                        step = -16;
                        continue;
                    case -182:
                        // After message is formatted, step is reloaded from bhbmri(112).
                        message = String.Format(tmlesr.cilcds(447316), seed);
                        step = tmkxmh.wvujss.bhbmri(112);
                        continue;
                    case -181:
                        hash = reduced.ToString(
                            tmlesr.cilcds(447301)).GetHashCode();
                        step = -11;
                        continue;
                    case -180:
                        if (String.Concat(hash.ToString(),
                                tmlesr.cilcds(447303)).ToArray().Count() < tmless.cilcdv(5))
                        {
                            step = -13;
                            continue;
                        }
                        return tmkzjh.mjgojg(
                            seed, first, second, assembly,
                            out message);
                    case -179:
                        // Returns the nonzero test without forwarding.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmkxmh.wvujss.bhbmri(111);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds ugnutv, which leads directly to tmkzjj.khgoqd.
    /// </summary>
    internal static class tmkzji
    {

        /// <summary>
        /// Forwards to tmkzjj.khgoqd or returns tmless.cilcdv(0) != 0.
        /// </summary>
        internal static bool ugnutv(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // Reduces seed by cilcdv(3976).
            seed %= (ulong)tmless.cilcdv(3976);
            int branch = tmlbjg.hmjdan(93);
            int state = 9;
            bool reduce = false;
            while (!reduce)
            {
                state ^= tmless.cilcdv(1217);
                switch (state - 181)
                {
                    case 0:
                        // Adding 180 maps branch values -180 to -177 onto cases 0 to 3.
                        switch (branch + 180)
                        {
                            case 0:
                                branch = -6;
                                break;
                            case 1:
                                if (seed >= (ulong)tmless.cilcdv(3977))
                                {
                                    // Once the reduced seed reaches cilcdv(3977), the call goes to
                                    // khgoqd; otherwise branch is reloaded from tmlbjg.hmjdan(92).
                                    return tmkzjj.khgoqd(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = tmlbjg.hmjdan(92);
                                break;
                            case 2:
                                // Both the divisor and the threshold are small lookups here,
                                // cilcdv(72) and cilcdv(71), and the exit is possible only if the
                                // threshold is the smaller of the two.
                                if (seed % (ulong)tmless.cilcdv(72) >= (ulong)tmless.cilcdv(71))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = -7;
                                break;
                            case 3:
                                // XORs seed with cilcdv(3978) and exits.
                                seed ^= (ulong)tmless.cilcdv(3978);
                                reduce = true;
                                continue;
                            default:
                                state = tmless.cilcdv(33);
                                continue;
                        }
                        branch ^= tmless.cilcdv(3505);
                        state = tmless.cilcdv(1);
                        continue;
                    case 1:
                        state = 7;
                        continue;
                    case 2:
                        branch = tmlbjg.hmjdan(93);
                        state = 9;
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(3505);
                        state = tmless.cilcdv(1);
                        continue;
                    default:
                        state = tmless.cilcdv(1);
                        continue;
                }
            }
            // The remainder by cilcdv(3843) feeds the hash.
            ulong reduced = seed % (ulong)tmless.cilcdv(3843);
            int step = tmless.cilcdv(4);
            while (true)
            {
                step ^= tmless.cilcdv(1217);
                switch (step)
                {
                    case 176:
                        // In the direct form, a text of at least cilcdv(5) characters forwards to
                        // khgoqd; a shorter one sets step from cilcdv(0).
                        if (String.Concat(hash.ToString(),
                                tmlesr.cilcds(447329)).ToArray().Count() >= tmless.cilcdv(5))
                        {
                            return tmkzjj.khgoqd(
                                seed, first, second, assembly,
                                out message);
                        }
                        step = tmless.cilcdv(0);
                        continue;
                    case 177:
                        message = String.Format(
                            tmlesr.cilcds(447336), seed);
                        step = 5;
                        continue;
                    case 178:
                        step = 3;
                        continue;
                    case 179:
                        // Hashes the formatted remainder for the length test.
                        hash = reduced.ToString(
                            tmlesr.cilcds(447257)).GetHashCode();
                        step = 1;
                        continue;
                    case 180:
                        // Returns the nonzero test without forwarding.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmless.cilcdv(4);
                        continue;
                }
            }
        }
    }

    /// <summary>
    /// Holds bdhqif, which leads directly to tmkzjl.guiqno.
    /// </summary>
    internal static class tmkzjk
    {

        /// <summary>
        /// Forwards to tmkzjl.guiqno or returns tmless.cilcdv(0) != 0.
        /// </summary>
        internal static bool bdhqif(ulong seed, String first,
            String second, Assembly assembly, out String message)
        {

            message = null;
            int hash = 0;
            // Reduces seed by cilcdv(3983).
            seed %= (ulong)tmless.cilcdv(3983);
            int branch = tmless.cilcdv(32);
            int state = 28;
            bool reduce = false;
            while (!reduce)
            {
                state ^= tmless.cilcdv(1212);
                // Masked states 173 to 176 select cases 0 to 3.
                switch (state - 173)
                {
                    case 0:
                        branch = tmless.cilcdv(32);
                        state = 28;
                        continue;
                    case 1:
                        state = tmless.cilcdv(4);
                        continue;
                    case 2:
                        switch (branch)
                        {
                            case 178:
                                // Once the reduced seed reaches cilcdv(3984), the call is handed
                                // to guiqno; otherwise branch is set from cilcdv(42).
                                if (seed >= (ulong)tmless.cilcdv(3984))
                                {
                                    return tmkzjl.guiqno(
                                        seed, first, second, assembly,
                                        out message);
                                }
                                branch = tmless.cilcdv(42);
                                break;
                            case 179:
                                branch = 8;
                                break;
                            case 180:
                                // The loop exits when the remainder by cilcdv(3803) reaches
                                // cilcdv(16); otherwise branch becomes 14.
                                if (seed % (ulong)tmless.cilcdv(3803) >= (ulong)tmless.cilcdv(16))
                                {
                                    reduce = true;
                                    continue;
                                }
                                branch = 14;
                                break;
                            case 181:
                                // XORs seed with cilcdv(3985) and ends the loop.
                                seed ^= (ulong)tmless.cilcdv(3985);
                                reduce = true;
                                continue;
                            default:
                                state = 1;
                                continue;
                        }
                        branch ^= tmless.cilcdv(3382);
                        state = tmless.cilcdv(5);
                        continue;
                    case 3:
                        branch ^= tmless.cilcdv(3382);
                        state = tmless.cilcdv(5);
                        continue;
                    default:
                        state = tmless.cilcdv(5);
                        continue;
                }
            }
            // The remainder by cilcdv(3077) feeds the hash.
            ulong reduced = seed % (ulong)tmless.cilcdv(3077);
            // step starts from tmkxwb.jnesgo(155), and unmatched values restart from there.
            int step = tmkxwb.jnesgo(155);
            while (true)
            {
                step ^= tmless.cilcdv(1215);
                switch (step)
                {
                    case -179:
                        step = -26;
                        continue;
                    case -178:
                        message = String.Format(tmlesr.cilcds(447293), seed);
                        step = tmleds.phajfu(105);
                        continue;
                    case -177:
                        hash = reduced.ToString(
                            tmlesr.cilcds(447278)).GetHashCode();
                        step = -5;
                        continue;
                    case -176:
                        // A short text moves step to -27; any other length forwards to guiqno.
                        if (String.Concat(hash.ToString(), tmlesr.cilcds(447272)).ToArray().Count() < tmless.cilcdv(5))
                        {
                            step = -27;
                            continue;
                        }
                        return tmkzjl.guiqno(
                            seed, first, second, assembly,
                            out message);
                    case -175:
                        // Returns the nonzero test without forwarding.
                        return tmless.cilcdv(0) != 0;
                    default:
                        step = tmkxwb.jnesgo(155);
                        continue;
                }
            }
        }
    }

}

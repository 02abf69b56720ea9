/*
 * Seven seed-driven checks run one after another. Each one reduces its seed modulo a value from
 * seyvvw.vgnykc and steps through a loop whose state lives only in local counters. It then either
 * ends with a flag built from seyvvw.vgnykc(0) or tail-calls the next check with the same key,
 * code, assembly and out message. seytoq hands off to seytor, seytor to seytos, and seytos to
 * seytot, which calls seytou.lakmwu; seytok, seytom and seytoo hand off to seytol, seyton and
 * seytop. No fields are shared, and none of these methods reads key, code or assembly; they only
 * pass them along.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reached from seytoj.jinbwl when that check forwards at its step 22.
    /// </summary>
    internal static class seytok
    {
        /// <summary>
        /// Returns either seyvvw.vgnykc(0) != 0 or whatever seytol.xsramw returns for the same
        /// arguments. The out message is cleared first, and any text the formatting branch writes
        /// is replaced when the call is forwarded, because the callee must assign its own out
        /// parameter.
        /// </summary>
        internal static bool frwrpg(
          ulong seed,
          string key,
          string code,
          Assembly assembly,
          out string message)
        {
            // hash stays 0 until the rest-formatting case assigns it, so a length check that runs
            // before that sees the text "0", one character long.
            int hash = 0;
            ulong rest = 0;
            int pick = 0;
            int route = 0;
            int mix = 0;
            message = null;
            // After this line seed is below the divisor. The int result is cast to ulong, so a
            // negative value becomes a very large divisor. A zero divisor throws
            // DivideByZeroException, which seytoi.rjpmvc turns into a licensing error when it
            // started the chain.
            seed %= (ulong)seyvvw.vgnykc(3540);
            // Every case ends in continue, and every value assigned to step has a case, so the
            // loop is left only through one of the two return statements or an exception.
            int step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // route values stored by step 7 are raw; this XOR turns them into the
                        // value the next step 7 switch tests, after step 3 reloads mix.
                        route ^= seyvvw.vgnykc(357);
                        step = 3;
                        continue;
                    case 1:
                        // Adding 217 means a masked mix of -217 picks step 4, -216 step 6, -215
                        // step 7 and -214 step 0. Any other value goes to step 3, which reloads
                        // mix and comes back here.
                        mix ^= seyvvw.vgnykc(317);
                        switch (mix + 217)
                        {
                            case 0: step = 4; break;
                            case 1: step = 6; break;
                            case 2: step = 7; break;
                            case 3: step = 0; break;
                            default: step = 3; break;
                        }
                        continue;
                    case 3:
                        mix = seyujn.vspctr(78);
                        step = 1;
                        continue;
                    case 4:
                        // Entry state: route and mix get their first raw values before the first
                        // mask at step 1.
                        route = seyvvw.vgnykc(5);
                        mix = -6;
                        step = 1;
                        continue;
                    case 6:
                        mix = -8;
                        step = 1;
                        continue;
                    case 7:
                        // Route 220 only reroutes, 221 tests a remainder, 222 tests a threshold
                        // and 223 XORs seed at step 9; a failed test stores a new raw route and
                        // cycles through step 0.
                        switch (route)
                        {
                            case 220:
                                route = 4;
                                step = 0;
                                break;
                            case 221:
                                // A remainder at or above the limit goes straight to hashing at
                                // step 10, so seed reaches it without the XOR from step 9.
                                if (seed % (ulong)seyvvw.vgnykc(3542) >= (ulong)seyvvw.vgnykc(34))
                                {
                                    step = 10;
                                    break;
                                }
                                route = seyvvw.vgnykc(35);
                                step = 0;
                                break;
                            case 222:
                                // Forwards without hashing. Because seed is already below
                                // vgnykc(3540), this branch can be taken only when the threshold
                                // vgnykc(3541) is the smaller of the two.
                                if (seed >= (ulong)seyvvw.vgnykc(3541))
                                {
                                    step = 19;
                                    break;
                                }
                                route = 5;
                                step = 0;
                                break;
                            case 223:
                                step = 9;
                                break;
                            default:
                                // An unmatched route does not fail; it reloads mix and goes back
                                // through step 1.
                                mix = seyujn.vspctr(69);
                                step = 1;
                                break;
                        }
                        continue;
                    case 9:
                        // The altered seed is what both the remainder at step 10 and any later
                        // forwarding call receive.
                        seed ^= (ulong)seyvvw.vgnykc(3543);
                        step = 10;
                        continue;
                    case 10:
                        // rest feeds only the hash computed in the pick switch.
                        rest = seed % (ulong)seyvvw.vgnykc(23);
                        pick = seyucv.sobphs(123);
                        step = 11;
                        continue;
                    case 11:
                        // The XOR runs at the top of every pass. Each case stores the next pick as
                        // a raw value, for example -11 from case -222, and that value is masked
                        // before it is matched again.
                        pick ^= seyvvw.vgnykc(361);
                        switch (pick)
                        {
                            case -223:
                                // hash comes from string.GetHashCode of rest's formatted text;
                                // that hash is not guaranteed to match across processes or
                                // runtimes.
                                hash = rest.ToString(seyvvz.vgnykm("", 60033)).GetHashCode();
                                pick = seysbc.csjrqi(90);
                                break;
                            case -222:
                                // The length is the count of characters of hash's decimal text
                                // plus an appended string. An int prints as 1 to 11 characters,
                                // for example -2147483648 has 11. At or above vgnykc(7) control
                                // forwards at step 19; below it, pick -11 keeps the cycle going.
                                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 60142)).ToArray().Count() < seyvvw.vgnykc(7))
                                {
                                    pick = -11;
                                    break;
                                }
                                step = 19;
                                break;
                            case -221:
                                pick = -14;
                                break;
                            case -220:
                                // The message carries the current seed. The caller sees it only if
                                // the loop later ends through the flag return, because forwarding
                                // overwrites it.
                                message = string.Format(seyvvz.vgnykm("", 58859), (object)seed);
                                pick = -12;
                                break;
                            case -219:
                                // Ends the chain here with a flag decided by seyvvw.vgnykc(0)
                                // alone.
                                return seyvvw.vgnykc(0) != 0;
                            default:
                                // An unknown pick reloads its starting value and stays at step 11,
                                // so the next pass masks it exactly as the first pass did.
                                pick = seyucv.sobphs(123);
                                break;
                        }
                        continue;
                    case 19:
                        // Passes the reduced and possibly XORed seed on; the callee's result and
                        // message become this method's.
                        return seytol.xsramw(seed, key, code, assembly, out message);
                }
            }
        }
    }

    internal static class seytom
    {
        /// <summary>
        /// Same contract as frwrpg, but it forwards to seyton.ewaxtv. The seed is reduced by
        /// vgnykc(3549), the step 1 offset is 221, and routes 208 to 211 select the branches.
        /// </summary>
        internal static bool moektz(
          ulong seed,
          string key,
          string code,
          Assembly assembly,
          out string message)
        {
            int hash = 0;
            ulong rest = 0;
            int pick = 0;
            int route = 0;
            int mix = 0;
            message = null;
            // seed is now below vgnykc(3549), so the threshold test against vgnykc(3550) at route
            // 208 can pass only if that threshold is smaller.
            seed %= (ulong)seyvvw.vgnykc(3549);
            int step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route ^= seyvvw.vgnykc(356);
                        step = 3;
                        continue;
                    case 1:
                        mix ^= seyvvw.vgnykc(2573);
                        switch (mix + 221)
                        {
                            case 0: step = 4; break;
                            case 1: step = 6; break;
                            case 2: step = 7; break;
                            case 3: step = 0; break;
                            default: step = 3; break;
                        }
                        continue;
                    case 3:
                        mix = seyujn.vspctr(71);
                        step = 1;
                        continue;
                    case 4:
                        route = seyvvw.vgnykc(7);
                        // The first mix comes from seyujn.vspctr rather than a literal, so the
                        // step chosen after the first mask depends on that helper.
                        mix = seyujn.vspctr(76);
                        step = 1;
                        continue;
                    case 6:
                        mix = -7;
                        step = 1;
                        continue;
                    case 7:
                        // Route 208 forwards on a large seed, 209 only reroutes, 210 tests a
                        // remainder and skips to hashing, and 211 XORs seed first.
                        switch (route)
                        {
                            case 208:
                                if (seed >= (ulong)seyvvw.vgnykc(3550))
                                {
                                    step = 19;
                                    break;
                                }
                                route = 1;
                                step = 0;
                                break;
                            case 209:
                                route = seyvvw.vgnykc(6);
                                step = 0;
                                break;
                            case 210:
                                if (seed % (ulong)seyvvw.vgnykc(3551) >= (ulong)seyvvw.vgnykc(2))
                                {
                                    step = 10;
                                    break;
                                }
                                route = 0;
                                step = 0;
                                break;
                            case 211:
                                step = 9;
                                break;
                            default:
                                // -2 is a raw value; step 1 masks it and adds 221 to choose the
                                // next step.
                                mix = -2;
                                step = 1;
                                break;
                        }
                        continue;
                    case 9:
                        seed ^= (ulong)seyvvw.vgnykc(3552);
                        step = 10;
                        continue;
                    case 10:
                        rest = seed % (ulong)seyvvw.vgnykc(316);
                        // pick starts from seyqrj.yvntni(84), and the default case reloads the
                        // same value.
                        pick = seyqrj.yvntni(84);
                        step = 11;
                        continue;
                    case 11:
                        pick ^= seyvvw.vgnykc(351);
                        switch (pick)
                        {
                            case -208:
                                hash = rest.ToString(seyvvz.vgnykm("", 57587)).GetHashCode();
                                pick = -2;
                                break;
                            case -207:
                                // A length at or above vgnykc(7) forwards to seyton; a shorter one
                                // stores -4 and keeps cycling.
                                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 57777)).ToArray().Count() < seyvvw.vgnykc(7))
                                {
                                    pick = -4;
                                    break;
                                }
                                step = 19;
                                break;
                            case -206:
                                pick = seysbc.csjrqi(92);
                                break;
                            case -205:
                                message = string.Format(seyvvz.vgnykm("", 61771), (object)seed);
                                pick = -5;
                                break;
                            case -204:
                                return seyvvw.vgnykc(0) != 0;
                            default:
                                pick = seyqrj.yvntni(84);
                                break;
                        }
                        continue;
                    case 19:
                        return seyton.ewaxtv(seed, key, code, assembly, out message);
                }
            }
        }
    }

    internal static class seytoo
    {
        /// <summary>
        /// A link of the same shape that forwards to seytop.vgpjmz. Its route labels are negative,
        /// -211 to -208, with route starting from seyujn.vspctr(76) and masked at step 0 by
        /// vgnykc(348).
        /// </summary>
        internal static bool hrnwyr(
          ulong seed,
          string key,
          string code,
          Assembly assembly,
          out string message)
        {
            int hash = 0;
            ulong rest = 0;
            int pick = 0;
            int route = 0;
            int mix = 0;
            message = null;
            seed %= (ulong)seyvvw.vgnykc(3557);
            int step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route ^= seyvvw.vgnykc(348);
                        step = 3;
                        continue;
                    case 1:
                        mix ^= seyvvw.vgnykc(356);
                        switch (mix + 218)
                        {
                            case 0: step = 4; break;
                            case 1: step = 6; break;
                            case 2: step = 7; break;
                            case 3: step = 0; break;
                            default: step = 3; break;
                        }
                        continue;
                    case 3:
                        mix = seyujn.vspctr(76);
                        step = 1;
                        continue;
                    case 4:
                        route = seyujn.vspctr(76);
                        mix = -6;
                        step = 1;
                        continue;
                    case 6:
                        mix = -12;
                        step = 1;
                        continue;
                    case 7:
                        switch (route)
                        {
                            case -211:
                                route = -7;
                                step = 0;
                                break;
                            case -210:
                                // A remainder at or above vgnykc(35) jumps to step 10 without the
                                // XOR; otherwise the raw route -28 is masked at step 0 and tested
                                // again.
                                if (seed % (ulong)seyvvw.vgnykc(3559) >= (ulong)seyvvw.vgnykc(35))
                                {
                                    step = 10;
                                    break;
                                }
                                route = -28;
                                step = 0;
                                break;
                            case -209:
                                if (seed >= (ulong)seyvvw.vgnykc(3558))
                                {
                                    step = 19;
                                    break;
                                }
                                // Here the replacement route comes from seysbc.csjrqi rather than
                                // a literal.
                                route = seysbc.csjrqi(108);
                                step = 0;
                                break;
                            case -208:
                                step = 9;
                                break;
                            default:
                                mix = seyujn.vspctr(70);
                                step = 1;
                                break;
                        }
                        continue;
                    case 9:
                        seed ^= (ulong)seyvvw.vgnykc(3560);
                        step = 10;
                        continue;
                    case 10:
                        // rest uses its own divisor, vgnykc(3561), separate from the divisor that
                        // bounds seed at the top.
                        rest = seed % (ulong)seyvvw.vgnykc(3561);
                        pick = seysbc.csjrqi(92);
                        step = 11;
                        continue;
                    case 11:
                        pick ^= seyvvw.vgnykc(360);
                        // The cases are listed in a different order from the other links, but
                        // transitions still chain through stored raw values; for example case -213
                        // stores -4, which is masked before the next match.
                        switch (pick)
                        {
                            case -216:
                                message = string.Format(seyvvz.vgnykm("", 63012), (object)seed);
                                pick = -6;
                                break;
                            case -215:
                                pick = seyqrj.yvntni(84);
                                break;
                            case -214:
                                // hash is still 0 here unless case -213 has already run.
                                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 63517)).ToArray().Count() < seyvvw.vgnykc(7))
                                {
                                    pick = -2;
                                    break;
                                }
                                step = 19;
                                break;
                            case -213:
                                hash = rest.ToString(seyvvz.vgnykm("", 59727)).GetHashCode();
                                pick = -4;
                                break;
                            case -212:
                                return seyvvw.vgnykc(0) != 0;
                            default:
                                pick = seysbc.csjrqi(92);
                                break;
                        }
                        continue;
                    case 19:
                        // Forwards the seed as it stands after any XOR at step 9.
                        return seytop.vgpjmz(seed, key, code, assembly, out message);
                }
            }
        }
    }

    internal static class seytoq
    {
        /// <summary>
        /// Forwards to seytor.bccmix with a wider state table. Step 4 maps route onto steps 9 to
        /// 12, which hold the branch logic that other links keep inside one route switch.
        /// </summary>
        internal static bool tldlho(
          ulong seed,
          string key,
          string code,
          Assembly assembly,
          out string message)
        {
            int hash = 0;
            ulong rest = 0;
            int pick = 0;
            int route = 0;
            int mix = 0;
            message = null;
            seed %= (ulong)seyvvw.vgnykc(1046);
            // The loop starts at step 7, which seeds route from vgnykc(35) and mix with 0.
            int step = 7;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route ^= seyvvw.vgnykc(348);
                        step = 3;
                        continue;
                    case 1:
                        mix ^= seyvvw.vgnykc(356);
                        // The offset is subtracted here: a masked mix of 208 picks step 4, 209
                        // step 6, 210 step 7 and 211 step 0.
                        switch (mix - 208)
                        {
                            case 0: step = 4; break;
                            case 1: step = 6; break;
                            case 2: step = 7; break;
                            case 3: step = 0; break;
                            default: step = 3; break;
                        }
                        continue;
                    case 3:
                        mix = seyvvw.vgnykc(7);
                        step = 1;
                        continue;
                    case 4:
                        // A route of 209 leads to step 9, 210 to the remainder test, 211 to the
                        // threshold test and 212 to the seed XOR. Any other route goes to step 5,
                        // which sets mix to 1.
                        switch (route - 209)
                        {
                            case 0: step = 9; break;
                            case 1: step = 10; break;
                            case 2: step = 11; break;
                            case 3: step = 12; break;
                            default: step = 5; break;
                        }
                        continue;
                    case 5:
                        mix = 1;
                        step = 1;
                        continue;
                    case 6:
                        mix = seyvvw.vgnykc(6);
                        step = 1;
                        continue;
                    case 7:
                        route = seyvvw.vgnykc(35);
                        mix = 0;
                        step = 1;
                        continue;
                    case 9:
                        route = 5;
                        step = 0;
                        continue;
                    case 10:
                        // A remainder at or above vgnykc(29) skips the XOR at step 12 and goes
                        // straight to hashing at step 13.
                        if (seed % (ulong)seyvvw.vgnykc(80) >= (ulong)seyvvw.vgnykc(29))
                        {
                            step = 13;
                            continue;
                        }
                        route = 0;
                        step = 0;
                        continue;
                    case 11:
                        // This link forwards at step 22 rather than step 19.
                        if (seed >= (ulong)seyvvw.vgnykc(3567))
                        {
                            step = 22;
                            continue;
                        }
                        route = seyvvw.vgnykc(5);
                        step = 0;
                        continue;
                    case 12:
                        seed ^= (ulong)seyvvw.vgnykc(3568);
                        step = 13;
                        continue;
                    case 13:
                        rest = seed % (ulong)seyvvw.vgnykc(3569);
                        pick = seyujn.vspctr(68);
                        step = 14;
                        continue;
                    case 14:
                        // The same mask, vgnykc(356), is applied to mix at step 1 and to pick
                        // here.
                        pick ^= seyvvw.vgnykc(356);
                        switch (pick)
                        {
                            case -213:
                                message = string.Format(seyvvz.vgnykm("", 57431), (object)seed);
                                pick = -4;
                                break;
                            case -212:
                                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 60222)).ToArray().Count() < seyvvw.vgnykc(7))
                                {
                                    // The stored pick comes from seyujn.vspctr(71) rather than a
                                    // literal.
                                    pick = seyujn.vspctr(71);
                                    break;
                                }
                                step = 22;
                                break;
                            case -211:
                                hash = rest.ToString(seyvvz.vgnykm("", 58519)).GetHashCode();
                                pick = -1;
                                break;
                            case -210:
                                pick = -3;
                                break;
                            case -209:
                                return seyvvw.vgnykc(0) != 0;
                            default:
                                pick = seyujn.vspctr(68);
                                break;
                        }
                        continue;
                    case 22:
                        return seytor.bccmix(seed, key, code, assembly, out message);
                }
            }
        }
    }

    internal static class seytor
    {
        /// <summary>
        /// Link that forwards to seytos.urlytj. Its pick labels are positive, 210 to 214, with pick
        /// starting from seyvvw.vgnykc(75) and masked by vgnykc(3125).
        /// </summary>
        internal static bool bccmix(
          ulong seed,
          string key,
          string code,
          Assembly assembly,
          out string message)
        {
            int hash = 0;
            ulong rest = 0;
            int pick = 0;
            int route = 0;
            int mix = 0;
            message = null;
            seed %= (ulong)seyvvw.vgnykc(3570);
            int step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route ^= seyvvw.vgnykc(348);
                        step = 3;
                        continue;
                    case 1:
                        mix ^= seyvvw.vgnykc(3125);
                        // vgnykc(3125) masks mix here and also pick at step 11.
                        switch (mix + 219)
                        {
                            case 0: step = 4; break;
                            case 1: step = 6; break;
                            case 2: step = 7; break;
                            case 3: step = 0; break;
                            default: step = 3; break;
                        }
                        continue;
                    case 3:
                        mix = seyujn.vspctr(76);
                        step = 1;
                        continue;
                    case 4:
                        route = seyvvw.vgnykc(6);
                        mix = -12;
                        step = 1;
                        continue;
                    case 6:
                        mix = -6;
                        step = 1;
                        continue;
                    case 7:
                        // Route 213 tests a remainder, 214 forwards on a large seed, 215 only
                        // resets the raw route to 3, and 216 XORs seed at step 9.
                        switch (route)
                        {
                            case 213:
                                // The remainder uses vgnykc(19) as divisor and runs on a seed
                                // already below vgnykc(3570).
                                if (seed % (ulong)seyvvw.vgnykc(19) >= (ulong)seyvvw.vgnykc(34))
                                {
                                    step = 10;
                                    break;
                                }
                                route = 12;
                                step = 0;
                                break;
                            case 214:
                                if (seed >= (ulong)seyvvw.vgnykc(3571))
                                {
                                    step = 19;
                                    break;
                                }
                                route = 1;
                                step = 0;
                                break;
                            case 215:
                                route = 3;
                                step = 0;
                                break;
                            case 216:
                                step = 9;
                                break;
                            default:
                                mix = seyujn.vspctr(78);
                                step = 1;
                                break;
                        }
                        continue;
                    case 9:
                        seed ^= (ulong)seyvvw.vgnykc(3572);
                        step = 10;
                        continue;
                    case 10:
                        rest = seed % (ulong)seyvvw.vgnykc(3573);
                        pick = seyvvw.vgnykc(75);
                        step = 11;
                        continue;
                    case 11:
                        pick ^= seyvvw.vgnykc(3125);
                        switch (pick)
                        {
                            case 210:
                                hash = rest.ToString(seyvvz.vgnykm("", 62304)).GetHashCode();
                                pick = 8;
                                break;
                            case 211:
                                message = string.Format(seyvvz.vgnykm("", 59274), (object)seed);
                                pick = 10;
                                break;
                            case 212:
                                // Forwards when the text is long enough; otherwise it stores 15
                                // for the next masked match.
                                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 62558)).ToArray().Count() < seyvvw.vgnykc(7))
                                {
                                    pick = 15;
                                    break;
                                }
                                step = 19;
                                break;
                            case 213:
                                pick = seyvvw.vgnykc(34);
                                break;
                            case 214:
                                // Case 214 is the only exit from this loop other than forwarding.
                                return seyvvw.vgnykc(0) != 0;
                            default:
                                pick = seyvvw.vgnykc(75);
                                break;
                        }
                        continue;
                    case 19:
                        return seytos.urlytj(seed, key, code, assembly, out message);
                }
            }
        }
    }

    internal static class seytos
    {
        /// <summary>
        /// Link that forwards to seytot.usuifh. Here step 6 holds the route switch and step 7 only
        /// sets mix to 13, the reverse of the layout in frwrpg.
        /// </summary>
        internal static bool urlytj(
          ulong seed,
          string key,
          string code,
          Assembly assembly,
          out string message)
        {
            int hash = 0;
            ulong rest = 0;
            int pick = 0;
            int route = 0;
            int mix = 0;
            message = null;
            seed %= (ulong)seyvvw.vgnykc(3574);
            int step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route ^= seyvvw.vgnykc(350);
                        step = 3;
                        continue;
                    case 1:
                        mix ^= seyvvw.vgnykc(357);
                        // A masked mix of 211 returns to step 4, 212 goes to the route switch at
                        // step 6, 213 to step 7 and 214 to step 0.
                        switch (mix - 211)
                        {
                            case 0: step = 4; break;
                            case 1: step = 6; break;
                            case 2: step = 7; break;
                            case 3: step = 0; break;
                            default: step = 3; break;
                        }
                        continue;
                    case 3:
                        mix = seyvvw.vgnykc(73);
                        step = 1;
                        continue;
                    case 4:
                        route = seyvvw.vgnykc(64);
                        // Both starting values come from seyvvw.vgnykc; neither is a literal.
                        mix = seyvvw.vgnykc(75);
                        step = 1;
                        continue;
                    case 6:
                        switch (route)
                        {
                            case 223:
                                // The divisor vgnykc(3379) and the limit vgnykc(7) decide whether
                                // hashing starts without the XOR.
                                if (seed % (ulong)seyvvw.vgnykc(3379) >= (ulong)seyvvw.vgnykc(7))
                                {
                                    step = 10;
                                    break;
                                }
                                route = seyvvw.vgnykc(107);
                                step = 0;
                                break;
                            case 224:
                                if (seed >= (ulong)seyvvw.vgnykc(3223))
                                {
                                    step = 19;
                                    break;
                                }
                                route = 4;
                                step = 0;
                                break;
                            case 225:
                                route = 58;
                                step = 0;
                                break;
                            case 226:
                                step = 9;
                                break;
                            default:
                                mix = 11;
                                step = 1;
                                break;
                        }
                        continue;
                    case 7:
                        mix = 13;
                        step = 1;
                        continue;
                    case 9:
                        seed ^= (ulong)seyvvw.vgnykc(3575);
                        step = 10;
                        continue;
                    case 10:
                        rest = seed % (ulong)seyvvw.vgnykc(3576);
                        // pick starts from seyujn.vspctr(76) and is masked with vgnykc(2573), the
                        // same mask moektz applies to mix.
                        pick = seyujn.vspctr(76);
                        step = 11;
                        continue;
                    case 11:
                        pick ^= seyvvw.vgnykc(2573);
                        switch (pick)
                        {
                            case -221:
                                message = string.Format(seyvvz.vgnykm("", 63033), (object)seed);
                                // After the message is set, pick is reloaded from
                                // seysbc.csjrqi(108) rather than a literal.
                                pick = seysbc.csjrqi(108);
                                break;
                            case -220:
                                pick = -7;
                                break;
                            case -219:
                                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 59094)).ToArray().Count() < seyvvw.vgnykc(7))
                                {
                                    pick = -2;
                                    break;
                                }
                                step = 19;
                                break;
                            case -218:
                                hash = rest.ToString(seyvvz.vgnykm("", 59443)).GetHashCode();
                                pick = -8;
                                break;
                            case -217:
                                return seyvvw.vgnykc(0) != 0;
                            default:
                                pick = seyujn.vspctr(76);
                                break;
                        }
                        continue;
                    case 19:
                        return seytot.usuifh(seed, key, code, assembly, out message);
                }
            }
        }
    }

    internal static class seytot
    {
        /// <summary>
        /// Forwards to seytou.lakmwu. Like tldlho, it spreads its branch logic over steps 9 to 12,
        /// which step 4 chooses.
        /// </summary>
        internal static bool usuifh(
          ulong seed,
          string key,
          string code,
          Assembly assembly,
          out string message)
        {
            int hash = 0;
            ulong rest = 0;
            int pick = 0;
            int route = 0;
            int mix = 0;
            message = null;
            seed %= (ulong)seyvvw.vgnykc(3577);
            // Starts at step 6, which is also where a masked mix of 210 leads, so that path sets
            // route and mix to their starting values again.
            int step = 6;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        route ^= seyvvw.vgnykc(352);
                        step = 3;
                        continue;
                    case 1:
                        mix ^= seyvvw.vgnykc(748);
                        switch (mix - 209)
                        {
                            case 0: step = 4; break;
                            case 1: step = 6; break;
                            case 2: step = 7; break;
                            case 3: step = 0; break;
                            default: step = 3; break;
                        }
                        continue;
                    case 3:
                        mix = seyvvw.vgnykc(4);
                        step = 1;
                        continue;
                    case 4:
                        // A route of 223 leads to the threshold test, 224 to a plain reroute, 225
                        // to the remainder test and 226 to the seed XOR; anything else sets mix to
                        // 8.
                        switch (route - 223)
                        {
                            case 0: step = 9; break;
                            case 1: step = 10; break;
                            case 2: step = 11; break;
                            case 3: step = 12; break;
                            default: step = 5; break;
                        }
                        continue;
                    case 5:
                        mix = 8;
                        step = 1;
                        continue;
                    case 6:
                        route = seyvvw.vgnykc(74);
                        mix = 14;
                        step = 1;
                        continue;
                    case 7:
                        mix = seyvvw.vgnykc(34);
                        step = 1;
                        continue;
                    case 9:
                        // Forwards only when seed, already below vgnykc(3577), still reaches
                        // vgnykc(3578).
                        if (seed >= (ulong)seyvvw.vgnykc(3578))
                        {
                            step = 22;
                            continue;
                        }
                        route = 51;
                        step = 0;
                        continue;
                    case 10:
                        route = seyvvw.vgnykc(100);
                        step = 0;
                        continue;
                    case 11:
                        if (seed % (ulong)seyvvw.vgnykc(3579) >= (ulong)seyvvw.vgnykc(6))
                        {
                            step = 13;
                            continue;
                        }
                        route = 48;
                        step = 0;
                        continue;
                    case 12:
                        seed ^= (ulong)seyvvw.vgnykc(3580);
                        step = 13;
                        continue;
                    case 13:
                        // rest is taken modulo vgnykc(3149), a divisor not used anywhere else in
                        // this method.
                        rest = seed % (ulong)seyvvw.vgnykc(3149);
                        // pick starts from vgnykc(0), the same value whose non-zero test forms the
                        // flag returned in case 223.
                        pick = seyvvw.vgnykc(0);
                        step = 14;
                        continue;
                    case 14:
                        pick ^= seyvvw.vgnykc(350);
                        switch (pick)
                        {
                            case 219:
                                hash = rest.ToString(seyvvz.vgnykm("", 62166)).GetHashCode();
                                pick = seyvvw.vgnykc(29);
                                break;
                            case 220:
                                pick = 7;
                                break;
                            case 221:
                                message = string.Format(seyvvz.vgnykm("", 60668), (object)seed);
                                pick = 4;
                                break;
                            case 222:
                                if (string.Concat(hash.ToString(), seyvvz.vgnykm("", 61351)).ToArray().Count() < seyvvw.vgnykc(7))
                                {
                                    pick = 6;
                                    break;
                                }
                                step = 22;
                                break;
                            case 223:
                                return seyvvw.vgnykc(0) != 0;
                            default:
                                pick = seyvvw.vgnykc(0);
                                break;
                        }
                        continue;
                    case 22:
                        // The out message ends up as whatever seytou.lakmwu assigns.
                        return seytou.lakmwu(seed, key, code, assembly, out message);
                }
            }
        }
    }
}

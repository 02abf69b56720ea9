/*
 * Runs a chain of eight similar checks, mumdmm.sokdju through mumdmt.kqxpfd, ending with a call to
 * mumdmu.qvijie. Each link reduces its seed, may alter it, and then either forwards seed, first,
 * second and assembly to the next link or stops with mumfwq.eyypbk(0) != 0. A link has two
 * switch-driven loops. The first reduces seed and may forward at once when seed reaches a
 * threshold. The second formats message from the seed, hashes a formatted remainder and chooses
 * between forwarding and stopping. The branches depend on values from mumfwq.eyypbk and related
 * helpers. first, second and assembly are used only as arguments to the next link.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal static class mumdmm
    {
        /// <summary>
        /// message starts as null and is filled in only by the formatting branch or by the out
        /// argument of a later link. If the chain stops in this link, the caller gets whatever was
        /// formatted here, which may still be null.
        /// </summary>
        internal static bool sokdju(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            // unchecked covers the XOR masks and the int-to-ulong conversions. It does not cover
            // %, which still throws DivideByZeroException if a helper returns 0 as a divisor.
            unchecked
            {
                message = null;
                int hash = 0;
                // (ulong)(long) sign-extends the int, so a negative helper value becomes a huge
                // divisor; -1 becomes 18446744073709551615. Any seed below that divisor is then
                // left unchanged by the modulus.
                seed %= (ulong)(long)mumfwq.eyypbk(3063);
                bool ready = false;
                int state = mumfwq.eyypbk(44);
                int step = mumevp.xwuvun.xnyvxt(75);
                // The first loop ends in one of two ways. ready is set, with seed possibly XORed,
                // or the method returns the next link's result directly.
                while (!ready)
                {
                    // The stored step is XORed with this mask before the switch, so the case
                    // reached next depends on the stored value and the mask together. The default
                    // branch reloads step from mumfit.mopiwx(62).
                    step ^= mumfwq.eyypbk(2481);
                    switch (step + 156)
                    {
                        case 0:
                            state = mumfwq.eyypbk(44);
                            step = mumevp.xwuvun.xnyvxt(75);
                            break;
                        case 1:
                            step = -2;
                            break;
                        case 2:
                            switch (state)
                            {
                                case 149:
                                    // ready ends the loop without changing seed when seed modulo
                                    // one helper value is at least another. Otherwise state is
                                    // stored XORed with the same mask that case 3 applies, so a
                                    // pass through case 3 recovers the plain value before the
                                    // inner switch reads it.
                                    if (seed % (ulong)(long)mumfwq.eyypbk(51) >= (ulong)(long)mumfwq.eyypbk(29))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    state = mumfwq.eyypbk(0) ^ mumfwq.eyypbk(2475);
                                    step = mumfit.mopiwx(62);
                                    break;
                                case 150:
                                    state = 14 ^ mumfwq.eyypbk(2475);
                                    step = mumfit.mopiwx(62);
                                    break;
                                case 151:
                                    // Reaching this threshold forwards to mumdmn.ufvsax with the
                                    // already reduced seed. The link's message and hash steps are
                                    // skipped entirely.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3064))
                                    {
                                        return mumdmn.ufvsax(seed, first, second, assembly, out message);
                                    }
                                    state = 13 ^ mumfwq.eyypbk(2475);
                                    step = mumfit.mopiwx(62);
                                    break;
                                case 152:
                                    // XORing seed here changes the value that the second loop
                                    // formats into message and reduces into remainder.
                                    seed ^= (ulong)mumfwq.eyypbk(3065);
                                    ready = true;
                                    break;
                                default:
                                    step = -1;
                                    break;
                            }
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2475);
                            step = mumfit.mopiwx(62);
                            break;
                        default:
                            step = mumfit.mopiwx(62);
                            break;
                    }
                }
                // remainder is computed once, from seed as the first loop left it, and only its
                // formatted text feeds the hash.
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(2894);
                int stage = mumcco.mxafdk(69);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2477);
                    switch (stage)
                    {
                        case -155:
                            // The seed is inserted into a format string from mumfwt.eyypbu. This
                            // is the text the caller sees in message if this link stops instead of
                            // forwarding.
                            message = string.Format(mumfwt.eyypbu("", 62629), seed);
                            stage = -16;
                            break;
                        case -154:
                            // string.GetHashCode is not guaranteed to be the same across processes
                            // or runtimes. hash, and the length test that reads it, can therefore
                            // differ between runs for the same seed.
                            hash = remainder.ToString(mumfwt.eyypbu("", 59921)).GetHashCode();
                            stage = -15;
                            break;
                        case -153:
                            stage = mumfit.mopiwx(50);
                            break;
                        case -152:
                            // The test counts the characters of the hash's decimal text plus a
                            // suffix from mumfwt.eyypbu. An int prints as 1 to 11 characters, from
                            // "0" to "-2147483648". If this branch runs before the hash is
                            // computed, hash is still 0 and contributes one character. A count
                            // below mumfwq.eyypbk(7) keeps the loop going, and any other count
                            // forwards to mumdmn.ufvsax.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 59292)).ToArray().Count() < mumfwq.eyypbk(7))
                            {
                                stage = -4;
                                break;
                            }
                            return mumdmn.ufvsax(seed, first, second, assembly, out message);
                        case -151:
                            // The link stops here without forwarding and returns whether
                            // mumfwq.eyypbk(0) is nonzero. message stays as it was formatted in
                            // this link.
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumcco.mxafdk(69);
                            break;
                    }
                }
            }
        }
    }

    internal static class mumdmn
    {
        /// <summary>
        /// Second link, called from mumdmm.sokdju, with the same two-loop shape as the first; it
        /// forwards to mumdmo.ikapep. Its seed arrives already reduced by the caller and is reduced
        /// again here.
        /// </summary>
        internal static bool ufvsax(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            unchecked
            {
                message = null;
                int hash = 0;
                // A second reduction changes the seed only when this modulus is smaller than the
                // value left by the caller. For example, a seed of 9 becomes 4 under a modulus of
                // 5 and stays 9 under 20.
                seed %= (ulong)(long)mumfwq.eyypbk(1668);
                bool ready = false;
                int state = mumfwq.eyypbk(7);
                int step = mumevp.xwuvun.xnyvxt(80);
                while (!ready)
                {
                    step ^= mumfwq.eyypbk(2471);
                    switch (step + 157)
                    {
                        case 0:
                            // The inner switch tests state - 158, so states 158 to 161 select its
                            // four cases. Any other value falls to the default, which moves step
                            // on and leaves state as it is.
                            switch (state - 158)
                            {
                                case 0:
                                    // At or above this threshold the seed goes straight to
                                    // mumdmo.ikapep, so this link neither formats message nor
                                    // computes a hash.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3066))
                                    {
                                        return mumdmo.ikapep(seed, first, second, assembly, out message);
                                    }
                                    state = mumfwq.eyypbk(6) ^ mumfwq.eyypbk(2485);
                                    step = mumcco.mxafdk(73);
                                    break;
                                case 1:
                                    // The modulus test here uses its own pair of helper indices,
                                    // so a seed that ended the first link's loop need not end this
                                    // one.
                                    if (seed % (ulong)(long)mumfwq.eyypbk(141) >= (ulong)(long)mumfwq.eyypbk(8))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    state = 60 ^ mumfwq.eyypbk(2485);
                                    step = mumcco.mxafdk(73);
                                    break;
                                case 2:
                                    state = 61 ^ mumfwq.eyypbk(2485);
                                    step = mumcco.mxafdk(73);
                                    break;
                                case 3:
                                    // This XOR is the only change to seed after its reduction, and
                                    // it happens only on this path. The seed that is formatted and
                                    // forwarded therefore depends on which inner case ended the
                                    // loop.
                                    seed ^= (ulong)mumfwq.eyypbk(3067);
                                    ready = true;
                                    break;
                                default:
                                    step = -13;
                                    break;
                            }
                            break;
                        case 1:
                            step = -14;
                            break;
                        case 2:
                            state = mumfwq.eyypbk(7);
                            step = mumevp.xwuvun.xnyvxt(80);
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2485);
                            step = mumcco.mxafdk(73);
                            break;
                        default:
                            step = mumcco.mxafdk(73);
                            break;
                    }
                }
                // The divisor for remainder is separate from the one that reduced seed, so
                // remainder can be smaller than seed even when the earlier modulus left seed
                // unchanged.
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3068);
                int stage = mumevp.xwuvun.xnyvxt(75);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2104);
                    switch (stage)
                    {
                        case -158:
                            // Only the remainder's formatted text is hashed. Two seeds with the
                            // same remainder therefore give the same hash within one process.
                            hash = remainder.ToString(mumfwt.eyypbu("", 59372)).GetHashCode();
                            stage = -6;
                            break;
                        case -157:
                            message = string.Format(mumfwt.eyypbu("", 62205), seed);
                            stage = mumfit.mopiwx(55);
                            break;
                        case -156:
                            // As in the first link, a count below mumfwq.eyypbk(7) keeps the loop
                            // going and any larger count forwards, passing the possibly XORed
                            // seed.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 58201)).ToArray().Count() < mumfwq.eyypbk(7))
                            {
                                stage = -3;
                                break;
                            }
                            return mumdmo.ikapep(seed, first, second, assembly, out message);
                        case -155:
                            stage = -5;
                            break;
                        case -154:
                            // Returning here leaves the later links uncalled. The caller sees only
                            // this link's formatted message or null.
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumevp.xwuvun.xnyvxt(75);
                            break;
                    }
                }
            }
        }
    }

    internal static class mumdmo
    {
        /// <summary>
        /// Third link, called from mumdmn.ufvsax; it forwards to mumdmp.rkqauw. Its first loop
        /// reads state directly against 154 to 157 instead of through an offset.
        /// </summary>
        internal static bool ikapep(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            unchecked
            {
                message = null;
                int hash = 0;
                seed %= (ulong)(long)mumfwq.eyypbk(3069);
                bool ready = false;
                int state = mumfwq.eyypbk(75);
                int step = mumfit.mopiwx(50);
                while (!ready)
                {
                    step ^= mumfwq.eyypbk(2471);
                    switch (step + 155)
                    {
                        case 0:
                            state = mumfwq.eyypbk(75);
                            step = mumfit.mopiwx(50);
                            break;
                        case 1:
                            switch (state)
                            {
                                case 154:
                                    // ready is set only when the seed's remainder by
                                    // mumfwq.eyypbk(3071) reaches mumfwq.eyypbk(17). Otherwise
                                    // state is stored masked for case 3 to unmask.
                                    if (seed % (ulong)(long)mumfwq.eyypbk(3071) >= (ulong)(long)mumfwq.eyypbk(17))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    state = 8 ^ mumfwq.eyypbk(2469);
                                    step = mumevp.xwuvun.xnyvxt(80);
                                    break;
                                case 155:
                                    // The direct hand-off to mumdmp.rkqauw passes seed after this
                                    // link's reduction but before any XOR, since the XOR case also
                                    // sets ready and ends the loop.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3070))
                                    {
                                        return mumdmp.rkqauw(seed, first, second, assembly, out message);
                                    }
                                    state = 15 ^ mumfwq.eyypbk(2469);
                                    step = mumevp.xwuvun.xnyvxt(80);
                                    break;
                                case 156:
                                    state = mumfwq.eyypbk(34) ^ mumfwq.eyypbk(2469);
                                    step = mumevp.xwuvun.xnyvxt(80);
                                    break;
                                case 157:
                                    seed ^= (ulong)mumfwq.eyypbk(3072);
                                    ready = true;
                                    break;
                                default:
                                    step = -13;
                                    break;
                            }
                            break;
                        case 2:
                            step = -15;
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2469);
                            step = mumevp.xwuvun.xnyvxt(80);
                            break;
                        default:
                            step = mumevp.xwuvun.xnyvxt(80);
                            break;
                    }
                }
                // remainder uses its own divisor, mumfwq.eyypbk(3073), taken after the first loop
                // has finished with seed.
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3073);
                int stage = mumfwq.eyypbk(106);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2475);
                    switch (stage)
                    {
                        case 158:
                            // This link tests with >= and forwards inside the branch, where the
                            // other links test with <. The outcome per length is the same: a count
                            // at or above mumfwq.eyypbk(7) forwards and a shorter one keeps the
                            // loop going.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 60820)).ToArray().Count() >= mumfwq.eyypbk(7))
                            {
                                return mumdmp.rkqauw(seed, first, second, assembly, out message);
                            }
                            stage = 57;
                            break;
                        case 159:
                            stage = 7;
                            break;
                        case 160:
                            // If this case runs after the length test, the test has already read
                            // hash as 0.
                            hash = remainder.ToString(mumfwt.eyypbu("", 60951)).GetHashCode();
                            stage = 6;
                            break;
                        case 161:
                            // Formatting uses the seed, not the remainder, so message shows the
                            // reduced and possibly XORed seed.
                            message = string.Format(mumfwt.eyypbu("", 63181), seed);
                            stage = mumfwq.eyypbk(63);
                            break;
                        case 162:
                            // Stops the chain at the third link with the boolean taken from
                            // mumfwq.eyypbk(0).
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumfwq.eyypbk(106);
                            break;
                    }
                }
            }
        }
    }

    internal static class mumdmp
    {
        /// <summary>
        /// Fourth link, called from mumdmo.ikapep; it forwards to mumdmq.goavnz. It starts step at
        /// the literal -14 and unmasks state with mumfwq.eyypbk(2104).
        /// </summary>
        internal static bool rkqauw(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            unchecked
            {
                message = null;
                int hash = 0;
                seed %= (ulong)(long)mumfwq.eyypbk(3074);
                bool ready = false;
                int state = mumcco.mxafdk(73);
                int step = -14;
                while (!ready)
                {
                    step ^= mumfwq.eyypbk(2479);
                    switch (step + 155)
                    {
                        case 0:
                            // The inner switch tests state + 149, so states -149 to -146 select
                            // its cases. A negative state reaches them only because of this
                            // offset.
                            switch (state + 149)
                            {
                                case 0:
                                    // At or above mumfwq.eyypbk(3075) the reduced seed goes
                                    // straight to mumdmq.goavnz.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3075))
                                    {
                                        return mumdmq.goavnz(seed, first, second, assembly, out message);
                                    }
                                    state = -13 ^ mumfwq.eyypbk(2104);
                                    step = mumcco.mxafdk(69);
                                    break;
                                case 1:
                                    state = -14 ^ mumfwq.eyypbk(2104);
                                    step = mumcco.mxafdk(69);
                                    break;
                                case 2:
                                    // The modulus test uses the divisor index 3076, which
                                    // mumdms.ikwpxx also uses, with a different lower bound there.
                                    if (seed % (ulong)(long)mumfwq.eyypbk(3076) >= (ulong)(long)mumfwq.eyypbk(6))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    // The next state is built from mumevp.xwuvun.xnyvxt(80) under
                                    // the mask, not from a literal, so the inner case reached next
                                    // depends on that helper.
                                    state = mumevp.xwuvun.xnyvxt(80) ^ mumfwq.eyypbk(2104);
                                    step = mumcco.mxafdk(69);
                                    break;
                                case 3:
                                    seed ^= (ulong)mumfwq.eyypbk(3077);
                                    ready = true;
                                    break;
                                default:
                                    step = -4;
                                    break;
                            }
                            break;
                        case 1:
                            state = mumcco.mxafdk(73);
                            step = -14;
                            break;
                        case 2:
                            step = -3;
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2104);
                            step = mumcco.mxafdk(69);
                            break;
                        default:
                            step = mumcco.mxafdk(69);
                            break;
                    }
                }
                // remainder is taken with the divisor mumfwq.eyypbk(3078) after seed has left the
                // first loop.
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3078);
                int stage = mumfwq.eyypbk(2);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2104);
                    switch (stage)
                    {
                        case 153:
                            message = string.Format(mumfwt.eyypbu("", 63378), seed);
                            stage = mumfwq.eyypbk(7);
                            break;
                        case 154:
                            hash = remainder.ToString(mumfwt.eyypbu("", 62471)).GetHashCode();
                            stage = 5;
                            break;
                        case 155:
                            // As before, a count below mumfwq.eyypbk(7) keeps the loop going. Any
                            // larger count forwards to mumdmq.goavnz with the current seed.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 61808)).ToArray().Count() < mumfwq.eyypbk(7))
                            {
                                stage = 7;
                                break;
                            }
                            return mumdmq.goavnz(seed, first, second, assembly, out message);
                        case 156:
                            stage = 2;
                            break;
                        case 157:
                            // Ends the chain at the fourth link.
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumfwq.eyypbk(2);
                            break;
                    }
                }
            }
        }
    }

    internal static class mumdmq
    {
        /// <summary>
        /// Fifth link, called from mumdmp.rkqauw; it forwards to mumdmr.dacdgv. Its outer switch
        /// tests step - 150, and its inner switch tests state - 158, so states 158 to 161 select
        /// the cases.
        /// </summary>
        internal static bool goavnz(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            unchecked
            {
                message = null;
                int hash = 0;
                seed %= (ulong)(long)mumfwq.eyypbk(3079);
                bool ready = false;
                int state = mumfwq.eyypbk(64);
                int step = 12;
                while (!ready)
                {
                    step ^= mumfwq.eyypbk(2469);
                    switch (step - 150)
                    {
                        case 0:
                            switch (state - 158)
                            {
                                case 0:
                                    // Meeting this modulus condition ends the loop with seed
                                    // unchanged. Otherwise state is stored masked with
                                    // mumfwq.eyypbk(2481) for case 3 to undo.
                                    if (seed % (ulong)(long)mumfwq.eyypbk(3081) >= (ulong)(long)mumfwq.eyypbk(8))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    state = 58 ^ mumfwq.eyypbk(2481);
                                    step = mumfwq.eyypbk(7);
                                    break;
                                case 1:
                                    state = mumfwq.eyypbk(2) ^ mumfwq.eyypbk(2481);
                                    step = mumfwq.eyypbk(7);
                                    break;
                                case 2:
                                    // At or above mumfwq.eyypbk(3080) the seed goes to
                                    // mumdmr.dacdgv directly.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3080))
                                    {
                                        return mumdmr.dacdgv(seed, first, second, assembly, out message);
                                    }
                                    state = 5 ^ mumfwq.eyypbk(2481);
                                    step = mumfwq.eyypbk(7);
                                    break;
                                case 3:
                                    // The XOR alters seed before the second loop formats it and
                                    // forwards it.
                                    seed ^= (ulong)mumfwq.eyypbk(3082);
                                    ready = true;
                                    break;
                                default:
                                    step = mumfwq.eyypbk(74);
                                    break;
                            }
                            break;
                        case 1:
                            step = 2;
                            break;
                        case 2:
                            state = mumfwq.eyypbk(64);
                            step = 12;
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2481);
                            step = mumfwq.eyypbk(7);
                            break;
                        default:
                            step = mumfwq.eyypbk(7);
                            break;
                    }
                }
                // This remainder uses divisor index 2380, which sits apart from the 3000-range
                // indices used by the neighbouring links.
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(2380);
                int stage = mumcco.mxafdk(76);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2473);
                    switch (stage)
                    {
                        case -156:
                            message = string.Format(mumfwt.eyypbu("", 59205), seed);
                            stage = mumcco.mxafdk(69);
                            break;
                        case -155:
                            stage = -14;
                            break;
                        case -154:
                            hash = remainder.ToString(mumfwt.eyypbu("", 60818)).GetHashCode();
                            stage = -16;
                            break;
                        case -153:
                            // A short count keeps the loop going, and any other count forwards to
                            // mumdmr.dacdgv.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 63033)).ToArray().Count() < mumfwq.eyypbk(7))
                            {
                                stage = -13;
                                break;
                            }
                            return mumdmr.dacdgv(seed, first, second, assembly, out message);
                        case -152:
                            // Ends the chain at the fifth link.
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumcco.mxafdk(76);
                            break;
                    }
                }
            }
        }
    }

    internal static class mumdmr
    {
        /// <summary>
        /// Sixth link, called from mumdmq.goavnz; it forwards to mumdms.ikwpxx. Its inner switch
        /// reads negative states -151 to -148 directly.
        /// </summary>
        internal static bool dacdgv(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            unchecked
            {
                message = null;
                int hash = 0;
                seed %= (ulong)(long)mumfwq.eyypbk(3083);
                bool ready = false;
                int state = mumcco.mxafdk(73);
                int step = mumfit.mopiwx(62);
                while (!ready)
                {
                    step ^= mumfwq.eyypbk(2469);
                    switch (step + 155)
                    {
                        case 0:
                            state = mumcco.mxafdk(73);
                            step = mumfit.mopiwx(62);
                            break;
                        case 1:
                            switch (state)
                            {
                                case -151:
                                    // At or above mumfwq.eyypbk(3084) the seed goes to
                                    // mumdms.ikwpxx without this link formatting message.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3084))
                                    {
                                        return mumdms.ikwpxx(seed, first, second, assembly, out message);
                                    }
                                    state = -9 ^ mumfwq.eyypbk(2483);
                                    step = mumevp.xwuvun.xnyvxt(71);
                                    break;
                                case -150:
                                    state = -10 ^ mumfwq.eyypbk(2483);
                                    step = mumevp.xwuvun.xnyvxt(71);
                                    break;
                                case -149:
                                    // The loop ends here when the seed's remainder by
                                    // mumfwq.eyypbk(3085) is at least mumfwq.eyypbk(5).
                                    if (seed % (ulong)(long)mumfwq.eyypbk(3085) >= (ulong)(long)mumfwq.eyypbk(5))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    state = -16 ^ mumfwq.eyypbk(2483);
                                    step = mumevp.xwuvun.xnyvxt(71);
                                    break;
                                case -148:
                                    // XORing here changes what the second loop formats and
                                    // forwards.
                                    seed ^= (ulong)mumfwq.eyypbk(3086);
                                    ready = true;
                                    break;
                                default:
                                    step = -16;
                                    break;
                            }
                            break;
                        case 2:
                            step = -14;
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2483);
                            step = mumevp.xwuvun.xnyvxt(71);
                            break;
                        default:
                            step = mumevp.xwuvun.xnyvxt(71);
                            break;
                    }
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3087);
                int stage = mumfwq.eyypbk(5);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2477);
                    switch (stage)
                    {
                        case 157:
                            stage = mumfwq.eyypbk(2);
                            break;
                        case 158:
                            // If the hash case has not run yet, hash is 0 and contributes one
                            // character to the count.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 60662)).ToArray().Count() < mumfwq.eyypbk(7))
                            {
                                stage = 57;
                                break;
                            }
                            return mumdms.ikwpxx(seed, first, second, assembly, out message);
                        case 159:
                            hash = remainder.ToString(mumfwt.eyypbu("", 60918)).GetHashCode();
                            stage = 7;
                            break;
                        case 160:
                            message = string.Format(mumfwt.eyypbu("", 60339), seed);
                            stage = 56;
                            break;
                        case 161:
                            // Ends the chain at the sixth link.
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumfwq.eyypbk(5);
                            break;
                    }
                }
            }
        }
    }

    internal static class mumdms
    {
        /// <summary>
        /// Seventh link, called from mumdmr.dacdgv; it forwards to mumdmt.kqxpfd. Its outer switch
        /// tests step - 156, and its inner switch tests state + 156, so states -156 to -153 select
        /// the cases.
        /// </summary>
        internal static bool ikwpxx(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            unchecked
            {
                message = null;
                int hash = 0;
                seed %= (ulong)(long)mumfwq.eyypbk(3088);
                bool ready = false;
                int state = mumcco.mxafdk(76);
                int step = 1;
                while (!ready)
                {
                    step ^= mumfwq.eyypbk(2104);
                    switch (step - 156)
                    {
                        case 0:
                            switch (state + 156)
                            {
                                case 0:
                                    state = -13 ^ mumfwq.eyypbk(2473);
                                    step = mumfwq.eyypbk(6);
                                    break;
                                case 1:
                                    // Uses the same divisor index 3076 as mumdmp.rkqauw, but
                                    // compares against mumfwq.eyypbk(4), so the two links can end
                                    // their loops on different seeds.
                                    if (seed % (ulong)(long)mumfwq.eyypbk(3076) >= (ulong)(long)mumfwq.eyypbk(4))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    state = mumevp.xwuvun.xnyvxt(80) ^ mumfwq.eyypbk(2473);
                                    step = mumfwq.eyypbk(6);
                                    break;
                                case 2:
                                    // At or above mumfwq.eyypbk(3089) the seed goes straight to
                                    // mumdmt.kqxpfd.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3089))
                                    {
                                        return mumdmt.kqxpfd(seed, first, second, assembly, out message);
                                    }
                                    state = -14 ^ mumfwq.eyypbk(2473);
                                    step = mumfwq.eyypbk(6);
                                    break;
                                case 3:
                                    seed ^= (ulong)mumfwq.eyypbk(3090);
                                    ready = true;
                                    break;
                                default:
                                    step = 3;
                                    break;
                            }
                            break;
                        case 1:
                            state = mumcco.mxafdk(76);
                            step = 1;
                            break;
                        case 2:
                            step = mumfwq.eyypbk(0);
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2473);
                            step = mumfwq.eyypbk(6);
                            break;
                        default:
                            step = mumfwq.eyypbk(6);
                            break;
                    }
                }
                // remainder uses divisor index 3091, separate from the reduction modulus 3088.
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3091);
                int stage = mumfwq.eyypbk(75);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2469);
                    switch (stage)
                    {
                        case 152:
                            stage = 13;
                            break;
                        case 153:
                            message = string.Format(mumfwt.eyypbu("", 63446), seed);
                            stage = mumfwq.eyypbk(34);
                            break;
                        case 154:
                            // A count below mumfwq.eyypbk(7) keeps the loop going. Any other count
                            // forwards to mumdmt.kqxpfd.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 58520)).ToArray().Count() < mumfwq.eyypbk(7))
                            {
                                stage = 12;
                                break;
                            }
                            return mumdmt.kqxpfd(seed, first, second, assembly, out message);
                        case 155:
                            hash = remainder.ToString(mumfwt.eyypbu("", 62209)).GetHashCode();
                            stage = 15;
                            break;
                        case 156:
                            // Ends the chain at the seventh link.
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumfwq.eyypbk(75);
                            break;
                    }
                }
            }
        }
    }

    internal static class mumdmt
    {
        /// <summary>
        /// Eighth and last link in this group, called from mumdms.ikwpxx. Every path that does not
        /// stop here hands seed, first, second and assembly to mumdmu.qvijie.
        /// </summary>
        internal static bool kqxpfd(ulong seed, string first, string second, Assembly assembly, out string message)
        {
            unchecked
            {
                message = null;
                int hash = 0;
                seed %= (ulong)(long)mumfwq.eyypbk(3092);
                bool ready = false;
                int state = mumfit.mopiwx(50);
                int step = mumfwq.eyypbk(5);
                while (!ready)
                {
                    step ^= mumfwq.eyypbk(2481);
                    switch (step - 154)
                    {
                        case 0:
                            state = mumfit.mopiwx(50);
                            step = mumfwq.eyypbk(5);
                            break;
                        case 1:
                            switch (state)
                            {
                                case -154:
                                    // At or above mumfwq.eyypbk(3093) the seed goes to
                                    // mumdmu.qvijie before any message is formatted here.
                                    if (seed >= (ulong)(long)mumfwq.eyypbk(3093))
                                    {
                                        return mumdmu.qvijie(seed, first, second, assembly, out message);
                                    }
                                    state = -16 ^ mumfwq.eyypbk(2475);
                                    step = mumfwq.eyypbk(0);
                                    break;
                                case -153:
                                    state = -1 ^ mumfwq.eyypbk(2475);
                                    step = mumfwq.eyypbk(0);
                                    break;
                                case -152:
                                    // ready is set when the seed's remainder by
                                    // mumfwq.eyypbk(3094) is at least mumfwq.eyypbk(2). Otherwise
                                    // state is stored masked for case 3 to undo.
                                    if (seed % (ulong)(long)mumfwq.eyypbk(3094) >= (ulong)(long)mumfwq.eyypbk(2))
                                    {
                                        ready = true;
                                        break;
                                    }
                                    state = -15 ^ mumfwq.eyypbk(2475);
                                    step = mumfwq.eyypbk(0);
                                    break;
                                case -151:
                                    // The final XOR in the chain changes the seed that is
                                    // formatted here and passed to mumdmu.qvijie.
                                    seed ^= (ulong)mumfwq.eyypbk(3095);
                                    ready = true;
                                    break;
                                default:
                                    step = 1;
                                    break;
                            }
                            break;
                        case 2:
                            step = 7;
                            break;
                        case 3:
                            state ^= mumfwq.eyypbk(2475);
                            step = mumfwq.eyypbk(0);
                            break;
                        default:
                            step = mumfwq.eyypbk(0);
                            break;
                    }
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3096);
                int stage = mumfwq.eyypbk(1);
                while (true)
                {
                    stage ^= mumfwq.eyypbk(2475);
                    switch (stage)
                    {
                        case 150:
                            message = string.Format(mumfwt.eyypbu("", 60626), seed);
                            stage = 2;
                            break;
                        case 151:
                            stage = mumfwq.eyypbk(44);
                            break;
                        case 152:
                            // A count below mumfwq.eyypbk(7) keeps the loop going, and any other
                            // count forwards to mumdmu.qvijie.
                            if (string.Concat(hash.ToString(), mumfwt.eyypbu("", 57448)).ToArray().Count() < mumfwq.eyypbk(7))
                            {
                                stage = 14;
                                break;
                            }
                            return mumdmu.qvijie(seed, first, second, assembly, out message);
                        case 153:
                            hash = remainder.ToString(mumfwt.eyypbu("", 63234)).GetHashCode();
                            stage = 0;
                            break;
                        case 154:
                            // Ends the chain at its last link here, with message as formatted in
                            // this method or still null.
                            return mumfwq.eyypbk(0) != 0;
                        default:
                            stage = mumfwq.eyypbk(1);
                            break;
                    }
                }
            }
        }
    }
}

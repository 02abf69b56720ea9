/*
 * Runs two chains of static checks over an unsigned seed and licence strings. Verify starts the
 * LicenseKeyCheck chain with a looked-up seed. Each link reduces the seed, runs a route loop and
 * then a phase loop, and then does one of three things: returns false, forwards to the next link,
 * or, at link five, hands everything to dquszs.vkbqwx. The LicenseSeedCheck chain does the same to
 * a seed and a single key and ends in LicenseSeedCheck10, which may pass the key to dqutcf.yheczd.
 * Every bound, modulus, XOR value and string comes from dquyjj.rdaihh or dquyji.rdaihe, and only
 * the static seedMatched flag persists between calls.
 */
using IronSoftware.Licenses.Exceptions;
using System;
using System.Linq;
using System.Reflection;

namespace IronPdf.Extensions
{
    /// <summary>
    /// First of nine seed reducers; each returns false early or forwards its reduced seed and the
    /// untouched key to the next one.
    /// </summary>
    internal static class LicenseSeedCheck01
    {
        internal static bool Run(ulong seed, string key)
        {
            // Taking the seed modulo a looked-up value keeps it below that value; a zero from the
            // lookup would throw DivideByZeroException here.
            seed %= (ulong)(long)dquyjj.rdaihh(3907);
            // The seed is widened to decimal for this comparison, and only seeds below the bound
            // can end the chain in this link; larger seeds go straight to the next check.
            if ((decimal)seed < dquyjj.rdaihh(153))
            {
                // A second remainder decides whether the seed is XORed before the test; the XORed
                // value is also what gets forwarded, not just what is tested.
                if (seed % (ulong)(long)dquyjj.rdaihh(116) < (ulong)(long)dquyjj.rdaihh(799))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3908);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3909);
                // The test is on text length: the remainder is formatted with a looked-up format,
                // a looked-up suffix is appended, and ToArray().Count() gives the character count
                // compared with rdaihh(3).
                if ((remainder.ToString(dquyji.rdaihe(434587)) + dquyji.rdaihe(434585)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    // The result is rdaihh(0) compared with zero, so the value returned here is
                    // set by that lookup rather than by a literal.
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            // Falling through passes on the reduced and possibly XORed seed, so each later link
            // starts from this link's value rather than the caller's.
            return LicenseSeedCheck02.Run(seed, key);
        }
    }

    /// <summary>
    /// Second reducer, same shape as the first but with its own lookup indexes for bound, moduli,
    /// XOR value and strings.
    /// </summary>
    internal static class LicenseSeedCheck02
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3910);
            if ((decimal)seed < dquyjj.rdaihh(64))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(3045) < (ulong)(long)dquyjj.rdaihh(1208))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3911);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3912);
                if ((remainder.ToString(dquyji.rdaihe(434572)) + dquyji.rdaihe(434562)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck03.Run(seed, key);
        }
    }

    /// <summary>
    /// Third reducer; its modulus only narrows the seed when it is smaller than the value received,
    /// since for example 5 % 8 stays 5.
    /// </summary>
    internal static class LicenseSeedCheck03
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3913);
            if ((decimal)seed < dquyjj.rdaihh(44))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(101) < (ulong)(long)dquyjj.rdaihh(54))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3914);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3915);
                // ulong.ToString with a format string throws FormatException if the looked-up
                // format is not valid for integers.
                if ((remainder.ToString(dquyji.rdaihe(434608)) + dquyji.rdaihe(434614)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck04.Run(seed, key);
        }
    }

    /// <summary>
    /// Fourth reducer; its result, like every link's, is returned unchanged through all earlier
    /// links to the first caller.
    /// </summary>
    internal static class LicenseSeedCheck04
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3916);
            if ((decimal)seed < dquyjj.rdaihh(106))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(3069) < (ulong)(long)dquyjj.rdaihh(540))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3917);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3918);
                if ((remainder.ToString(dquyji.rdaihe(434597)) + dquyji.rdaihe(434651)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck05.Run(seed, key);
        }
    }

    /// <summary>
    /// Fifth reducer in the chain.
    /// </summary>
    internal static class LicenseSeedCheck05
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3919);
            if ((decimal)seed < dquyjj.rdaihh(113))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(416) < (ulong)(long)dquyjj.rdaihh(3513))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3920);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3921);
                if ((remainder.ToString(dquyji.rdaihe(434633)) + dquyji.rdaihe(434639)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck06.Run(seed, key);
        }
    }

    /// <summary>
    /// Sixth reducer in the chain.
    /// </summary>
    internal static class LicenseSeedCheck06
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3922);
            if ((decimal)seed < dquyjj.rdaihh(97))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(92) < (ulong)(long)dquyjj.rdaihh(153))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3923);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3924);
                if ((remainder.ToString(dquyji.rdaihe(434674)) + dquyji.rdaihe(434672)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck07.Run(seed, key);
        }
    }

    /// <summary>
    /// Seventh reducer in the chain.
    /// </summary>
    internal static class LicenseSeedCheck07
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3925);
            if ((decimal)seed < dquyjj.rdaihh(112))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(793) < (ulong)(long)dquyjj.rdaihh(1506))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3926);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3927);
                if ((remainder.ToString(dquyji.rdaihe(434663)) + dquyji.rdaihe(434661)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck08.Run(seed, key);
        }
    }

    /// <summary>
    /// Eighth reducer in the chain.
    /// </summary>
    internal static class LicenseSeedCheck08
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3928);
            if ((decimal)seed < dquyjj.rdaihh(156))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(1228) < (ulong)(long)dquyjj.rdaihh(128))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3929);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3930);
                if ((remainder.ToString(dquyji.rdaihe(434696)) + dquyji.rdaihe(434702)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck09.Run(seed, key);
        }
    }

    /// <summary>
    /// Ninth and last reducer; the seed it forwards reaches LicenseSeedCheck10, the only link that
    /// reads the key.
    /// </summary>
    internal static class LicenseSeedCheck09
    {
        internal static bool Run(ulong seed, string key)
        {
            seed %= (ulong)(long)dquyjj.rdaihh(3931);
            if ((decimal)seed < dquyjj.rdaihh(102))
            {
                if (seed % (ulong)(long)dquyjj.rdaihh(783) < (ulong)(long)dquyjj.rdaihh(2954))
                {
                    seed ^= (ulong)dquyjj.rdaihh(3932);
                }

                var remainder = seed % (ulong)(long)dquyjj.rdaihh(3933);
                if ((remainder.ToString(dquyji.rdaihe(434751)) + dquyji.rdaihe(434749)).ToArray().Count() <
                    dquyjj.rdaihh(3))
                {
                    return dquyjj.rdaihh(0) != 0;
                }
            }

            return LicenseSeedCheck10.Run(seed, key);
        }
    }

    /// <summary>
    /// End of the seed chain; unlike the reducers it does not take a remainder of the seed, and it
    /// keeps state across calls.
    /// </summary>
    internal static class LicenseSeedCheck10
    {
        /// <summary>
        /// Within this class it only moves from false to true: the assignment below is skipped once
        /// it holds, so every later call takes the matched branch without looking at the key.
        /// </summary>
        internal static bool seedMatched;

        internal static bool Run(ulong seed, string key)
        {
            // Adds the current millisecond (0 to 999) through a signed cast, so the outcome
            // depends on call time; a seed of 1000 at millisecond 250 becomes 1250.
            seed = (ulong)((long)seed + DateTime.Now.Millisecond);
            // composed is the seed's plain decimal text followed by a looked-up format filled with
            // the key and the seed's int hash code.
            var composed = seed.ToString() + string.Format(dquyji.rdaihe(434720), key, seed.GetHashCode());
            if (!seedMatched)
            {
                // The match compares composed with the seed formatted by another looked-up format,
                // so it rests on those strings and on the millisecond added above.
                seedMatched = composed == seed.ToString(dquyji.rdaihe(434774));
            }

            if (seedMatched)
            {
                string.Format(dquyji.rdaihe(434772), seed.GetHashCode());
                // Returns rdaihh(1) compared with zero, the counterpart of the rdaihh(0) result
                // that the reducers return early.
                return dquyjj.rdaihh(1) != 0;
            }

            // Without a match the key alone goes to dqutcf.yheczd, and that result is the result
            // of the whole seed chain.
            return dqutcf.yheczd(key);
        }
    }

    /// <summary>
    /// Entry point that turns any exception raised along the key chain into a licensing error
    /// carrying the chain's message.
    /// </summary>
    internal static class LicenseCheckEntry
    {
        public static bool Verify(string primary, string secondary, Assembly assembly, out string message)
        {
            // As an out parameter, message must be assigned before any exit, and starting it empty
            // gives the catch block text to build on even if no link wrote any.
            message = "";
            try
            {
                // The starting seed is a lookup value rather than caller data, so the caller
                // controls only the two strings and the assembly being checked.
                return LicenseKeyCheck01.Run((ulong)dquyjj.rdaihh(3934), primary, secondary, assembly, ref message);
            }
            catch (Exception ex)
            {
                // message is shared by ref along the chain, so the text from the last link that
                // wrote it is joined here with a looked-up separator and the exception message,
                // then trimmed of outer whitespace.
                LicensingException.Throw((message + dquyji.rdaihe(434761) + ex.Message).Trim());
                // The compiler cannot know that LicensingException.Throw never returns, so this
                // throw gives the catch block a definite exit; it runs only if that call returns.
                throw new Exception(dquyji.rdaihe(434764));
            }
        }
    }

    /// <summary>
    /// First key link: a route loop that settles, forwards or repeats, then a phase loop that tests
    /// a hash, may write message, and returns or forwards.
    /// </summary>
    internal static class LicenseKeyCheck01
    {
        internal static bool Run(ulong seed, string primary, string secondary, Assembly assembly, ref string message)
        {
            // hash stays 0 until the phase loop assigns it; if the length test ran first, 0 would
            // format as the one-character "0".
            var hash = 0;
            // A zero modulus here throws DivideByZeroException, which Verify turns into a
            // licensing error.
            seed %= (ulong)(long)dquyjj.rdaihh(3935);
            var route = dquyjj.rdaihh(92);
            var step = -9;
            var settled = false;
            while (!settled)
            {
                // Each pass XORs step with a looked-up value and shifts it by 171 to get action,
                // so an XOR result of -170 gives action 1; only actions 0 to 3 have their own
                // handling.
                step ^= dquyjj.rdaihh(1230);
                var action = step + 171;
                if (action == 1)
                {
                    // Action 1 restores the starting route and step, so the next pass repeats the
                    // first one.
                    route = dquyjj.rdaihh(92);
                    step = -9;
                    continue;
                }

                if (action == 2)
                {
                    step = -8;
                    continue;
                }

                if (action == 0)
                {
                    // route is shifted by 177, so cases 0 to 3 match route values 177 to 180 and
                    // any other value goes to default.
                    switch (route - 177)
                    {
                        case 0:
                            route = 30;
                            break;
                        case 1:
                            // A seed at or above the threshold leaves through LicenseKeyCheck02
                            // before the phase loop, so this link writes no message.
                            if (seed >= (ulong)(long)dquyjj.rdaihh(3936))
                            {
                                return LicenseKeyCheck02.Run(seed, primary, secondary, assembly, ref message);
                            }

                            route = dquyjj.rdaihh(91);
                            break;
                        case 2:
                            // A large enough remainder settles the loop with the seed unchanged;
                            // otherwise route becomes 27, and because break leaves only the
                            // switch, the XOR below still runs.
                            if (seed % (ulong)(long)dquyjj.rdaihh(3528) >= (ulong)(long)dquyjj.rdaihh(33))
                            {
                                settled = true;
                                continue;
                            }

                            route = 27;
                            break;
                        case 3:
                            // This XOR changes the seed used by the phase loop and by every later
                            // link.
                            seed ^= (ulong)dquyjj.rdaihh(3937);
                            settled = true;
                            continue;
                        default:
                            // The continue statements in this switch apply to the while loop and
                            // skip the route XOR and step update below, while break reaches both.
                            step = -7;
                            continue;
                    }
                }

                // route is XORed after a switch break (action 0) or on action 3, so action 3
                // changes route without acting on it.
                if (action == 0 || action == 3)
                {
                    route ^= dquyjj.rdaihh(1230);
                }

                step = dqurkb.helhsr(75);
            }

            // The remainder is fixed once from the settled seed, and the phase loop reads only
            // this value.
            var remainder = seed % (ulong)(long)dquyjj.rdaihh(3050);
            var phase = dquyjj.rdaihh(0);
            while (true)
            {
                // phase is XORed before each switch, so the stored values 3, 2 and 5 pick cases
                // only through that XOR; anything outside 168 to 172 restarts from rdaihh(0).
                phase ^= dquyjj.rdaihh(1204);
                switch (phase)
                {
                    case 168:
                        phase = dquyjj.rdaihh(1);
                        break;
                    case 169:
                        // The hash comes from string.GetHashCode, which runtimes that randomise
                        // string hashing may vary from process to process.
                        hash = remainder.ToString(dquyji.rdaihe(434800)).GetHashCode();
                        phase = 3;
                        break;
                    case 170:
                        // An int formats as 1 to 11 characters ("-2147483648" is the longest),
                        // plus the suffix; short text continues the loop, anything else forwards.
                        if ((hash.ToString() + dquyji.rdaihe(434806)).ToArray().Count() < dquyjj.rdaihh(3))
                        {
                            phase = 2;
                            break;
                        }

                        return LicenseKeyCheck02.Run(seed, primary, secondary, assembly, ref message);
                    case 171:
                        // The seed-based text written here stays in the shared message and appears
                        // in Verify's error if a later link throws.
                        message = string.Format(dquyji.rdaihe(434793), seed);
                        phase = 5;
                        break;
                    case 172:
                        // Returning here ends the whole chain, and later links are not run.
                        return dquyjj.rdaihh(0) != 0;
                    default:
                        phase = dquyjj.rdaihh(0);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Second key link; same layout, but some start values come from dquxed.bvsrcu.njigre and the
    /// offsets differ.
    /// </summary>
    internal static class LicenseKeyCheck02
    {
        internal static bool Run(ulong seed, string primary, string secondary, Assembly assembly, ref string message)
        {
            var hash = 0;
            seed %= (ulong)(long)dquyjj.rdaihh(3938);
            var route = dquxed.bvsrcu.njigre(54);
            var step = 3;
            var settled = false;
            while (!settled)
            {
                step ^= dquyjj.rdaihh(1231);
                // Here action is step minus 165, so an XOR result of 166 gives action 1.
                var action = step - 165;
                if (action == 1)
                {
                    route = dquxed.bvsrcu.njigre(54);
                    step = 3;
                    continue;
                }

                if (action == 2)
                {
                    step = dquyjj.rdaihh(58);
                    continue;
                }

                if (action == 0)
                {
                    // route is shifted by 172, so case 0 matches route -172 and case 3 matches
                    // -169.
                    switch (route + 172)
                    {
                        case 0:
                            // Case 0 does the settling test that case 2 does in LicenseKeyCheck01;
                            // on failure route comes from dqurty.pggskp.
                            if (seed % (ulong)(long)dquyjj.rdaihh(3940) >= (ulong)(long)dquyjj.rdaihh(31))
                            {
                                settled = true;
                                continue;
                            }

                            route = dqurty.pggskp(65);
                            break;
                        case 1:
                            route = -2;
                            break;
                        case 2:
                            if (seed >= (ulong)(long)dquyjj.rdaihh(3939))
                            {
                                return LicenseKeyCheck03.Run(seed, primary, secondary, assembly, ref message);
                            }

                            route = -1;
                            break;
                        case 3:
                            seed ^= (ulong)dquyjj.rdaihh(3941);
                            settled = true;
                            continue;
                        default:
                            step = 13;
                            continue;
                    }
                }

                if (action == 0 || action == 3)
                {
                    route ^= dquyjj.rdaihh(1231);
                }

                step = dquyjj.rdaihh(79);
            }

            var remainder = seed % (ulong)(long)dquyjj.rdaihh(20);
            var phase = dquyjj.rdaihh(1);
            while (true)
            {
                // Cases 165 to 169 are reached only through this XOR, and any other value restarts
                // from rdaihh(1).
                phase ^= dquyjj.rdaihh(1207);
                switch (phase)
                {
                    case 165:
                        // The test is phrased the other way round from the first link (forward
                        // when the count is at least rdaihh(3)), but the outcome is the same.
                        if ((hash.ToString() + dquyji.rdaihe(434846)).ToArray().Count() >= dquyjj.rdaihh(3))
                        {
                            return LicenseKeyCheck03.Run(seed, primary, secondary, assembly, ref message);
                        }

                        phase = dquyjj.rdaihh(79);
                        break;
                    case 166:
                        phase = 0;
                        break;
                    case 167:
                        hash = remainder.ToString(dquyji.rdaihe(434833)).GetHashCode();
                        phase = 3;
                        break;
                    case 168:
                        message = string.Format(dquyji.rdaihe(434839), seed);
                        phase = 15;
                        break;
                    case 169:
                        return dquyjj.rdaihh(0) != 0;
                    default:
                        phase = dquyjj.rdaihh(1);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Third key link; its route cases match values 170 to 173.
    /// </summary>
    internal static class LicenseKeyCheck03
    {
        internal static bool Run(ulong seed, string primary, string secondary, Assembly assembly, ref string message)
        {
            var hash = 0;
            seed %= (ulong)(long)dquyjj.rdaihh(3942);
            var route = dquyjj.rdaihh(80);
            var step = 17;
            var settled = false;
            while (!settled)
            {
                step ^= dquyjj.rdaihh(1208);
                var action = step - 177;
                if (action == 1)
                {
                    route = dquyjj.rdaihh(80);
                    step = 17;
                    continue;
                }

                if (action == 2)
                {
                    step = dquyjj.rdaihh(85);
                    continue;
                }

                if (action == 0)
                {
                    switch (route - 170)
                    {
                        case 0:
                            if (seed % (ulong)(long)dquyjj.rdaihh(3944) >= (ulong)(long)dquyjj.rdaihh(33))
                            {
                                settled = true;
                                continue;
                            }

                            route = 9;
                            break;
                        case 1:
                            // A seed at or above this threshold skips to LicenseKeyCheck04 with
                            // message unchanged.
                            if (seed >= (ulong)(long)dquyjj.rdaihh(3943))
                            {
                                return LicenseKeyCheck04.Run(seed, primary, secondary, assembly, ref message);
                            }

                            route = 14;
                            break;
                        case 2:
                            route = dquyjj.rdaihh(4);
                            break;
                        case 3:
                            seed ^= (ulong)dquyjj.rdaihh(3945);
                            settled = true;
                            continue;
                        default:
                            step = 23;
                            continue;
                    }
                }

                if (action == 0 || action == 3)
                {
                    route ^= dquyjj.rdaihh(1221);
                }

                step = dquyjj.rdaihh(55);
            }

            var remainder = seed % (ulong)(long)dquyjj.rdaihh(3946);
            var phase = dquyjj.rdaihh(3);
            while (true)
            {
                phase ^= dquyjj.rdaihh(1230);
                switch (phase)
                {
                    case 169:
                        phase = 6;
                        break;
                    case 170:
                        message = string.Format(dquyji.rdaihe(434820), seed);
                        phase = dquyjj.rdaihh(2);
                        break;
                    case 171:
                        // A short hash text loops again; otherwise the seed goes on to
                        // LicenseKeyCheck04.
                        if ((hash.ToString() + dquyji.rdaihe(434868)).ToArray().Count() < dquyjj.rdaihh(3))
                        {
                            phase = 5;
                            break;
                        }

                        return LicenseKeyCheck04.Run(seed, primary, secondary, assembly, ref message);
                    case 172:
                        hash = remainder.ToString(dquyji.rdaihe(434863)).GetHashCode();
                        phase = 4;
                        break;
                    case 173:
                        return dquyjj.rdaihh(0) != 0;
                    default:
                        phase = dquyjj.rdaihh(3);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Fourth key link; route is shifted by 166, so its cases match -166 to -163.
    /// </summary>
    internal static class LicenseKeyCheck04
    {
        internal static bool Run(ulong seed, string primary, string secondary, Assembly assembly, ref string message)
        {
            var hash = 0;
            seed %= (ulong)(long)dquyjj.rdaihh(3947);
            var route = dquxed.bvsrcu.njigre(71);
            var step = 1;
            var settled = false;
            while (!settled)
            {
                step ^= dquyjj.rdaihh(1222);
                var action = step - 166;
                if (action == 1)
                {
                    route = dquxed.bvsrcu.njigre(71);
                    step = 1;
                    continue;
                }

                if (action == 2)
                {
                    step = 0;
                    continue;
                }

                if (action == 0)
                {
                    switch (route + 166)
                    {
                        case 0:
                            if (seed % (ulong)(long)dquyjj.rdaihh(3949) >= (ulong)(long)dquyjj.rdaihh(13))
                            {
                                settled = true;
                                continue;
                            }

                            route = dquxed.bvsrcu.njigre(78);
                            break;
                        case 1:
                            route = -16;
                            break;
                        case 2:
                            // A seed at or above this threshold goes straight on to
                            // LicenseKeyCheck05.
                            if (seed >= (ulong)(long)dquyjj.rdaihh(3948))
                            {
                                return LicenseKeyCheck05.Run(seed, primary, secondary, assembly, ref message);
                            }

                            route = -15;
                            break;
                        case 3:
                            seed ^= (ulong)dquyjj.rdaihh(3950);
                            settled = true;
                            continue;
                        default:
                            step = 15;
                            continue;
                    }
                }

                if (action == 0 || action == 3)
                {
                    route ^= dquyjj.rdaihh(1231);
                }

                step = dquyjj.rdaihh(79);
            }

            var remainder = seed % (ulong)(long)dquyjj.rdaihh(3291);
            var phase = dquyjj.rdaihh(14);
            while (true)
            {
                phase ^= dquyjj.rdaihh(1221);
                switch (phase)
                {
                    case 172:
                        phase = 8;
                        break;
                    case 173:
                        message = string.Format(dquyji.rdaihe(434861), seed);
                        phase = 20;
                        break;
                    case 174:
                        hash = remainder.ToString(dquyji.rdaihe(434898)).GetHashCode();
                        phase = 11;
                        break;
                    case 175:
                        // A short hash text keeps the loop going; otherwise the chain moves on to
                        // the last link.
                        if ((hash.ToString() + dquyji.rdaihe(434896)).ToArray().Count() < dquyjj.rdaihh(3))
                        {
                            phase = dquyjj.rdaihh(31);
                            break;
                        }

                        return LicenseKeyCheck05.Run(seed, primary, secondary, assembly, ref message);
                    case 176:
                        return dquyjj.rdaihh(0) != 0;
                    default:
                        phase = dquyjj.rdaihh(14);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Last key link; instead of another link it forwards to dquszs.vkbqwx, with message passed as
    /// out.
    /// </summary>
    internal static class LicenseKeyCheck05
    {
        internal static bool Run(ulong seed, string primary, string secondary, Assembly assembly, ref string message)
        {
            var hash = 0;
            seed %= (ulong)(long)dquyjj.rdaihh(3951);
            var route = dquscw.sjacnw(117);
            var step = -12;
            var settled = false;
            while (!settled)
            {
                step ^= dquyjj.rdaihh(1226);
                var action = step + 169;
                if (action == 1)
                {
                    route = dquscw.sjacnw(117);
                    step = -12;
                    continue;
                }

                if (action == 2)
                {
                    step = dquxed.bvsrcu.njigre(71);
                    continue;
                }

                if (action == 0)
                {
                    // route is shifted by 169, so case 0 matches -169 and case 3 matches -166.
                    switch (route + 169)
                    {
                        case 0:
                            route = dquscw.sjacnw(115);
                            break;
                        case 1:
                            if (seed >= (ulong)(long)dquyjj.rdaihh(3952))
                            {
                                // An out argument must be assigned by dquszs.vkbqwx before it
                                // returns normally, so whatever it sets replaces any message
                                // written by earlier links.
                                return dquszs.vkbqwx(seed, primary, secondary, assembly, out message);
                            }

                            route = -23;
                            break;
                        case 2:
                            if (seed % (ulong)(long)dquyjj.rdaihh(3949) >= (ulong)(long)dquyjj.rdaihh(32))
                            {
                                settled = true;
                                continue;
                            }

                            route = -22;
                            break;
                        case 3:
                            seed ^= (ulong)dquyjj.rdaihh(3953);
                            settled = true;
                            continue;
                        default:
                            step = -10;
                            continue;
                    }
                }

                if (action == 0 || action == 3)
                {
                    route ^= dquyjj.rdaihh(1234);
                }

                step = dquxed.bvsrcu.njigre(85);
            }

            var remainder = seed % (ulong)(long)dquyjj.rdaihh(3954);
            var phase = dquscw.sjacnw(113);
            while (true)
            {
                // Here phase and its case labels are negative, from -176 to -172, and any other
                // value restarts from dquscw.sjacnw(113).
                phase ^= dquyjj.rdaihh(1234);
                switch (phase)
                {
                    case -176:
                        message = string.Format(dquyji.rdaihe(434890), seed);
                        phase = dqurkb.helhsr(77);
                        break;
                    case -175:
                        phase = -31;
                        break;
                    case -174:
                        hash = remainder.ToString(dquyji.rdaihe(434939)).GetHashCode();
                        phase = -29;
                        break;
                    case -173:
                        if ((hash.ToString() + dquyji.rdaihe(434937)).ToArray().Count() < dquyjj.rdaihh(3))
                        {
                            phase = -32;
                            break;
                        }

                        // This is the chain's final handoff; its result goes back unchanged
                        // through all five links to Verify.
                        return dquszs.vkbqwx(seed, primary, secondary, assembly, out message);
                    case -172:
                        return dquyjj.rdaihh(0) != 0;
                    default:
                        phase = dquscw.sjacnw(113);
                        break;
                }
            }
        }
    }
}

/*
 * Runs chains of checks driven by a ulong seed. Most steps reduce the seed with a modulo against a
 * value from wxfbbf.ohecwr, may XOR it, and then either return a fixed result or pass the seed,
 * strings, assembly and out message to the next method. wxeytr.qvtpar is the public entry: it
 * starts the four-argument chain at wxeyts.ncncio and routes any exception into
 * LicensingException.Throw. The two-argument chain qiundc → xlqkad → nwsdot ends in a comparison
 * whose success is cached in the static wxeytq.confirmed field, and otherwise defers to
 * wxeywk.wkpmmd. Each four-argument method shown runs two loops: one walks an integer state to
 * choose whether to XOR the seed or jump ahead, the other steps a small switch to hash, format a
 * message, hand off or return.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Linq;
    using IronSoftware.Licenses.Exceptions;

    internal static class wxeyto
    {
        /// <summary>
        /// Reduces seed modulo ohecwr(3292). Only when the reduced value is below ohecwr(164) does
        /// it apply a conditional XOR and a length test that can end the call early with ohecwr(0)
        /// != 0. Every other path returns whatever wxeytp.xlqkad gives for the reduced, possibly
        /// XORed seed. text is not read here and is only forwarded.
        /// </summary>
        internal static bool qiundc(ulong seed, string text)
        {
            // If ohecwr returns zero here, the modulo throws DivideByZeroException. Casting to
            // long before ulong means a negative value becomes a very large unsigned divisor
            // rather than an error.
            seed = seed % (ulong)(long)wxfbbf.ohecwr(3292);

            // Both sides are compared as decimal, which holds every ulong and long exactly. A
            // negative bound therefore makes this test false for any seed instead of wrapping to a
            // huge unsigned number.
            if ((decimal)seed < (new decimal(wxfbbf.ohecwr(164))))
            {
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(2398);
                long limit = wxfbbf.ohecwr(124);

                // limit is converted to ulong unchecked, so a negative limit lets every remainder
                // pass and the XOR below always runs.
                if (remainder < (ulong)limit)
                {
                    seed ^= (ulong)wxfbbf.ohecwr(3293);
                }

                ulong check = seed % (ulong)(long)wxfbbf.ohecwr(3294);

                // ToArray().Count() is just the character count of the concatenated string. The
                // test compares the length of check, formatted with one ohecxb format and followed
                // by a second ohecxb string, against ohecwr(7). The early return fires only when
                // that total is shorter.
                if (string.Concat(check.ToString(wxfbbi.ohecxb("", 61142)), wxfbbi.ohecxb("", 63313)).ToArray().Count() < wxfbbf.ohecwr(7))
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
            }

            // Reached when seed was not below the bound or the length test failed. The seed passed
            // on is the reduced one, XORed if the remainder test held.
            return wxeytp.xlqkad(seed, text);
        }
    }

    internal static class wxeytp
    {
        /// <summary>
        /// Same shape as qiundc, using its own ohecwr indices. Its fallthrough goes to
        /// wxeytq.nwsdot, which adds a time-dependent step instead of another modulo.
        /// </summary>
        internal static bool xlqkad(ulong seed, string text)
        {
            seed = seed % (ulong)(long)wxfbbf.ohecwr(3295);

            if ((decimal)seed < (new decimal(wxfbbf.ohecwr(97))))
            {
                ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(2457);
                long limit = wxfbbf.ohecwr(2263);

                if (remainder < (ulong)limit)
                {
                    seed ^= (ulong)wxfbbf.ohecwr(3296);
                }

                ulong check = seed % (ulong)(long)wxfbbf.ohecwr(3297);

                if (string.Concat(check.ToString(wxfbbi.ohecxb("", 62983)), wxfbbi.ohecxb("", 59596)).ToArray().Count() < wxfbbf.ohecwr(7))
                {
                    return wxfbbf.ohecwr(0) != 0;
                }
            }

            return wxeytq.nwsdot(seed, text);
        }
    }

    internal static class wxeytq
    {
        /// <summary>
        /// Process-wide flag. Once nwsdot sets it to true, nothing in these classes clears it, so
        /// every later nwsdot call returns ohecwr(1) != 0 without reaching wxeywk.wkpmmd.
        /// </summary>
        internal static bool confirmed;

        /// <summary>
        /// Offsets seed by the current millisecond, so two calls with the same arguments can
        /// compare different strings. The comparison is only evaluated while confirmed is still
        /// false.
        /// </summary>
        internal static bool nwsdot(ulong seed, string text)
        {
            // DateTime.Now.Millisecond lies in 0 to 999. The round trip through long wraps under
            // unchecked arithmetic, so even a seed above long.MaxValue ends up as seed plus the
            // millisecond, modulo 2^64. For example, a seed of 10 at millisecond 250 becomes 260.
            long shifted = (long)seed + (DateTime.Now.Millisecond);
            seed = (ulong)shifted;

            // combined starts with the decimal digits of seed. After them comes an ohecxb format
            // filled with text and with seed.GetHashCode(), which is deterministic for a given
            // ulong value.
            string combined = string.Concat(seed.ToString(), string.Format(wxfbbi.ohecxb("", 61042), text, seed.GetHashCode()));

            if (!confirmed)
            {
                // The right side formats seed with another ohecxb format under the current
                // culture. String equality here is ordinal, so the two sides must match character
                // for character.
                confirmed = combined == seed.ToString(wxfbbi.ohecxb("", 60493));
            }

            if (confirmed)
            {
                string.Format(wxfbbi.ohecxb("", 62913), seed.GetHashCode());
                return wxfbbf.ohecwr(1) != 0;
            }

            // Only reached while confirmed is still false after the comparison. The final answer
            // then comes from wxeywk.wkpmmd on the original text, and the shifted seed is dropped.
            return wxeywk.wkpmmd(text);
        }
    }

    internal static class wxeytr
    {
        /// <summary>
        /// Starts the four-argument chain with the fixed seed ohecwr(3298) and returns its boolean.
        /// first, second and assembly are forwarded unchanged through every hand-off.
        /// </summary>
        public static bool qvtpar(string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            // An out parameter must be assigned before a normal exit. This also gives the catch
            // block a defined starting text if the chain throws before writing anything.
            message = "";

            try
            {
                // message is passed by reference down the chain. If a later method throws, the
                // catch still sees whatever text the chain last stored there.
                return wxeyts.ncncio((ulong)wxfbbf.ohecwr(3298), first, second, assembly, out message);
            }
            catch (global::System.Exception ex)
            {
                // Builds the error text from that message, an ohecxb separator and the exception's
                // own message. The whole string is trimmed of surrounding whitespace before it is
                // handed to LicensingException.Throw.
                LicensingException.Throw((message + wxfbbi.ohecxb("", 58407) + ex.Message).Trim());
                // Runs only if LicensingException.Throw returns instead of throwing, so this catch
                // always ends in an exception and a failing chain never returns a value.
                throw new global::System.Exception(wxfbbi.ohecxb("", 57399));
            }
        }
    }

    internal static class wxeyts
    {
        /// <summary>
        /// The first loop uses route and state values from wxewik, wxewdy and wxevif to decide
        /// whether to XOR the seed, leave it, or jump to wxeytt.jymqcu when seed is at least
        /// ohecwr(3300). The second loop then either hashes and hands off to jymqcu or returns
        /// ohecwr(0) != 0. Which exit is taken depends on those helper values, not on anything
        /// visible in this method alone.
        /// </summary>
        internal static bool ncncio(ulong seed, string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            message = string.Empty;
            // hash stays 0 until the switch case that hashes remainder runs. The length test in
            // the second loop therefore depends on whether that case has already executed.
            int hash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(3299);

            // route selects among the targets checked in the branch-2 block. state selects which
            // branch handles the current pass.
            int route = wxewik.oxaxhc(80);
            int state = wxewdy.uvihtt(75);
            bool scramble;

            while (true)
            {
                // Each pass XORs state with a fixed key and adds 152. Only XORed values from -152
                // to -149 reach branches 0 to 3; any other value is reset through bvpple(62).
                state ^= wxfbbf.ohecwr(2474);
                int branch = state + 152;

                // Branch 0 reloads both starting values, restarting the walk from its initial
                // route.
                if (branch == 0)
                {
                    route = wxewik.oxaxhc(80);
                    state = wxewdy.uvihtt(75);
                    continue;
                }

                if (branch == 1)
                {
                    state = -2;
                    continue;
                }

                // Branch 2 is the only place route is inspected. Route -153 exits with the XOR,
                // -155 may exit without it, -154 may return through jymqcu, and -156 rewrites
                // route. Any other route sends state to -1 for the next pass.
                if (branch == 2)
                {
                    if (route == -153)
                    {
                        scramble = true;
                        break;
                    }

                    if (route == -156)
                    {
                        route = -14;
                    }
                    else if (route == -155)
                    {
                        // Exits without the XOR once seed modulo ohecwr(2891) reaches ohecwr(35).
                        // Below that, route is replaced and the walk continues.
                        if (seed % (ulong)(long)wxfbbf.ohecwr(2891) >= (ulong)(long)wxfbbf.ohecwr(35))
                        {
                            scramble = false;
                            break;
                        }

                        route = wxewdy.uvihtt(76);
                    }
                    else if (route == -154)
                    {
                        // Large seeds skip both the XOR and the second loop. message is still
                        // empty at this point, and jymqcu assigns it from there.
                        if (seed >= (ulong)(long)wxfbbf.ohecwr(3300))
                        {
                            return wxeytt.jymqcu(seed, first, second, assembly, out message);
                        }

                        route = -13;
                    }
                    else
                    {
                        state = -1;
                        continue;
                    }
                }
                else if (branch != 3)
                {
                    state = wxevif.bvpple(62);
                    continue;
                }

                // Reached from branch 3 and from branch-2 paths that changed route without
                // leaving. Route is XORed with its own key before the next pass.
                route ^= wxfbbf.ohecwr(2472);
                state = wxevif.bvpple(62);
            }

            // Both break paths set scramble, and only they leave the loop, so it always has a
            // value here.
            if (scramble)
            {
                seed ^= (ulong)wxfbbf.ohecwr(3301);
            }

            // Computed after the optional XOR, so the hash reflects the scrambled seed whenever
            // scramble was true.
            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(2363);
            int step = wxfbbf.ohecwr(109);

            while (true)
            {
                // step is XORed with a key on every pass. Cases 158 to 162 do the work, and any
                // other value restarts from ohecwr(109).
                step ^= wxfbbf.ohecwr(2111);

                switch (step)
                {
                    case 158:
                        // The hash printed in decimal, plus an ohecxb suffix, must reach ohecwr(7)
                        // characters for the chain to move on. For example, hash -123456 alone
                        // already prints as seven characters.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 59995)).ToArray().Count() >= wxfbbf.ohecwr(7))
                        {
                            return wxeytt.jymqcu(seed, first, second, assembly, out message);
                        }

                        step = 1;
                        break;
                    case 159:
                        // message is set here, but a later hand-off clears it, because jymqcu
                        // begins by assigning string.Empty.
                        message = string.Format(wxfbbi.ohecxb("", 62819), seed);
                        step = wxfbbf.ohecwr(65);
                        break;
                    case 160:
                        // String.GetHashCode is randomized per process on .NET Core. The hash, and
                        // the length test that reads it, can therefore differ between runs for the
                        // same remainder.
                        hash = remainder.ToString(wxfbbi.ohecxb("", 62787)).GetHashCode();
                        step = 0;
                        break;
                    case 161:
                        step = 63;
                        break;
                    case 162:
                        // The only return in this loop that ends the chain. If the formatting case
                        // ran earlier, message holds its text; otherwise message is still empty.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxfbbf.ohecwr(109);
                        break;
                }
            }
        }
    }

    internal static class wxeytt
    {
        /// <summary>
        /// Repeats the ncncio pattern with its own keys and divisors. Branch 0 tests route as route
        /// - 158, and seeds at least ohecwr(3303) go straight to wxeytu.tnbvxq. The second loop
        /// either hands off to tnbvxq or returns ohecwr(0) != 0.
        /// </summary>
        internal static bool jymqcu(ulong seed, string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            message = string.Empty;
            int hash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(3302);

            int route = wxfbbf.ohecwr(29);
            int state = wxfbbf.ohecwr(7);
            bool scramble;

            while (true)
            {
                state ^= wxfbbf.ohecwr(2476);
                // Branches 0 to 3 correspond to XORed state values 152 to 155. Any other value is
                // reset via ohecwr(0).
                int branch = state - 152;

                if (branch == 0)
                {
                    // Targets 0 to 3 map route values 158 to 161 onto the seed test, a route
                    // rewrite, the modulo exit and the XOR exit. Any other route moves state to 2.
                    int target = route - 158;

                    if (target == 0)
                    {
                        if (seed >= (ulong)(long)wxfbbf.ohecwr(3303))
                        {
                            return wxeytu.tnbvxq(seed, first, second, assembly, out message);
                        }

                        route = wxfbbf.ohecwr(64);
                    }
                    else if (target == 1)
                    {
                        route = 4;
                    }
                    else if (target == 2)
                    {
                        // Exits without the XOR once seed modulo ohecwr(3304) reaches ohecwr(34).
                        // Below that, route becomes 58 and the walk goes on.
                        if (seed % (ulong)(long)wxfbbf.ohecwr(3304) >= (ulong)(long)wxfbbf.ohecwr(34))
                        {
                            scramble = false;
                            break;
                        }

                        route = 58;
                    }
                    else if (target == 3)
                    {
                        scramble = true;
                        break;
                    }
                    else
                    {
                        state = 2;
                        continue;
                    }
                }
                else if (branch == 1)
                {
                    state = 1;
                    continue;
                }
                else if (branch == 2)
                {
                    route = wxfbbf.ohecwr(29);
                    state = wxfbbf.ohecwr(7);
                    continue;
                }
                else if (branch != 3)
                {
                    state = wxfbbf.ohecwr(0);
                    continue;
                }

                route ^= wxfbbf.ohecwr(2482);
                state = wxfbbf.ohecwr(0);
            }

            if (scramble)
            {
                seed ^= (ulong)wxfbbf.ohecwr(3305);
            }

            // Taken after the optional XOR, so the hash case sees the final seed. The divisor,
            // like the others, comes from ohecwr.
            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(23);
            int step = wxewdy.uvihtt(78);

            while (true)
            {
                step ^= wxfbbf.ohecwr(2474);

                switch (step)
                {
                    case -149:
                        step = -4;
                        break;
                    case -148:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 61619)).GetHashCode();
                        step = -6;
                        break;
                    case -147:
                        // The test runs the other way from ncncio. A short string keeps looping
                        // via bvpple(58), and only a long enough one falls through to tnbvxq.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 63354)).ToArray().Count() < wxfbbf.ohecwr(7))
                        {
                            step = wxevif.bvpple(58);
                            break;
                        }

                        return wxeytu.tnbvxq(seed, first, second, assembly, out message);
                    case -146:
                        message = string.Format(wxfbbi.ohecxb("", 63392), seed);
                        step = -8;
                        break;
                    case -145:
                        // Returns the fixed ohecwr(0) result. message holds the case -146 text if
                        // that case ran earlier.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(78);
                        break;
                }
            }
        }
    }

    internal static class wxeytv
    {
        /// <summary>
        /// Same two-loop pattern, with branches at XORed state 149 to 152 and route targets 150 to
        /// 153. Seeds at least ohecwr(3312) jump to wxeytw.bpwsdq, and the modulo exit compares
        /// seed mod ohecwr(3313) with ohecwr(2).
        /// </summary>
        internal static bool ukvvqm(ulong seed, string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            message = string.Empty;
            int hash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(3311);

            int route = wxfbbf.ohecwr(44);
            int state = 15;
            bool scramble;

            while (true)
            {
                state ^= wxfbbf.ohecwr(2474);
                int branch = state - 149;

                if (branch == 0)
                {
                    // target = route - 150, so route 150 is the seed test, 151 rewrites route, 152
                    // is the modulo exit and 153 the XOR exit.
                    int target = route - 150;

                    if (target == 0)
                    {
                        if (seed >= (ulong)(long)wxfbbf.ohecwr(3312))
                        {
                            return wxeytw.bpwsdq(seed, first, second, assembly, out message);
                        }

                        route = 1;
                    }
                    else if (target == 1)
                    {
                        route = 14;
                    }
                    else if (target == 2)
                    {
                        if (seed % (ulong)(long)wxfbbf.ohecwr(3313) >= (ulong)(long)wxfbbf.ohecwr(2))
                        {
                            scramble = false;
                            break;
                        }

                        route = wxfbbf.ohecwr(0);
                    }
                    else if (target == 3)
                    {
                        scramble = true;
                        break;
                    }
                    else
                    {
                        state = 1;
                        continue;
                    }
                }
                else if (branch == 1)
                {
                    route = wxfbbf.ohecwr(44);
                    state = 15;
                    continue;
                }
                else if (branch == 2)
                {
                    state = 0;
                    continue;
                }
                else if (branch != 3)
                {
                    state = wxfbbf.ohecwr(6);
                    continue;
                }

                route ^= wxfbbf.ohecwr(2478);
                state = wxfbbf.ohecwr(6);
            }

            if (scramble)
            {
                seed ^= (ulong)wxfbbf.ohecwr(3314);
            }

            // Computed once the scramble decision is settled. Only case -151 reads it.
            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(2637);
            int step = wxewdy.uvihtt(70);

            while (true)
            {
                step ^= wxfbbf.ohecwr(2482);

                switch (step)
                {
                    case -151:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 60201)).GetHashCode();
                        step = -9;
                        break;
                    case -150:
                        step = -15;
                        break;
                    case -149:
                        message = string.Format(wxfbbi.ohecxb("", 62910), seed);
                        step = wxevif.bvpple(53);
                        break;
                    case -148:
                        // A hash string shorter than ohecwr(7) sends step to -16 for another pass.
                        // Otherwise the chain moves to bpwsdq with the seed as it stands after the
                        // optional XOR.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 63242)).ToArray().Count() < wxfbbf.ohecwr(7))
                        {
                            step = -16;
                            break;
                        }

                        return wxeytw.bpwsdq(seed, first, second, assembly, out message);
                    case -147:
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(70);
                        break;
                }
            }
        }
    }

    internal static class wxeytw
    {
        /// <summary>
        /// Like ncncio, it checks route directly in branch 2, which is XORed state -149, for values
        /// -158 to -155. Seeds at least ohecwr(3316) skip to wxeytx.cvpcfz. The modulo exit reuses
        /// divisor index 3313 from ukvvqm, but with bound ohecwr(5).
        /// </summary>
        internal static bool bpwsdq(ulong seed, string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            message = string.Empty;
            int hash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(3315);

            int route = wxewdy.uvihtt(77);
            int state = -14;
            bool scramble;

            while (true)
            {
                state ^= wxfbbf.ohecwr(2111);
                // branch = state + 151, so branches 0 to 3 take XORed state -151 to -148. Other
                // values reset through uvihtt(73).
                int branch = state + 151;

                if (branch == 0)
                {
                    route = wxewdy.uvihtt(77);
                    state = -14;
                    continue;
                }

                if (branch == 1)
                {
                    state = -12;
                    continue;
                }

                if (branch == 2)
                {
                    if (route == -155)
                    {
                        scramble = true;
                        break;
                    }

                    if (route == -158)
                    {
                        if (seed >= (ulong)(long)wxfbbf.ohecwr(3316))
                        {
                            return wxeytx.cvpcfz(seed, first, second, assembly, out message);
                        }

                        route = -10;
                    }
                    else if (route == -157)
                    {
                        if (seed % (ulong)(long)wxfbbf.ohecwr(3313) >= (ulong)(long)wxfbbf.ohecwr(5))
                        {
                            scramble = false;
                            break;
                        }

                        route = -16;
                    }
                    else if (route == -156)
                    {
                        route = wxewdy.uvihtt(76);
                    }
                    else
                    {
                        state = -9;
                        continue;
                    }
                }
                else if (branch != 3)
                {
                    state = wxewdy.uvihtt(73);
                    continue;
                }

                route ^= wxfbbf.ohecwr(2470);
                state = wxewdy.uvihtt(73);
            }

            if (scramble)
            {
                seed ^= (ulong)wxfbbf.ohecwr(3317);
            }

            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3318);
            int step = wxewdy.uvihtt(75);

            while (true)
            {
                step ^= wxfbbf.ohecwr(2472);

                switch (step)
                {
                    case -153:
                        // As in ncncio, a long enough hash string hands off to cvpcfz, and a short
                        // one sets step to -1 and loops again.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 58415)).ToArray().Count() >= wxfbbf.ohecwr(7))
                        {
                            return wxeytx.cvpcfz(seed, first, second, assembly, out message);
                        }

                        step = -1;
                        break;
                    case -152:
                        step = -2;
                        break;
                    case -151:
                        message = string.Format(wxfbbi.ohecxb("", 60394), seed);
                        step = wxevif.bvpple(62);
                        break;
                    case -150:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 59429)).GetHashCode();
                        step = -15;
                        break;
                    case -149:
                        // Ends the chain with the fixed ohecwr(0) result. message keeps the case
                        // -151 text only if that case ran before this one.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewdy.uvihtt(75);
                        break;
                }
            }
        }
    }

    internal static class wxeytx
    {
        /// <summary>
        /// Tests route in branch 1, which is XORed state -154, for values -154 to -151. Seeds at
        /// least ohecwr(3320) jump to wxeyty.shmjhb. The second loop's cases 150 to 154 either hand
        /// off to shmjhb or return ohecwr(0) != 0.
        /// </summary>
        internal static bool cvpcfz(ulong seed, string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            message = string.Empty;
            int hash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(3319);

            int route = wxewdy.uvihtt(59);
            int state = -12;
            bool scramble;

            while (true)
            {
                state ^= wxfbbf.ohecwr(2484);
                int branch = state + 155;

                if (branch == 0)
                {
                    route = wxewdy.uvihtt(59);
                    state = -12;
                    continue;
                }

                if (branch == 1)
                {
                    if (route == -151)
                    {
                        scramble = true;
                        break;
                    }

                    if (route == -154)
                    {
                        if (seed >= (ulong)(long)wxfbbf.ohecwr(3320))
                        {
                            return wxeyty.shmjhb(seed, first, second, assembly, out message);
                        }

                        route = -5;
                    }
                    else if (route == -153)
                    {
                        // Exits without the XOR once seed modulo ohecwr(3321) reaches ohecwr(35).
                        // Otherwise route is reloaded from uvihtt(73).
                        if (seed % (ulong)(long)wxfbbf.ohecwr(3321) >= (ulong)(long)wxfbbf.ohecwr(35))
                        {
                            scramble = false;
                            break;
                        }

                        route = wxewdy.uvihtt(73);
                    }
                    else if (route == -152)
                    {
                        route = -12;
                    }
                    else
                    {
                        state = -7;
                        continue;
                    }
                }
                else if (branch == 2)
                {
                    state = wxewdy.uvihtt(78);
                    continue;
                }
                else if (branch != 3)
                {
                    state = wxewdy.uvihtt(59);
                    continue;
                }

                route ^= wxfbbf.ohecwr(2484);
                state = wxewdy.uvihtt(59);
            }

            if (scramble)
            {
                seed ^= (ulong)wxfbbf.ohecwr(3322);
            }

            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3323);
            int step = wxfbbf.ohecwr(75);

            while (true)
            {
                step ^= wxfbbf.ohecwr(2472);

                switch (step)
                {
                    case 150:
                        step = 0;
                        break;
                    case 151:
                        // A short hash string sets step to ohecwr(44) and loops. A long enough one
                        // falls through to shmjhb.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 59141)).ToArray().Count() < wxfbbf.ohecwr(7))
                        {
                            step = wxfbbf.ohecwr(44);
                            break;
                        }

                        return wxeyty.shmjhb(seed, first, second, assembly, out message);
                    case 152:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 62752)).GetHashCode();
                        step = 1;
                        break;
                    case 153:
                        message = string.Format(wxfbbi.ohecxb("", 58998), seed);
                        step = 12;
                        break;
                    case 154:
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxfbbf.ohecwr(75);
                        break;
                }
            }
        }
    }

    internal static class wxeyty
    {
        /// <summary>
        /// Inspects route in branch 1, which is XORed state 151, for values -158 to -155. Seeds at
        /// least ohecwr(3325) go to wxeytz.tclkme, and the modulo exit compares seed mod
        /// ohecwr(3326) with ohecwr(29).
        /// </summary>
        internal static bool shmjhb(ulong seed, string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            message = string.Empty;
            int hash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(3324);

            int route = wxewdy.uvihtt(69);
            int state = 2;
            bool scramble;

            while (true)
            {
                state ^= wxfbbf.ohecwr(2482);
                int branch = state - 150;

                if (branch == 0)
                {
                    route = wxewdy.uvihtt(69);
                    state = 2;
                    continue;
                }

                if (branch == 1)
                {
                    if (route == -155)
                    {
                        scramble = true;
                        break;
                    }

                    if (route == -158)
                    {
                        if (seed >= (ulong)(long)wxfbbf.ohecwr(3325))
                        {
                            return wxeytz.tclkme(seed, first, second, assembly, out message);
                        }

                        route = -7;
                    }
                    else if (route == -157)
                    {
                        route = -2;
                    }
                    else if (route == -156)
                    {
                        // Passing this test leaves the seed unXORed. Failing it sets route to -8
                        // and continues the walk.
                        if (seed % (ulong)(long)wxfbbf.ohecwr(3326) >= (ulong)(long)wxfbbf.ohecwr(29))
                        {
                            scramble = false;
                            break;
                        }

                        route = -8;
                    }
                    else
                    {
                        state = 13;
                        continue;
                    }
                }
                else if (branch == 2)
                {
                    state = 3;
                    continue;
                }
                else if (branch != 3)
                {
                    state = wxfbbf.ohecwr(73);
                    continue;
                }

                route ^= wxfbbf.ohecwr(2486);
                state = wxfbbf.ohecwr(73);
            }

            if (scramble)
            {
                seed ^= (ulong)wxfbbf.ohecwr(3327);
            }

            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3328);
            int step = wxevif.bvpple(55);

            while (true)
            {
                step ^= wxfbbf.ohecwr(2486);

                switch (step)
                {
                    case -156:
                        message = string.Format(wxfbbi.ohecxb("", 58296), seed);
                        step = -11;
                        break;
                    case -155:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 58613)).GetHashCode();
                        step = wxewdy.uvihtt(78);
                        break;
                    case -154:
                        // As in jymqcu, only a hash string of at least ohecwr(7) characters
                        // reaches tclkme. A shorter one sets step to -7 and loops.
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 58231)).ToArray().Count() < wxfbbf.ohecwr(7))
                        {
                            step = -7;
                            break;
                        }

                        return wxeytz.tclkme(seed, first, second, assembly, out message);
                    case -153:
                        step = -6;
                        break;
                    case -152:
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxevif.bvpple(55);
                        break;
                }
            }
        }
    }

    internal static class wxeytz
    {
        /// <summary>
        /// Branch 0, which is XORed state -149, maps route -154 to -151 through target = route +
        /// 154. Target 1 sends seeds at least ohecwr(3329) to wxeyua.auahlx. In the second loop, a
        /// short hash string loops again and a longer one also hands off to auahlx.
        /// </summary>
        internal static bool tclkme(ulong seed, string first, string second, global::System.Reflection.Assembly assembly, out global::System.String message)
        {
            message = string.Empty;
            int hash = 0;
            seed %= (ulong)(long)wxfbbf.ohecwr(1885);

            int route = wxewdy.uvihtt(76);
            int state = -9;
            bool scramble;

            while (true)
            {
                state ^= wxfbbf.ohecwr(2478);
                int branch = state + 149;

                if (branch == 0)
                {
                    int target = route + 154;

                    if (target == 0)
                    {
                        // Target 0 is the modulo exit, comparing seed mod ohecwr(80) with
                        // ohecwr(29). Failing it reloads route from uvihtt(69).
                        if (seed % (ulong)(long)wxfbbf.ohecwr(80) >= (ulong)(long)wxfbbf.ohecwr(29))
                        {
                            scramble = false;
                            break;
                        }

                        route = wxewdy.uvihtt(69);
                    }
                    else if (target == 1)
                    {
                        if (seed >= (ulong)(long)wxfbbf.ohecwr(3329))
                        {
                            return wxeyua.auahlx(seed, first, second, assembly, out message);
                        }

                        route = -16;
                    }
                    else if (target == 2)
                    {
                        route = -2;
                    }
                    else if (target == 3)
                    {
                        scramble = true;
                        break;
                    }
                    else
                    {
                        state = -12;
                        continue;
                    }
                }
                else if (branch == 1)
                {
                    state = -11;
                    continue;
                }
                else if (branch == 2)
                {
                    route = wxewdy.uvihtt(76);
                    state = -9;
                    continue;
                }
                else if (branch != 3)
                {
                    state = wxewdy.uvihtt(70);
                    continue;
                }

                route ^= wxfbbf.ohecwr(2472);
                state = wxewdy.uvihtt(70);
            }

            if (scramble)
            {
                seed ^= (ulong)wxfbbf.ohecwr(3330);
            }

            // The last divisor in the chain shown, applied after the optional XOR with
            // ohecwr(3330).
            ulong remainder = seed % (ulong)(long)wxfbbf.ohecwr(3331);
            int step = wxewik.oxaxhc(80);

            while (true)
            {
                step ^= wxfbbf.ohecwr(2480);

                switch (step)
                {
                    case -150:
                        hash = remainder.ToString(wxfbbi.ohecxb("", 57502)).GetHashCode();
                        step = -10;
                        break;
                    case -149:
                        message = string.Format(wxfbbi.ohecxb("", 63599), seed);
                        step = -12;
                        break;
                    case -148:
                        if (string.Concat(hash.ToString(), wxfbbi.ohecxb("", 58422)).ToArray().Count() < wxfbbf.ohecwr(7))
                        {
                            step = wxewdy.uvihtt(76);
                            break;
                        }

                        return wxeyua.auahlx(seed, first, second, assembly, out message);
                    case -147:
                        step = -9;
                        break;
                    case -146:
                        // Returns the fixed ohecwr(0) result. message then holds the case -149
                        // text if that case ran, and otherwise is still empty.
                        return wxfbbf.ohecwr(0) != 0;
                    default:
                        step = wxewik.oxaxhc(80);
                        break;
                }
            }
        }
    }
}

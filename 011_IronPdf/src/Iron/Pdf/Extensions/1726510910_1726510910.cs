/*
 * Passes a ulong state, a license key and a product value along two chains of static methods. Each
 * method narrows the state and then either ends the chain with a boolean or calls the next method.
 * muqexx.wsexuv starts the chain that carries a result string: it seeds the state from a looked-up
 * number, calls muqexy.sqtoxw, and turns any exception into a LicensingException. The chain
 * without a result string runs gqeido, then tawbbq, then qwkkho, then muqexw.xbjpru. licenseKey is
 * only forwarded, and product is read only to build that exception.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{

    internal static class muqext
    {

        /// <summary>
        /// First step of the chain without a result string. It returns early only from inside the
        /// guarded branch; otherwise it returns whatever tawbbq returns for the narrowed, possibly
        /// XORed state.
        /// </summary>
        internal static bool gqeido(ulong state, string licenseKey, muqete product)
        {
            // Every divisor goes through (ulong)(long). A lookup of -1 would become
            // 18446744073709551615, so % would leave state unchanged. A lookup of zero makes %
            // throw DivideByZeroException.
            state %= (ulong)(long)muqfgv.ijbjds(905);
            // state is ulong and the lookup is cast to decimal, so the comparison runs in decimal.
            // A state at or above the bound skips the whole block and is forwarded as reduced.
            if (state < (decimal)(muqfgv.ijbjds(100)))
            {
                // The XOR runs only when the remainder by one lookup is below another. If the
                // early return below does not fire, tawbbq receives the XORed value rather than
                // the merely reduced one.
                if (state % (ulong)(long)muqfgv.ijbjds(378) < (ulong)(long)muqfgv.ijbjds(165)) state ^= (ulong)(muqfgv.ijbjds(906));
                // s is built from a further remainder with a looked-up format string. Only its
                // length matters, through the count in the next test.
                var s = (state % (ulong)(long)muqfgv.ijbjds(907)).ToString(muqfgu.ijbjdp(152374));
                // ToArray().Count() is just the character count of s plus a looked-up suffix. If
                // that count is under the threshold, the chain stops here without calling tawbbq.
                if ((s + muqfgu.ijbjdp(152527)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }

            return muqexu.tawbbq(state, licenseKey, product);
        }
    }

    internal static class muqexu
    {

        /// <summary>
        /// Second link of the same chain. It repeats the pattern of gqeido with its own divisors,
        /// bounds and XOR operand, then hands the state to qwkkho.
        /// </summary>
        internal static bool tawbbq(ulong state, string licenseKey, muqete product)
        {
            // The incoming state has already been reduced and perhaps XORed by gqeido. Reducing it
            // again bounds it below this step's divisor before any test.
            state %= (ulong)(long)muqfgv.ijbjds(908);
            if (state < (decimal)(muqfgv.ijbjds(111)))
            {
                // Both operands of the < are ulong. A looked-up bound of zero therefore makes the
                // XOR impossible, because no ulong remainder is below zero.
                if (state % (ulong)(long)muqfgv.ijbjds(107) < (ulong)(long)muqfgv.ijbjds(213)) state ^= (ulong)(muqfgv.ijbjds(909));
                var s = (state % (ulong)(long)muqfgv.ijbjds(910)).ToString(muqfgu.ijbjdp(152530));
                // The early return yields the lookup of 1 compared against zero, not a constant.
                // Callers get whatever that lookup makes true or false.
                if ((s + muqfgu.ijbjdp(152534)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }

            return muqexv.qwkkho(state, licenseKey, product);
        }
    }

    internal static class muqexv
    {

        /// <summary>
        /// Last shown link of the chain without a result string. It forwards to muqexw.xbjpru when
        /// its early return does not fire.
        /// </summary>
        internal static bool qwkkho(ulong state, string licenseKey, muqete product)
        {
            state %= (ulong)(long)muqfgv.ijbjds(911);
            // The bound here is lookup 21, and the test is again done in decimal. A state equal to
            // the bound counts as outside it and is passed on.
            if (state < (decimal)(muqfgv.ijbjds(21)))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(211) < (ulong)(long)muqfgv.ijbjds(172)) state ^= (ulong)(muqfgv.ijbjds(912));
                var s = (state % (ulong)(long)muqfgv.ijbjds(913)).ToString(muqfgu.ijbjdp(152572));
                if ((s + muqfgu.ijbjdp(152560)).ToArray().Count() < muqfgv.ijbjds(5)) return muqfgv.ijbjds(1) != 0;
            }

            return muqexw.xbjpru(state, licenseKey, product);
        }
    }

    internal static class muqexx
    {

        /// <summary>
        /// Public entry of the chain that fills result. The boolean comes from whichever link first
        /// takes its early return, or from the far end of the chain.
        /// </summary>
        public static bool wsexuv(string licenseKey, muqete product, out string result)
        {
            // The catch reads result, so it must be definitely assigned before the try. A value
            // that a callee wrote through out before throwing stays in the message.
            result = "";
            try
            {
                ulong state;
                // The starting state comes from a lookup cast straight to ulong. Each link then
                // reduces it by its own divisor before testing it.
                state = (ulong)(muqfgv.ijbjds(914));
                return muqexy.sqtoxw(state, licenseKey, product, out result);
            }
            catch (Exception ex)
            {
                // The message is result, a looked-up separator, and the inner message, then
                // trimmed. When result is empty, any leading whitespace of the separator is
                // dropped. Only ex.Message is kept, not the exception object.
                throw new IronSoftware.Exceptions.LicensingException(product, (result + muqfgu.ijbjdp(152139) + ex.Message).Trim());
            }
        }
    }

    internal static class muqexy
    {

        /// <summary>
        /// First link that fills result. Unlike the first chain, it compares state against its
        /// bound as ulong rather than as decimal.
        /// </summary>
        internal static bool sqtoxw(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(915);
            // A state at or above this bound goes straight to joqmyy with the reduced value and no
            // XOR.
            if (state < (ulong)(long)muqfgv.ijbjds(916))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(821) < (ulong)(long)muqfgv.ijbjds(47)) state ^= (ulong)(muqfgv.ijbjds(917));

                // x is the int hash of the formatted remainder. On .NET Core, string hashes are
                // randomized per process, so the digit count tested next can differ between runs
                // for the same state.
                int x = (state % (ulong)(long)muqfgv.ijbjds(374)).ToString(muqfgu.ijbjdp(152128)).GetHashCode();
                // Adding an int to a string writes x in decimal, with a minus sign when negative.
                // For example, x = -12345 contributes 6 characters before the interpolated suffix.
                if ((x + $"{muqfgu.ijbjdp(152132)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    // result holds the state as it is after the optional XOR, formatted with a
                    // looked-up pattern. It is set only on this early-return path.
                    result = string.Format(muqfgu.ijbjdp(152148), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    // Returning here skips every later link. result keeps the string formatted
                    // just above.
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            // On fall-through, result is left for the later links to assign through the shared out
            // parameter.
            return muqexz.joqmyy(state, licenseKey, product, out result);
        }
    }

    internal static class muqexz
    {

        /// <summary>
        /// Same pattern as sqtoxw with fresh lookups. The state it receives has already passed
        /// through the reduction and optional XOR of sqtoxw.
        /// </summary>
        internal static bool joqmyy(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(918);
            if (state < (ulong)(long)muqfgv.ijbjds(919))
            {
                // The XOR here is gated by lookup 2. Only remainders below that value flip the
                // state before the length test.
                if (state % (ulong)(long)muqfgv.ijbjds(272) < (ulong)(long)muqfgv.ijbjds(2)) state ^= (ulong)(muqfgv.ijbjds(920));

                // The hash replaces the formatted text, so the test below depends on the hash's
                // digit count, not on the length of the formatted remainder.
                int x = (state % (ulong)(long)muqfgv.ijbjds(834)).ToString(muqfgu.ijbjdp(152187)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(152191)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(152069), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            // The reduced state moves on to ynfmkh. Each later link reduces it again with its own
            // divisor.
            return muqeya.ynfmkh(state, licenseKey, product, out result);
        }
    }

    internal static class muqeya
    {

        internal static bool ynfmkh(ulong state, string licenseKey, muqete product, out string result)
        {
            // This divisor uses lookup 99. After this line the state stays below that value,
            // unless the lookup is zero or negative as described for the first link.
            state %= (ulong)(long)muqfgv.ijbjds(99);
            if (state < (ulong)(long)muqfgv.ijbjds(921))
            {
                // This link uses lookup 47 as its XOR gate, the same lookup as the gate in sqtoxw,
                // with a different divisor.
                if (state % (ulong)(long)muqfgv.ijbjds(23) < (ulong)(long)muqfgv.ijbjds(47)) state ^= (ulong)(muqfgv.ijbjds(922));

                int x = (state % (ulong)(long)muqfgv.ijbjds(923)).ToString(muqfgu.ijbjdp(152107)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(152097)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(152270), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            // Falls through to sbbnbs when the state is outside the bound or the length test
            // fails.
            return muqeyb.sbbnbs(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyb
    {

        /// <summary>
        /// Another link of the result chain. Only its lookups differ from the pattern traced in
        /// sqtoxw.
        /// </summary>
        internal static bool sbbnbs(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(924);
            if (state < (ulong)(long)muqfgv.ijbjds(925))
            {
                // The gate uses lookup 38, which rtlfat also uses later, each with its own
                // divisor.
                if (state % (ulong)(long)muqfgv.ijbjds(926) < (ulong)(long)muqfgv.ijbjds(38)) state ^= (ulong)(muqfgv.ijbjds(927));

                int x = (state % (ulong)(long)muqfgv.ijbjds(928)).ToString(muqfgu.ijbjdp(152285)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(152299)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(152307), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            // Forwards the possibly XORed state to xegvte.
            return muqeyc.xegvte(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyc
    {

        internal static bool xegvte(ulong state, string licenseKey, muqete product, out string result)
        {
            // The modulus here uses lookup 929. Since each reduction only shrinks or keeps the
            // state, each later bound sees a value no larger than the one before.
            state %= (ulong)(long)muqfgv.ijbjds(929);
            if (state < (ulong)(long)muqfgv.ijbjds(930))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(382) < (ulong)(long)muqfgv.ijbjds(4)) state ^= (ulong)(muqfgv.ijbjds(931));

                // Lookup 325 sets the range of the hashed remainder. The same length threshold,
                // lookup 5, applies in every link.
                int x = (state % (ulong)(long)muqfgv.ijbjds(325)).ToString(muqfgu.ijbjdp(152198)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(152223)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(152231), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyd.rtlfat(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyd
    {

        /// <summary>
        /// Link whose early-return format string is lookup 151919. It otherwise matches the steps
        /// traced earlier.
        /// </summary>
        internal static bool rtlfat(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(932);
            if (state < (ulong)(long)muqfgv.ijbjds(933))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(934) < (ulong)(long)muqfgv.ijbjds(38)) state ^= (ulong)(muqfgv.ijbjds(935));

                // A hash can be any int. The character count therefore varies with the sign and
                // the magnitude of x.
                int x = (state % (ulong)(long)muqfgv.ijbjds(936)).ToString(muqfgu.ijbjdp(151898)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151902)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151919), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeye.pghybd(state, licenseKey, product, out result);
        }
    }

    internal static class muqeye
    {

        /// <summary>
        /// Continues the result chain. The XOR gate below reuses lookup 4, also used in xegvte,
        /// muqeyg, sqwwoc and bmhikj.
        /// </summary>
        internal static bool pghybd(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(937);
            if (state < (ulong)(long)muqfgv.ijbjds(938))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(939) < (ulong)(long)muqfgv.ijbjds(4)) state ^= (ulong)(muqfgv.ijbjds(940));

                int x = (state % (ulong)(long)muqfgv.ijbjds(941)).ToString(muqfgu.ijbjdp(151922)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151816)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151808), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyf.harmqm(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyf
    {

        /// <summary>
        /// Link gated by lookup 9, a gate that iaunfw uses as well.
        /// </summary>
        internal static bool harmqm(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(942);
            if (state < (ulong)(long)muqfgv.ijbjds(943))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(714) < (ulong)(long)muqfgv.ijbjds(9)) state ^= (ulong)(muqfgv.ijbjds(944));

                int x = (state % (ulong)(long)muqfgv.ijbjds(945)).ToString(muqfgu.ijbjdp(151851)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151855)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151865), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyg.jwvknx(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyg
    {

        /// <summary>
        /// Link that reduces by lookup 946 and bounds by lookup 947, then applies the common test.
        /// </summary>
        internal static bool jwvknx(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(946);
            if (state < (ulong)(long)muqfgv.ijbjds(947))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(948) < (ulong)(long)muqfgv.ijbjds(4)) state ^= (ulong)(muqfgv.ijbjds(949));

                int x = (state % (ulong)(long)muqfgv.ijbjds(344)).ToString(muqfgu.ijbjdp(152012)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(152005)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(152018), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyh.vesvhm(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyh
    {

        /// <summary>
        /// Gated by lookup 2, like joqmyy, vhlapq and nvegmx.
        /// </summary>
        internal static bool vesvhm(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(950);
            if (state < (ulong)(long)muqfgv.ijbjds(951))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(952) < (ulong)(long)muqfgv.ijbjds(2)) state ^= (ulong)(muqfgv.ijbjds(953));

                int x = (state % (ulong)(long)muqfgv.ijbjds(954)).ToString(muqfgu.ijbjdp(152056)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(152049)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151950), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyi.enqqoc(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyi
    {

        /// <summary>
        /// Passes on to xetmms unless the length test succeeds with this link's format and suffix.
        /// </summary>
        internal static bool enqqoc(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(955);
            if (state < (ulong)(long)muqfgv.ijbjds(956))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(324) < (ulong)(long)muqfgv.ijbjds(41)) state ^= (ulong)(muqfgv.ijbjds(957));

                int x = (state % (ulong)(long)muqfgv.ijbjds(958)).ToString(muqfgu.ijbjdp(151958)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151982)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151975), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyj.xetmms(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyj
    {

        internal static bool xetmms(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(959);
            if (state < (ulong)(long)muqfgv.ijbjds(960))
            {
                // The XOR operand here is lookup 961, which vhlapq also uses for its XOR.
                if (state % (ulong)(long)muqfgv.ijbjds(333) < (ulong)(long)muqfgv.ijbjds(39)) state ^= (ulong)(muqfgv.ijbjds(961));

                int x = (state % (ulong)(long)muqfgv.ijbjds(962)).ToString(muqfgu.ijbjdp(151629)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151643)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151635), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyk.lhggyi(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyk
    {

        internal static bool lhggyi(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(963);
            if (state < (ulong)(long)muqfgv.ijbjds(964))
            {
                // This XOR operand comes from lookup 287, outside the consecutive run of lookups
                // this link uses for its divisors and bounds.
                if (state % (ulong)(long)muqfgv.ijbjds(965) < (ulong)(long)muqfgv.ijbjds(47)) state ^= (ulong)(muqfgv.ijbjds(287));

                int x = (state % (ulong)(long)muqfgv.ijbjds(311)).ToString(muqfgu.ijbjdp(151673)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151670)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151567), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyl.xcrcqo(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyl
    {

        internal static bool xcrcqo(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(966);
            if (state < (ulong)(long)muqfgv.ijbjds(967))
            {
                // This gate compares against lookup 5, the same lookup that is the length
                // threshold in every link.
                if (state % (ulong)(long)muqfgv.ijbjds(968) < (ulong)(long)muqfgv.ijbjds(5)) state ^= (ulong)(muqfgv.ijbjds(969));

                int x = (state % (ulong)(long)muqfgv.ijbjds(970)).ToString(muqfgu.ijbjdp(151573)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151586)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151589), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeym.vhlapq(state, licenseKey, product, out result);
        }
    }

    internal static class muqeym
    {

        internal static bool vhlapq(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(971);
            // This bound uses lookup 231, a lookup outside this link's own run of numbers.
            if (state < (ulong)(long)muqfgv.ijbjds(231))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(972) < (ulong)(long)muqfgv.ijbjds(2)) state ^= (ulong)(muqfgv.ijbjds(961));

                int x = (state % (ulong)(long)muqfgv.ijbjds(973)).ToString(muqfgu.ijbjdp(151605)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151753)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151768), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyn.nvegmx(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyn
    {

        internal static bool nvegmx(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(974);
            if (state < (ulong)(long)muqfgv.ijbjds(975))
            {
                // The XOR operand here is lookup 207, and the gate is lookup 2.
                if (state % (ulong)(long)muqfgv.ijbjds(976) < (ulong)(long)muqfgv.ijbjds(2)) state ^= (ulong)(muqfgv.ijbjds(207));

                int x = (state % (ulong)(long)muqfgv.ijbjds(120)).ToString(muqfgu.ijbjdp(151785)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151789)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151783), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyo.sqwwoc(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyo
    {

        /// <summary>
        /// The state reaching this link has passed through every earlier reduction in order.
        /// Reordering the links would change which one returns first.
        /// </summary>
        internal static bool sqwwoc(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(977);
            if (state < (ulong)(long)muqfgv.ijbjds(978))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(979) < (ulong)(long)muqfgv.ijbjds(4)) state ^= (ulong)(muqfgv.ijbjds(980));

                int x = (state % (ulong)(long)muqfgv.ijbjds(981)).ToString(muqfgu.ijbjdp(151796)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151693)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151706), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyp.cdvwky(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyp
    {

        internal static bool cdvwky(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(982);
            if (state < (ulong)(long)muqfgv.ijbjds(983))
            {
                // This gate uses lookup 28. A state whose remainder reaches or exceeds it is
                // passed on unchanged apart from the reduction.
                if (state % (ulong)(long)muqfgv.ijbjds(984) < (ulong)(long)muqfgv.ijbjds(28)) state ^= (ulong)(muqfgv.ijbjds(985));

                int x = (state % (ulong)(long)muqfgv.ijbjds(257)).ToString(muqfgu.ijbjdp(151714)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151718)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151729), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyq.iaunfw(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyq
    {

        /// <summary>
        /// Gated by lookup 9, like harmqm, with its own divisor and XOR value.
        /// </summary>
        internal static bool iaunfw(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(986);
            if (state < (ulong)(long)muqfgv.ijbjds(987))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(988) < (ulong)(long)muqfgv.ijbjds(9)) state ^= (ulong)(muqfgv.ijbjds(989));

                int x = (state % (ulong)(long)muqfgv.ijbjds(990)).ToString(muqfgu.ijbjdp(151364)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151389)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    result = string.Format(muqfgu.ijbjdp(151402), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            return muqeyr.bmhikj(state, licenseKey, product, out result);
        }
    }

    internal static class muqeyr
    {

        /// <summary>
        /// Final link of the shown result chain. Its fall-through call to muqeys.yljtfn decides
        /// both result and the return value.
        /// </summary>
        internal static bool bmhikj(ulong state, string licenseKey, muqete product, out string result)
        {
            state %= (ulong)(long)muqfgv.ijbjds(991);
            if (state < (ulong)(long)muqfgv.ijbjds(992))
            {
                if (state % (ulong)(long)muqfgv.ijbjds(993) < (ulong)(long)muqfgv.ijbjds(4)) state ^= (ulong)(muqfgv.ijbjds(994));

                int x = (state % (ulong)(long)muqfgv.ijbjds(331)).ToString(muqfgu.ijbjdp(151421)).GetHashCode();
                if ((x + $"{muqfgu.ijbjdp(151409)}").ToArray().Count() < muqfgv.ijbjds(5))
                {
                    // On this early return, result is formatted from the state with lookup 151299.
                    result = string.Format(muqfgu.ijbjdp(151299), state);
                    result.Substring(muqfgv.ijbjds(1), result.Length - muqfgv.ijbjds(0));
                    return muqfgv.ijbjds(1) != 0;
                }
            }

            // The state handed on here has been reduced by every link from sqtoxw through bmhikj.
            return muqeys.yljtfn(state, licenseKey, product, out result);
        }
    }
}

/*
 * Decides whether a license key is accepted for a utibuh product by passing a ulong seed through
 * two chains of static stages. Each stage up to LicenseCheck22, and each LicenseValidation stage,
 * reduces the seed modulo a value from uticfw.mwxvrf and may XOR it. It then may return early when
 * the length of some formatted text falls below a bound, and otherwise forwards the altered seed.
 * Each stage's outcome therefore depends on every earlier one, and reordering stages changes all
 * later results. The LicenseCheck chain ends in LicenseCheck23, which mixes in the clock, latches
 * a static flag and otherwise defers to uticdl.qvslvt. LicenseKeyValidator.TryValidate starts the
 * LicenseValidation chain, which ends in utibzg.swmvrr and turns any exception into a
 * LicensingException.
 */
using System;
using System.Linq;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;
using IronPdf;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry stage of the check chain; it keeps no state of its own, and licenseKey and product
    /// pass through every stage untouched until LicenseCheck23 reads them.
    /// </summary>
    internal static class LicenseCheck01
    {
        /// <summary>
        /// Returns either the early-exit comparison of mwxvrf(1) with itself or whatever the
        /// remaining stages return for the reduced seed.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            // Afterwards the seed is below the modulus; for example, a seed of 1,000 with a
            // modulus of 7 leaves 6. A zero modulus throws DivideByZeroException. A negative
            // mwxvrf result wraps to a very large ulong through the (ulong)(long) cast in an
            // unchecked context, which leaves smaller seeds unchanged.
            seed %= (ulong)(long)uticfw.mwxvrf(805);
            // Converting a ulong to decimal is exact, so this bound test has no rounding; a seed
            // at or above the bound skips straight to LicenseCheck02 with only the modulo applied.
            if ((decimal)seed < uticfw.mwxvrf(146))
            {
                // The XOR runs only when the remainder by mwxvrf(24) is below mwxvrf(185), so the
                // forwarded seed can end up at or above the modulus applied above; the next
                // stage's own modulo reduces it again.
                if (seed % (ulong)(long)uticfw.mwxvrf(24) < (ulong)(long)uticfw.mwxvrf(185)) seed ^= (ulong)uticfw.mwxvrf(806);
                // The seed itself is not changed here; only its remainder by mwxvrf(807),
                // formatted with a string from uticfv.mwxvrc, is measured below.
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(807)).ToString(uticfv.mwxvrc(168477));
                // Rebuilding probe through ToArray and new string keeps the same characters, and
                // Concat appends the characters of a second mwxvrc string, so Count is just the
                // two lengths added. For instance, a three-character probe and a one-character
                // suffix give 4, which is then compared with mwxvrf(5).
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168545)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            // Forwards the reduced and possibly XORed seed, not the caller's original value.
            return LicenseCheck02.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck02
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            // The incoming seed was reduced by mwxvrf(805) or XORed in LicenseCheck01; this stage
            // bounds it again by mwxvrf(808) before testing it.
            seed %= (ulong)(long)uticfw.mwxvrf(808);
            // LicenseCheck06 uses the same bound, mwxvrf(103), but compares a differently reduced
            // seed, so the two stages need not take the same branch.
            if ((decimal)seed < uticfw.mwxvrf(103))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(124) < (ulong)(long)uticfw.mwxvrf(32)) seed ^= (ulong)uticfw.mwxvrf(809);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(810)).ToString(uticfv.mwxvrc(168527));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168531)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck03.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck03
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(811);
            if ((decimal)seed < uticfw.mwxvrf(155))
            {
                // The remainder by mwxvrf(231) is always smaller than mwxvrf(231), so if
                // mwxvrf(239) is at least that large, the XOR runs whenever the bound test above
                // passes.
                if (seed % (ulong)(long)uticfw.mwxvrf(231) < (ulong)(long)uticfw.mwxvrf(239)) seed ^= (ulong)uticfw.mwxvrf(812);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(813)).ToString(uticfv.mwxvrc(168633));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168637)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck04.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck04
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(814);
            // mwxvrf(123) serves here as the bound on the seed, while LicenseCheck11 uses the same
            // value as its XOR threshold; the two uses do not interact.
            if ((decimal)seed < uticfw.mwxvrf(123))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(148) < (ulong)(long)uticfw.mwxvrf(267)) seed ^= (ulong)uticfw.mwxvrf(815);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(816)).ToString(uticfv.mwxvrc(168682));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168686)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck05.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck05
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(817);
            // mwxvrf(46) also bounds LicenseCheck09; a seed at or above it reaches LicenseCheck06
            // without any text being formatted.
            if ((decimal)seed < uticfw.mwxvrf(46))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(60) < (ulong)(long)uticfw.mwxvrf(87)) seed ^= (ulong)uticfw.mwxvrf(818);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(819)).ToString(uticfv.mwxvrc(168660));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168664)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck06.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck06
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(820);
            if ((decimal)seed < uticfw.mwxvrf(103))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(249) < (ulong)(long)uticfw.mwxvrf(142)) seed ^= (ulong)uticfw.mwxvrf(821);
                // probe is built from the seed after any XOR on the line above, so that XOR can
                // change both the length tested below and the seed forwarded.
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(822)).ToString(uticfv.mwxvrc(168709));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168713)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck07.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck07
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(823);
            if ((decimal)seed < uticfw.mwxvrf(90))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(206) < (ulong)(long)uticfw.mwxvrf(255)) seed ^= (ulong)uticfw.mwxvrf(824);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(825)).ToString(uticfv.mwxvrc(168821));
                // The early exit depends only on string lengths derived from the seed; nothing in
                // this stage reads licenseKey or product.
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168825)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck08.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck08
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(826);
            // Taken together, every stage passed so far has applied its modulo, so the seed
            // entering here is below the previous stage's modulus unless that stage XORed it.
            if ((decimal)seed < uticfw.mwxvrf(147))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(167) < (ulong)(long)uticfw.mwxvrf(95)) seed ^= (ulong)uticfw.mwxvrf(827);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(828)).ToString(uticfv.mwxvrc(168870));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168874)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck09.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck09
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(829);
            if ((decimal)seed < uticfw.mwxvrf(46))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(225) < (ulong)(long)uticfw.mwxvrf(99)) seed ^= (ulong)uticfw.mwxvrf(830);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(831)).ToString(uticfv.mwxvrc(168848));
                // When this early exit is taken, LicenseCheck10 through LicenseCheck23 do not run,
                // so the tripped flag is neither read nor changed on that call.
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168946)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck10.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck10
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(832);
            if ((decimal)seed < uticfw.mwxvrf(112))
            {
                // Whether the XOR runs depends on the remainder by mwxvrf(316) compared with
                // mwxvrf(49); the seed's own bound test on the line above has already passed.
                if (seed % (ulong)(long)uticfw.mwxvrf(316) < (ulong)(long)uticfw.mwxvrf(49)) seed ^= (ulong)uticfw.mwxvrf(833);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(834)).ToString(uticfv.mwxvrc(168904));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(168925)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck11.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck11
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(835);
            if ((decimal)seed < uticfw.mwxvrf(74))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(361) < (ulong)(long)uticfw.mwxvrf(123)) seed ^= (ulong)uticfw.mwxvrf(836);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(837)).ToString(uticfv.mwxvrc(169010));
                // The early exit yields the same result as every earlier stage's early exit, so
                // callers cannot tell from the return value which stage ended the chain.
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169014)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck12.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck12
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(838);
            if ((decimal)seed < uticfw.mwxvrf(129))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(227) < (ulong)(long)uticfw.mwxvrf(69)) seed ^= (ulong)uticfw.mwxvrf(839);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(840)).ToString(uticfv.mwxvrc(168973));
                // The suffix length from mwxvrc(169058) is added to the probe length, so a longer
                // suffix makes the early exit less likely.
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169058)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck13.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck13
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(841);
            if ((decimal)seed < uticfw.mwxvrf(119))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(200) < (ulong)(long)uticfw.mwxvrf(252)) seed ^= (ulong)uticfw.mwxvrf(842);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(843)).ToString(uticfv.mwxvrc(169079));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169083)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck14.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck14
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(844);
            // mwxvrf(41) bounds the seed here; seeds at or above it skip the XOR and the length
            // test alike.
            if ((decimal)seed < uticfw.mwxvrf(41))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(141) < (ulong)(long)uticfw.mwxvrf(290)) seed ^= (ulong)uticfw.mwxvrf(845);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(846)).ToString(uticfv.mwxvrc(169032));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169126)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck15.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck15
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(847);
            if ((decimal)seed < uticfw.mwxvrf(80))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(197) < (ulong)(long)uticfw.mwxvrf(94)) seed ^= (ulong)uticfw.mwxvrf(848);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(849)).ToString(uticfv.mwxvrc(169145));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169088)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck16.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck16
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(850);
            // A seed at or above mwxvrf(31) goes straight on to LicenseCheck17.
            if ((decimal)seed < uticfw.mwxvrf(31))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(72) < (ulong)(long)uticfw.mwxvrf(157)) seed ^= (ulong)uticfw.mwxvrf(851);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(852)).ToString(uticfv.mwxvrc(169109));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169195)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck17.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck17
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(853);
            // LicenseCheck17 and LicenseCheck18 both bound the seed by mwxvrf(71), each after its
            // own modulo, so one passing does not imply the other does.
            if ((decimal)seed < uticfw.mwxvrf(71))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(97) < (ulong)(long)uticfw.mwxvrf(185)) seed ^= (ulong)uticfw.mwxvrf(854);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(855)).ToString(uticfv.mwxvrc(169208));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169212)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck18.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck18
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(856);
            if ((decimal)seed < uticfw.mwxvrf(71))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(385) < (ulong)(long)uticfw.mwxvrf(178)) seed ^= (ulong)uticfw.mwxvrf(857);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(858)).ToString(uticfv.mwxvrc(169257));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169261)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck19.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck19
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(859);
            if ((decimal)seed < uticfw.mwxvrf(52))
            {
                // The XOR mask comes from mwxvrf(860); it is applied to the reduced seed, and the
                // result feeds both the probe below and LicenseCheck20.
                if (seed % (ulong)(long)uticfw.mwxvrf(175) < (ulong)(long)uticfw.mwxvrf(130)) seed ^= (ulong)uticfw.mwxvrf(860);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(861)).ToString(uticfv.mwxvrc(169242));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169246)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck20.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck20
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(862);
            if ((decimal)seed < uticfw.mwxvrf(141))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(358) < (ulong)(long)uticfw.mwxvrf(154)) seed ^= (ulong)uticfw.mwxvrf(863);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(864)).ToString(uticfv.mwxvrc(169291));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169295)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            // Passes on the seed, which LicenseCheck21 and LicenseCheck22 reduce again before
            // LicenseCheck23 adds the clock to it.
            return LicenseCheck21.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck21
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(865);
            if ((decimal)seed < uticfw.mwxvrf(119))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(81) < (ulong)(long)uticfw.mwxvrf(197)) seed ^= (ulong)uticfw.mwxvrf(866);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(867)).ToString(uticfv.mwxvrc(169397));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169401)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck22.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck22
    {
        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(868);
            // Last stage with an early exit; if it is not taken, the decision moves to
            // LicenseCheck23.
            if ((decimal)seed < uticfw.mwxvrf(17))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(195) < (ulong)(long)uticfw.mwxvrf(158)) seed ^= (ulong)uticfw.mwxvrf(869);
                string probe = (seed % (ulong)(long)uticfw.mwxvrf(870)).ToString(uticfv.mwxvrc(169446));
                if (new string(probe.ToArray()).Concat(uticfv.mwxvrc(169466)).ToArray().Count() < uticfw.mwxvrf(5))
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
            }

            return LicenseCheck23.Check(seed, licenseKey, product);
        }
    }
    internal static class LicenseCheck23
    {
        /// <summary>
        /// Process-wide flag shared by every call and every thread; once true, nothing in this file
        /// clears it, so each later call through LicenseCheck23 takes the branch that skips the key
        /// check.
        /// </summary>
        internal static bool tripped = false;

        internal static bool Check(ulong seed, string licenseKey, utibuh product)
        {
            // Adds the millisecond part of the current local time, 0 to 999, so the same incoming
            // seed can give a different value on each call; near the ulong maximum the addition
            // wraps in an unchecked context.
            seed += (ulong)DateTime.Now.Millisecond;
            // probe is the seed's digits followed by a formatted string filled with the key and
            // the seed's int hash. String.Format writes a null licenseKey as empty text rather
            // than throwing.
            string probe = seed.ToString() + String.Format(global::Iron.Pdf.Extensions.uticfv.mwxvrc(169434), licenseKey, seed.GetHashCode());
            // The comparison runs only while the flag is false, so a single match on any call
            // latches it for the rest of the process.
            if (!tripped) tripped = probe == seed.ToString(global::Iron.Pdf.Extensions.uticfv.mwxvrc(169518));
            // Tested after the possible update, so the call that first sets the flag already
            // returns through this branch.
            if (tripped)
            {
                string notice = String.Format(global::Iron.Pdf.Extensions.uticfv.mwxvrc(169531), seed.GetHashCode());
                notice.Substring(global::Iron.Pdf.Extensions.uticfw.mwxvrf(1), notice.Length - global::Iron.Pdf.Extensions.uticfw.mwxvrf(0));
                // Returns whether mwxvrf(0) equals mwxvrf(1), without consulting the key or
                // product.
                return uticfw.mwxvrf(0) == uticfw.mwxvrf(1);
            }
            // Reached only while the flag is false; the seed is dropped here, and only the key and
            // product go on to uticdl.qvslvt.
            return uticdl.qvslvt(licenseKey, product);
        }
    }
    /// <summary>
    /// Entry point of the validation chain; callers get a bool plus message from the stages, or any
    /// exception from them rewrapped as a LicensingException.
    /// </summary>
    internal static class LicenseKeyValidator
    {
        public static bool TryValidate(string licenseKey, utibuh product, out string message)
        {
            // Assigned before the try so the catch below can use message even if a stage throws
            // before assigning its own out value.
            message = "";
            try
            {
                // Every call starts from the value for argument 871; unlike LicenseCheck23, this
                // chain never mixes the key or the clock into the seed.
                ulong seed = (ulong)uticfw.mwxvrf(871);
                return LicenseValidation01.Validate(seed, licenseKey, product, out message);
            }
            catch (Exception ex)
            {
                // The exception text joins any message a stage had already set, a separator from
                // mwxvrc(169477) and the caught exception's message. It is then trimmed, so an
                // empty message does not leave leading blanks from the separator.
                throw new IronSoftware.Exceptions.LicensingException(product, (message + global::Iron.Pdf.Extensions.uticfv.mwxvrc(169477) + ex.Message).Trim());
            }
        }
    }
    /// <summary>
    /// Follows the check-stage pattern, but it compares the seed as a ulong without a decimal cast,
    /// hashes the formatted text, and fills message when it exits early.
    /// </summary>
    internal static class LicenseValidation01
    {
        internal static bool Validate(ulong seed, string licenseKey, utibuh product, out string message)
        {
            // As in the check chain, a zero modulus throws; here TryValidate's catch converts that
            // into a LicensingException.
            seed %= (ulong)(long)uticfw.mwxvrf(872);
            if (seed < (ulong)(long)uticfw.mwxvrf(873))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(777) < (ulong)(long)uticfw.mwxvrf(10)) seed ^= (ulong)uticfw.mwxvrf(874);
                // The length test below uses the hash of the formatted remainder, not the text
                // itself. Runtimes that randomize string hashing can give a different hash in each
                // process, so the length tested may vary between runs.
                int probeHash = (seed % (ulong)(long)uticfw.mwxvrf(354)).ToString(uticfv.mwxvrc(169491)).GetHashCode();
                // probeHash.ToString() has 1 to 11 characters, 11 only for "-2147483648", so the
                // count is that length plus the length of the mwxvrc(169495) suffix.
                if (new string(probeHash.ToString().ToArray()).Concat(uticfv.mwxvrc(169495)).ToArray().Count() < uticfw.mwxvrf(5))
                {
                    // message is built from the seed after the XOR above, not from the value
                    // TryValidate passed in.
                    message = String.Format(uticfv.mwxvrc(169569), seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    // Returning here skips LicenseValidation02 onward and utibzg.swmvrr; message
                    // keeps the text set just above.
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
                }
            }
            // Without the early exit, this stage leaves message to the rest of the chain, which
            // must assign it through the out parameter.
            return LicenseValidation02.Validate(seed, licenseKey, product, out message);
        }
    }
    internal static class LicenseValidation02
    {
        internal static bool Validate(ulong seed, string licenseKey, utibuh product, out string message)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(875);
            if (seed < (ulong)(long)uticfw.mwxvrf(876))
            {
                // The XOR runs only when the remainder by mwxvrf(252) is below mwxvrf(2).
                if (seed % (ulong)(long)uticfw.mwxvrf(252) < (ulong)(long)uticfw.mwxvrf(2)) seed ^= (ulong)uticfw.mwxvrf(877);
                int probeHash = (seed % (ulong)(long)uticfw.mwxvrf(791)).ToString(uticfv.mwxvrc(169590)).GetHashCode();
                if (new string(probeHash.ToString().ToArray()).Concat(uticfv.mwxvrc(169597)).ToArray().Count() < uticfw.mwxvrf(5))
                {
                    message = String.Format(uticfv.mwxvrc(169542), seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
                }
            }
            return LicenseValidation03.Validate(seed, licenseKey, product, out message);
        }
    }
    internal static class LicenseValidation03
    {
        internal static bool Validate(ulong seed, string licenseKey, utibuh product, out string message)
        {
            // This stage reduces the seed by mwxvrf(109); a seed XORed in LicenseValidation02 is
            // brought back below that modulus here.
            seed %= (ulong)(long)uticfw.mwxvrf(109);
            if (seed < (ulong)(long)uticfw.mwxvrf(878))
            {
                if (seed % (ulong)(long)uticfw.mwxvrf(35) < (ulong)(long)uticfw.mwxvrf(10)) seed ^= (ulong)uticfw.mwxvrf(879);
                int probeHash = (seed % (ulong)(long)uticfw.mwxvrf(880)).ToString(uticfv.mwxvrc(169558)).GetHashCode();
                if (new string(probeHash.ToString().ToArray()).Concat(uticfv.mwxvrc(169562)).ToArray().Count() < uticfw.mwxvrf(5))
                {
                    message = String.Format(uticfv.mwxvrc(169641), seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
                }
            }
            return LicenseValidation04.Validate(seed, licenseKey, product, out message);
        }
    }
    internal static class LicenseValidation04
    {
        internal static bool Validate(ulong seed, string licenseKey, utibuh product, out string message)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(881);
            if (seed < (ulong)(long)uticfw.mwxvrf(882))
            {
                // XOR threshold test: the remainder by mwxvrf(883) must fall below mwxvrf(19).
                if (seed % (ulong)(long)uticfw.mwxvrf(883) < (ulong)(long)uticfw.mwxvrf(19)) seed ^= (ulong)uticfw.mwxvrf(884);
                int probeHash = (seed % (ulong)(long)uticfw.mwxvrf(885)).ToString(uticfv.mwxvrc(169601)).GetHashCode();
                if (new string(probeHash.ToString().ToArray()).Concat(uticfv.mwxvrc(169605)).ToArray().Count() < uticfw.mwxvrf(5))
                {
                    message = String.Format(uticfv.mwxvrc(169623), seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
                }
            }
            return LicenseValidation05.Validate(seed, licenseKey, product, out message);
        }
    }
    internal static class LicenseValidation05
    {
        internal static bool Validate(ulong seed, string licenseKey, utibuh product, out string message)
        {
            seed %= (ulong)(long)uticfw.mwxvrf(886);
            if (seed < (ulong)(long)uticfw.mwxvrf(887))
            {
                // The XOR runs only when the remainder by mwxvrf(362) is below mwxvrf(4);
                // afterwards the seed may exceed the modulus from mwxvrf(886).
                if (seed % (ulong)(long)uticfw.mwxvrf(362) < (ulong)(long)uticfw.mwxvrf(4)) seed ^= (ulong)uticfw.mwxvrf(888);
                int probeHash = (seed % (ulong)(long)uticfw.mwxvrf(305)).ToString(uticfv.mwxvrc(169700)).GetHashCode();
                if (new string(probeHash.ToString().ToArray()).Concat(uticfv.mwxvrc(169714)).ToArray().Count() < uticfw.mwxvrf(5))
                {
                    message = String.Format(uticfv.mwxvrc(169723), seed);
                    message.Substring(uticfw.mwxvrf(1), message.Length - uticfw.mwxvrf(0));
                    return uticfw.mwxvrf(1) == uticfw.mwxvrf(1);
                }
            }
            // Reached when no validation stage exited early; seed, key and product all go to
            // utibzg.swmvrr, whose result and message TryValidate returns.
            return utibzg.swmvrr(seed, licenseKey, product, out message);
        }
    }
}

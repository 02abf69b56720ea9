/*
 * Two chains of small static steps pass a ulong seed, a license key and a ufuwap context from one
 * class to the next; each step reduces the seed with modular arithmetic and then either stops or
 * forwards the changed seed. The notice chain runs LicenseNoticeStep01 through Step15 into
 * LicenseNoticeFinalStep, which mixes in the clock and, unless the shared Suppressed flag is set,
 * hands the key and context to ufuwjt.sbtxzq. The validation chain starts at
 * LicenseValidation.Validate, runs Step01 through Step13 and returns either an early constant or
 * the bool from ufuwex.smauaf. Validate turns any exception from that chain into a
 * LicensingException.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entry to the notice chain; each later step is reached only through the one before it, so the
    /// seed arriving at any step already carries every earlier reduction and XOR.
    /// </summary>
    internal static class LicenseNoticeStep01
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            // Reducing first keeps the seed below the divisor for the rest of the method; for
            // instance, a seed of 1234 taken modulo 1000 becomes 234. If a divisor evaluates to
            // zero, % throws DivideByZeroException, and no step in the notice chain catches it.
            seed %= (ulong)(long)ufuwmh.hllvbl(779);
            // Only seeds below this bound go through the probe; larger ones go straight on to the
            // next step with the reduced value unchanged.
            if (seed < (ulong)(long)ufuwmh.hllvbl(780))
            {
                // The XOR changes the seed that is forwarded, not just the probe, so every later
                // step sees a different value depending on this remainder test.
                if (seed % (ulong)(long)ufuwmh.hllvbl(773) < (ulong)(long)ufuwmh.hllvbl(5)) seed ^= (ulong)ufuwmh.hllvbl(781);
                // string.GetHashCode is randomized per process on .NET Core and later, so the same
                // seed can give a different probe from run to run; only the probe's text length
                // matters below.
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(296)).ToString(ufuwmg.hllvbi(135795)).GetHashCode();
                // An int prints as 1 to 11 characters, from "0" to "-2147483648", and
                // ToArray().Count() here only counts the characters of the joined string. When
                // that count falls short of the bound, the method returns and no later step runs,
                // including the final one.
                if (((probe.ToString() + ufuwmg.hllvbi(135799))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            // The seed is a value parameter, so each step works on its own copy and the caller's
            // value is never changed.
            LicenseNoticeStep02.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same shape as step 01, with its own divisor, bound, XOR mask and format strings; an early
    /// return here also ends the whole notice chain silently.
    /// </summary>
    internal static class LicenseNoticeStep02
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(782);
            if (seed < (ulong)(long)ufuwmh.hllvbl(783))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(784) < (ulong)(long)ufuwmh.hllvbl(33)) seed ^= (ulong)ufuwmh.hllvbl(785);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(510)).ToString(ufuwmg.hllvbi(135790)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135767))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep03.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Because each step reduces modulo its own divisor, the forwarded seed is always below this
    /// step's divisor, though a later XOR can raise it again.
    /// </summary>
    internal static class LicenseNoticeStep03
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(786);
            if (seed < (ulong)(long)ufuwmh.hllvbl(787))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(788) < (ulong)(long)ufuwmh.hllvbl(103)) seed ^= (ulong)ufuwmh.hllvbl(789);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(790)).ToString(ufuwmg.hllvbi(135758)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135746))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep04.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// The (ulong)(long) casts mean a negative looked-up value would wrap to a number near
    /// ulong.MaxValue, which would make the bound test pass for every reduced seed.
    /// </summary>
    internal static class LicenseNoticeStep04
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(791);
            if (seed < (ulong)(long)ufuwmh.hllvbl(792))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(793) < (ulong)(long)ufuwmh.hllvbl(4)) seed ^= (ulong)ufuwmh.hllvbl(794);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(795)).ToString(ufuwmg.hllvbi(135714)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135718))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep05.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Nothing this step computes other than the seed leaves the method; the probe only decides
    /// whether to stop.
    /// </summary>
    internal static class LicenseNoticeStep05
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(796);
            if (seed < (ulong)(long)ufuwmh.hllvbl(797))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(142) < (ulong)(long)ufuwmh.hllvbl(33)) seed ^= (ulong)ufuwmh.hllvbl(798);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(799)).ToString(ufuwmg.hllvbi(135705)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135686))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep06.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// The key and context pass through untouched; none of the numbered notice steps reads them.
    /// </summary>
    internal static class LicenseNoticeStep06
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(800);
            if (seed < (ulong)(long)ufuwmh.hllvbl(801))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(802) < (ulong)(long)ufuwmh.hllvbl(8)) seed ^= (ulong)ufuwmh.hllvbl(803);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(368)).ToString(ufuwmg.hllvbi(135934)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135922))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep07.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// A step that stops returns void, so callers of step 01 cannot tell whether the final step
    /// ran.
    /// </summary>
    internal static class LicenseNoticeStep07
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(804);
            if (seed < (ulong)(long)ufuwmh.hllvbl(805))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(175) < (ulong)(long)ufuwmh.hllvbl(103)) seed ^= (ulong)ufuwmh.hllvbl(806);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(807)).ToString(ufuwmg.hllvbi(135901)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135889))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep08.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same reduce, test, optional XOR and length check as the steps before, using this step's own
    /// values.
    /// </summary>
    internal static class LicenseNoticeStep08
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(808);
            if (seed < (ulong)(long)ufuwmh.hllvbl(809))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(313) < (ulong)(long)ufuwmh.hllvbl(4)) seed ^= (ulong)ufuwmh.hllvbl(810);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(460)).ToString(ufuwmg.hllvbi(135880)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135862))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep09.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// As in every step, the XOR is applied before the probe is built, so it affects both the probe
    /// and the forwarded seed.
    /// </summary>
    internal static class LicenseNoticeStep09
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(811);
            if (seed < (ulong)(long)ufuwmh.hllvbl(812))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(813) < (ulong)(long)ufuwmh.hllvbl(32)) seed ^= (ulong)ufuwmh.hllvbl(814);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(574)).ToString(ufuwmg.hllvbi(135849)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135853))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep10.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern, with its own divisor, bound, mask and strings; an early return here skips the
    /// remaining steps.
    /// </summary>
    internal static class LicenseNoticeStep10
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(815);
            if (seed < (ulong)(long)ufuwmh.hllvbl(816))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(817) < (ulong)(long)ufuwmh.hllvbl(103)) seed ^= (ulong)ufuwmh.hllvbl(818);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(205)).ToString(ufuwmg.hllvbi(135845)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135811))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep11.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// The probe format and suffix strings differ per step, so the length threshold can be met in
    /// one step and missed in the next for the same remainder.
    /// </summary>
    internal static class LicenseNoticeStep11
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(819);
            if (seed < (ulong)(long)ufuwmh.hllvbl(820))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(821) < (ulong)(long)ufuwmh.hllvbl(8)) seed ^= (ulong)ufuwmh.hllvbl(822);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(823)).ToString(ufuwmg.hllvbi(136058)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(136062))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep12.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern as step 01; only the looked-up arguments differ.
    /// </summary>
    internal static class LicenseNoticeStep12
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(824);
            if (seed < (ulong)(long)ufuwmh.hllvbl(825))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(826) < (ulong)(long)ufuwmh.hllvbl(84)) seed ^= (ulong)ufuwmh.hllvbl(827);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(828)).ToString(ufuwmg.hllvbi(136025)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(136029))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep13.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; the forwarded seed depends on every earlier reduction and XOR.
    /// </summary>
    internal static class LicenseNoticeStep13
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(829);
            if (seed < (ulong)(long)ufuwmh.hllvbl(830))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(831) < (ulong)(long)ufuwmh.hllvbl(8)) seed ^= (ulong)ufuwmh.hllvbl(832);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(356)).ToString(ufuwmg.hllvbi(135986)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135979))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep14.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; an early return here is as final as in step 01.
    /// </summary>
    internal static class LicenseNoticeStep14
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(833);
            if (seed < (ulong)(long)ufuwmh.hllvbl(834))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(835) < (ulong)(long)ufuwmh.hllvbl(4)) seed ^= (ulong)ufuwmh.hllvbl(836);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(765)).ToString(ufuwmg.hllvbi(135970)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135952))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            LicenseNoticeStep15.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Last numbered notice step; its successor is the final step instead of another numbered one.
    /// </summary>
    internal static class LicenseNoticeStep15
    {
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(837);
            if (seed < (ulong)(long)ufuwmh.hllvbl(838))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(839) < (ulong)(long)ufuwmh.hllvbl(103)) seed ^= (ulong)ufuwmh.hllvbl(840);
                int probe = (seed % (ulong)(long)ufuwmh.hllvbl(298)).ToString(ufuwmg.hllvbi(135947)).GetHashCode();
                if (((probe.ToString() + ufuwmg.hllvbi(135951))).ToArray().Count() < ufuwmh.hllvbl(4)) return;
            }

            // Reached only when none of the fifteen steps returned early.
            LicenseNoticeFinalStep.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Ends the notice chain by deciding, from the seed, the clock and the key, whether to hand off
    /// to ufuwjt.sbtxzq.
    /// </summary>
    internal static class LicenseNoticeFinalStep
    {
        /// <summary>
        /// Static, so it is shared by every call on every thread; once true it short-circuits every
        /// later run of Continue, and nothing in this class sets it back to false.
        /// </summary>
        internal static bool Suppressed;
        internal static void Continue(ulong seed, string licenseKey, ufuwap context)
        {
            // DateTime.Now.Millisecond adds 0 to 999, so the seed and both strings compared below
            // depend on the moment of the call; for instance, a seed of 234 called at millisecond
            // 500 becomes 734.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // The probe begins with the seed's default decimal text; a null licenseKey is
            // concatenated as an empty string, so this line does not throw on null.
            string probe = seed.ToString() + ufuwmg.hllvbi(136169) + licenseKey + ufuwmg.hllvbi(136175);
            // The comparison runs only while the flag is false and only its true result sticks,
            // because the next call skips this line once it is set.
            if (!(Suppressed)) Suppressed = probe == seed.ToString(ufuwmg.hllvbi(136154));
            // Checked after the assignment so that a match found on this very call already
            // suppresses the hand-off.
            if (Suppressed) return;
            // Reached only while Suppressed is still false.
            ufuwjt.sbtxzq(licenseKey, context);
        }
    }

    /// <summary>
    /// Public entry to the validation chain, used where a bool result is needed rather than the
    /// side effect of the notice chain.
    /// </summary>
    internal static class LicenseValidation
    {
        /// <summary>
        /// Returns whatever bool the chain yields: either an early constant from one of the
        /// thirteen steps or the result of ufuwex.smauaf.
        /// </summary>
        public static bool Validate(string licenseKey, ufuwap context)
        {
            try
            {
                // No validation step reads the key or context; they are only forwarded, so which
                // step returns is decided by this starting seed and the values from ufuwmh and
                // ufuwmg alone.
                ulong seed = (ulong)ufuwmh.hllvbl(841);
                return LicenseValidationStep01.Continue(seed, licenseKey, context);
            }
            catch (System.Exception ex)
            {
                // Any failure, including a DivideByZeroException from a zero divisor in a step,
                // reaches the caller as a LicensingException carrying the context and the trimmed
                // message; ?? "" keeps Trim from running on a null message. The original exception
                // object is not attached to the new one.
                throw new IronSoftware.Exceptions.LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }

    /// <summary>
    /// First validation step; unlike the notice steps these return a bool, and a stop returns a
    /// value rather than silently ending.
    /// </summary>
    internal static class LicenseValidationStep01
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(842);
            // The comparison is done in decimal, so the bound keeps its sign; a negative bound
            // would make this branch unreachable instead of wrapping to a huge ulong as the
            // (ulong)(long) casts would.
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(56))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(406) < (ulong)(long)ufuwmh.hllvbl(122)) seed ^= (ulong)ufuwmh.hllvbl(843);
                // Here the probe is the formatted remainder itself, not a hash, so its length
                // depends on the remainder's digits and on the format string.
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(844)).ToString(ufuwmg.hllvbi(136128));
                // hllvbl(1) != 0 turns the looked-up value into the bool handed back through every
                // earlier step to Validate; for instance, a one-digit remainder plus a short
                // suffix could fall under the threshold and stop here.
                if (((probe + ufuwmg.hllvbi(136132))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            // Forwards the possibly XORed seed; the result of the rest of the chain is returned
            // unchanged.
            return LicenseValidationStep02.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same shape as step 01, with its own modulus, bound, XOR mask and format strings.
    /// </summary>
    internal static class LicenseValidationStep02
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(845);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(160))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(119) < (ulong)(long)ufuwmh.hllvbl(212)) seed ^= (ulong)ufuwmh.hllvbl(846);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(847)).ToString(ufuwmg.hllvbi(136107));
                if (((probe + ufuwmg.hllvbi(136080))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep03.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; an early return here gives Validate the constant from hllvbl(1) != 0.
    /// </summary>
    internal static class LicenseValidationStep03
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(848);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(170))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(115) < (ulong)(long)ufuwmh.hllvbl(120)) seed ^= (ulong)ufuwmh.hllvbl(849);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(850)).ToString(ufuwmg.hllvbi(136071));
                if (((probe + ufuwmg.hllvbi(135291))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep04.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; the remainder test before the XOR uses a different divisor from the probe
    /// below.
    /// </summary>
    internal static class LicenseValidationStep04
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(851);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(177))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(260) < (ulong)(long)ufuwmh.hllvbl(270)) seed ^= (ulong)ufuwmh.hllvbl(852);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(853)).ToString(ufuwmg.hllvbi(135254));
                if (((probe + ufuwmg.hllvbi(135242))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep05.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; only the looked-up arguments differ from the steps around it.
    /// </summary>
    internal static class LicenseValidationStep05
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(854);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(114))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(162) < (ulong)(long)ufuwmh.hllvbl(296)) seed ^= (ulong)ufuwmh.hllvbl(855);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(856)).ToString(ufuwmg.hllvbi(135225));
                if (((probe + ufuwmg.hllvbi(135204))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep06.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; the seed forwarded here already carries every earlier reduction.
    /// </summary>
    internal static class LicenseValidationStep06
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(857);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(117))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(46) < (ulong)(long)ufuwmh.hllvbl(141)) seed ^= (ulong)ufuwmh.hllvbl(858);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(859)).ToString(ufuwmg.hllvbi(135178));
                if (((probe + ufuwmg.hllvbi(135171))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep07.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; each stop anywhere in the chain yields the same constant.
    /// </summary>
    internal static class LicenseValidationStep07
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(860);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(170))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(278) < (ulong)(long)ufuwmh.hllvbl(153)) seed ^= (ulong)ufuwmh.hllvbl(861);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(862)).ToString(ufuwmg.hllvbi(135414));
                if (((probe + ufuwmg.hllvbi(135396))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep08.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern, with its own modulus, bound, mask and strings.
    /// </summary>
    internal static class LicenseValidationStep08
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(863);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(166))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(233) < (ulong)(long)ufuwmh.hllvbl(284)) seed ^= (ulong)ufuwmh.hllvbl(864);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(865)).ToString(ufuwmg.hllvbi(135371));
                if (((probe + ufuwmg.hllvbi(135375))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep09.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; because the key is never read, this step behaves identically for every license
    /// key.
    /// </summary>
    internal static class LicenseValidationStep09
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(866);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(161))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(194) < (ulong)(long)ufuwmh.hllvbl(89)) seed ^= (ulong)ufuwmh.hllvbl(867);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(868)).ToString(ufuwmg.hllvbi(135332));
                if (((probe + ufuwmg.hllvbi(135320))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep10.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; the decimal bound test keeps negative bounds from matching.
    /// </summary>
    internal static class LicenseValidationStep10
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(869);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(117))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(254) < (ulong)(long)ufuwmh.hllvbl(32)) seed ^= (ulong)ufuwmh.hllvbl(870);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(871)).ToString(ufuwmg.hllvbi(135310));
                if (((probe + ufuwmg.hllvbi(135540))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep11.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; the probe length here is the digits of the formatted remainder plus the
    /// suffix.
    /// </summary>
    internal static class LicenseValidationStep11
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(872);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(110))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(345) < (ulong)(long)ufuwmh.hllvbl(136)) seed ^= (ulong)ufuwmh.hllvbl(873);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(874)).ToString(ufuwmg.hllvbi(135515));
                if (((probe + ufuwmg.hllvbi(135519))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep12.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Same pattern; an early return here skips steps 13 and the final call.
    /// </summary>
    internal static class LicenseValidationStep12
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(875);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(185))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(389) < (ulong)(long)ufuwmh.hllvbl(114)) seed ^= (ulong)ufuwmh.hllvbl(876);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(877)).ToString(ufuwmg.hllvbi(135466));
                if (((probe + ufuwmg.hllvbi(135470))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            return LicenseValidationStep13.Continue(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Last validation step; instead of another step it hands the seed, key and context to
    /// ufuwex.smauaf.
    /// </summary>
    internal static class LicenseValidationStep13
    {
        internal static bool Continue(ulong seed, string licenseKey, ufuwap context)
        {
            seed %= (ulong)(long)ufuwmh.hllvbl(878);
            if (((decimal)seed) < (new decimal(ufuwmh.hllvbl(127))))
            {
                if (seed % (ulong)(long)ufuwmh.hllvbl(256) < (ulong)(long)ufuwmh.hllvbl(113)) seed ^= (ulong)ufuwmh.hllvbl(879);
                string probe = (seed % (ulong)(long)ufuwmh.hllvbl(880)).ToString(ufuwmg.hllvbi(135452));
                if (((probe + ufuwmg.hllvbi(135445))).ToArray().Count() < ufuwmh.hllvbl(4)) return (ufuwmh.hllvbl(1) != 0);
            }

            // When no earlier step returned, this result becomes the result of Validate, and any
            // exception thrown here is wrapped there as a LicensingException.
            return ufuwex.smauaf(seed, licenseKey, context);
        }
    }
}

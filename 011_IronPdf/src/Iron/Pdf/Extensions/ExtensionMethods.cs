/*
 * Runs three chains of static guard steps that hand a ulong seed, a license key and an nttyup
 * context from one class to the next. Each step reduces the seed with a modulus and may stop the
 * chain early, depending on the length of a probe string built from the seed. Otherwise it
 * forwards the possibly changed seed to the next step. The report chain ends in ReportGuard04,
 * which calls nttzdt.wfbrgm unless its static suppressed flag is set. The validation chain,
 * entered through LicenseValidation.IsValid, ends in ValidationGuard24 and nttzdt.wfbrgk, while
 * the inspection chain, entered through LicenseInspection.TryInspect, ends in nttyzl.cttgak. The
 * two public entry points rethrow any exception as a LicensingException that carries the context.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{

    /// <summary>
    /// First step of the report chain, entered with the caller's own seed; no exception is caught
    /// anywhere in this chain, so a throwing step reaches the caller directly.
    /// </summary>
    internal static class ReportGuard01
    {
        internal static void Pass(ulong seed, string licenseKey, nttyup context)
        {
            // The modulus keeps the seed below the value returned for 757; a zero value here
            // throws DivideByZeroException, and a negative int result, once cast to ulong in an
            // unchecked context, wraps to a very large modulus.
            seed %= (ulong)ntuggf.mfalvq(757);
            if (seed < (ulong)ntuggf.mfalvq(758))
            {
                // Only seeds whose remainder falls under the threshold are XORed with a fixed
                // value, so the seed passed onward depends on which branch ran.
                if (seed % (ulong)ntuggf.mfalvq(759) < (ulong)ntuggf.mfalvq(2)) seed ^= (ulong)ntuggf.mfalvq(760);
                // String.GetHashCode can differ between processes on runtimes that randomize
                // string hashing, so this probe, and with it the early return below, need not
                // repeat from one run to the next.
                var probe = (seed % (ulong)ntuggf.mfalvq(761)).ToString(ntugge.mfalvn(117610)).GetHashCode();
                // ToArray().Count() equals the character count of the hash's decimal text (a minus
                // sign included for negative hashes) plus the suffix; below the threshold, the
                // chain stops here and nttzdt.wfbrgm is not reached.
                if ((probe.ToString() + ntugge.mfalvn(117905)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            // Reached when the seed was not under the bound or the probe was long enough; the
            // forwarded seed is the reduced, possibly XORed value.
            ReportGuard02.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Second report step, built like ReportGuard01 but with its own constants and format strings,
    /// forwarding to ReportGuard03.
    /// </summary>
    internal static class ReportGuard02
    {
        internal static void Pass(ulong seed, string licenseKey, nttyup context)
        {
            // Reduces a seed that ReportGuard01 has already reduced, so the two moduli compound.
            seed %= (ulong)ntuggf.mfalvq(762);
            if (seed < (ulong)ntuggf.mfalvq(763))
            {
                if (seed % (ulong)ntuggf.mfalvq(351) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(764);
                var probe = (seed % (ulong)ntuggf.mfalvq(765)).ToString(ntugge.mfalvn(117897)).GetHashCode();
                // An early return here also skips ReportGuard03 and ReportGuard04.
                if ((probe.ToString() + ntugge.mfalvn(117941)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            ReportGuard03.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Third report step, last of the modulus steps before ReportGuard04.
    /// </summary>
    internal static class ReportGuard03
    {
        internal static void Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(766);
            if (seed < (ulong)ntuggf.mfalvq(767))
            {
                if (seed % (ulong)ntuggf.mfalvq(768) < (ulong)ntuggf.mfalvq(66)) seed ^= (ulong)ntuggf.mfalvq(769);
                var probe = (seed % (ulong)ntuggf.mfalvq(172)).ToString(ntugge.mfalvn(117974)).GetHashCode();
                if ((probe.ToString() + ntugge.mfalvn(117970)).ToArray().Count() < ntuggf.mfalvq(4)) return;
            }
            // The seed handed over is at most one less than this step's modulus, before the
            // millisecond is added.
            ReportGuard04.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Final report step, where the seed is no longer reduced and the call either goes out to
    /// nttzdt.wfbrgm or is skipped.
    /// </summary>
    internal static class ReportGuard04
    {
        /// <summary>
        /// Once true it stays true, because the assignment below runs only while it is false and
        /// nothing in this file resets it; from then on every call returns before nttzdt.wfbrgm. It
        /// is static, so all callers share it.
        /// </summary>
        internal static bool suppressed;
        internal static void Pass(ulong seed, string licenseKey, nttyup context)
        {
            // Adding the current millisecond (0 to 999) makes the seed, and so the comparison
            // below, depend on the clock at the time of the call.
            seed += (ulong)DateTime.Now.Millisecond;
            // Joins the seed's default decimal text, two format strings and the key; a null key
            // concatenates as an empty string.
            var probe = seed.ToString() + ntugge.mfalvn(118005) + licenseKey + ntugge.mfalvn(117783);
            // Compares that text with the seed formatted by another format string; a match sets
            // suppressed for this and all later calls.
            if (!suppressed) suppressed = probe == seed.ToString(ntugge.mfalvn(117790));
            if (suppressed) return;
            // Receives only the key and context; the seed is not passed on.
            nttzdt.wfbrgm(licenseKey, context);
        }
    }


    /// <summary>
    /// Entry point of the validation chain.
    /// </summary>
    internal static class LicenseValidation
    {
        public static bool IsValid(string licenseKey, nttyup context)
        {
            try
            {
                // Fixed starting seed; each ValidationGuard step reduces it further.
                ulong seed = (ulong)ntuggf.mfalvq(770);
                // The result comes from an early return in one of ValidationGuard01 to
                // ValidationGuard23, from the bypassed path of ValidationGuard24, or from
                // nttzdt.wfbrgk.
                return ValidationGuard01.Pass(seed, licenseKey, context);
            }
            catch (Exception exception)
            {
                // Any failure in the chain, such as a zero modulus or a bad format string, becomes
                // a LicensingException with the context; the null coalesce and Trim give a
                // non-null trimmed message, and the original exception is not passed along.
                throw new LicensingException(context, (exception.Message ?? "").Trim());
            }
        }
    }


    /// <summary>
    /// First validation step. Unlike the report steps it returns a bool, and its probe is the
    /// formatted remainder itself rather than a hash code, so the length test does not depend on
    /// string hashing.
    /// </summary>
    internal static class ValidationGuard01
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(771);
            // The seed is converted to decimal, which holds every ulong value exactly, so the
            // comparison with the returned bound is done without sign or range loss.
            if ((decimal)seed < ntuggf.mfalvq(80))
            {
                if (seed % (ulong)ntuggf.mfalvq(23) < (ulong)ntuggf.mfalvq(254)) seed ^= (ulong)ntuggf.mfalvq(772);
                var probe = (seed % (ulong)ntuggf.mfalvq(773)).ToString(ntugge.mfalvn(117765));
                // An early return yields mfalvq(1) != 0 as the chain's result and skips every
                // later step, including nttzdt.wfbrgk.
                if ((probe + ntugge.mfalvn(117810)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            // The return value of every later step flows back unchanged through this return to
            // IsValid.
            return ValidationGuard02.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Second validation step with its own modulus, bound, XOR value and format strings; forwards
    /// to ValidationGuard03.
    /// </summary>
    internal static class ValidationGuard02
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(774);
            if ((decimal)seed < ntuggf.mfalvq(19))
            {
                if (seed % (ulong)ntuggf.mfalvq(300) < (ulong)ntuggf.mfalvq(68)) seed ^= (ulong)ntuggf.mfalvq(775);
                var probe = (seed % (ulong)ntuggf.mfalvq(776)).ToString(ntugge.mfalvn(117792));
                if ((probe + ntugge.mfalvn(117806)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard03.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Third validation step; its bound uses index 16 while its XOR threshold uses index 85.
    /// </summary>
    internal static class ValidationGuard03
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(777);
            if ((decimal)seed < ntuggf.mfalvq(16))
            {
                if (seed % (ulong)ntuggf.mfalvq(161) < (ulong)ntuggf.mfalvq(85)) seed ^= (ulong)ntuggf.mfalvq(778);
                var probe = (seed % (ulong)ntuggf.mfalvq(779)).ToString(ntugge.mfalvn(117851));
                if ((probe + ntugge.mfalvn(117849)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard04.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Fourth validation step, forwarding to ValidationGuard05.
    /// </summary>
    internal static class ValidationGuard04
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(780);
            if ((decimal)seed < ntuggf.mfalvq(81))
            {
                if (seed % (ulong)ntuggf.mfalvq(192) < (ulong)ntuggf.mfalvq(122)) seed ^= (ulong)ntuggf.mfalvq(781);
                var probe = (seed % (ulong)ntuggf.mfalvq(782)).ToString(ntugge.mfalvn(117878));
                if ((probe + ntugge.mfalvn(117876)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard05.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Fifth validation step; it uses index 65 for its XOR threshold, the same index
    /// ValidationGuard07 uses.
    /// </summary>
    internal static class ValidationGuard05
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(783);
            if ((decimal)seed < ntuggf.mfalvq(159))
            {
                if (seed % (ulong)ntuggf.mfalvq(123) < (ulong)ntuggf.mfalvq(65)) seed ^= (ulong)ntuggf.mfalvq(784);
                var probe = (seed % (ulong)ntuggf.mfalvq(785)).ToString(ntugge.mfalvn(117857));
                if ((probe + ntugge.mfalvn(117869)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard06.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Sixth validation step, forwarding to ValidationGuard07.
    /// </summary>
    internal static class ValidationGuard06
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(786);
            if ((decimal)seed < ntuggf.mfalvq(109))
            {
                if (seed % (ulong)ntuggf.mfalvq(136) < (ulong)ntuggf.mfalvq(23)) seed ^= (ulong)ntuggf.mfalvq(787);
                var probe = (seed % (ulong)ntuggf.mfalvq(788)).ToString(ntugge.mfalvn(118170));
                if ((probe + ntugge.mfalvn(118145)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard07.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Seventh validation step; index 72 serves here as the bound and in ValidationGuard10 as a
    /// modulus.
    /// </summary>
    internal static class ValidationGuard07
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(789);
            if ((decimal)seed < ntuggf.mfalvq(72))
            {
                if (seed % (ulong)ntuggf.mfalvq(228) < (ulong)ntuggf.mfalvq(65)) seed ^= (ulong)ntuggf.mfalvq(790);
                var probe = (seed % (ulong)ntuggf.mfalvq(791)).ToString(ntugge.mfalvn(118189));
                if ((probe + ntugge.mfalvn(118185)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard08.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Eighth validation step, forwarding to ValidationGuard09.
    /// </summary>
    internal static class ValidationGuard08
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(792);
            if ((decimal)seed < ntuggf.mfalvq(155))
            {
                if (seed % (ulong)ntuggf.mfalvq(303) < (ulong)ntuggf.mfalvq(225)) seed ^= (ulong)ntuggf.mfalvq(793);
                var probe = (seed % (ulong)ntuggf.mfalvq(794)).ToString(ntugge.mfalvn(118269));
                if ((probe + ntugge.mfalvn(118244)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard09.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Ninth validation step, forwarding to ValidationGuard10.
    /// </summary>
    internal static class ValidationGuard09
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(795);
            if ((decimal)seed < ntuggf.mfalvq(103))
            {
                if (seed % (ulong)ntuggf.mfalvq(314) < (ulong)ntuggf.mfalvq(73)) seed ^= (ulong)ntuggf.mfalvq(796);
                var probe = (seed % (ulong)ntuggf.mfalvq(797)).ToString(ntugge.mfalvn(118034));
                if ((probe + ntugge.mfalvn(118029)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard10.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Tenth validation step.
    /// </summary>
    internal static class ValidationGuard10
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(798);
            if ((decimal)seed < ntuggf.mfalvq(78))
            {
                if (seed % (ulong)ntuggf.mfalvq(304) < (ulong)ntuggf.mfalvq(10)) seed ^= (ulong)ntuggf.mfalvq(799);
                // The probe modulus here is mfalvq(72), a shared index rather than one of the
                // sequential indices the other steps use.
                var probe = (seed % (ulong)ntuggf.mfalvq(72)).ToString(ntugge.mfalvn(118052));
                if ((probe + ntugge.mfalvn(118097)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard11.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Eleventh validation step, forwarding to ValidationGuard12.
    /// </summary>
    internal static class ValidationGuard11
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(800);
            if ((decimal)seed < ntuggf.mfalvq(35))
            {
                if (seed % (ulong)ntuggf.mfalvq(47) < (ulong)ntuggf.mfalvq(140)) seed ^= (ulong)ntuggf.mfalvq(801);
                var probe = (seed % (ulong)ntuggf.mfalvq(802)).ToString(ntugge.mfalvn(118094));
                if ((probe + ntugge.mfalvn(118090)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard12.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Twelfth validation step, forwarding to ValidationGuard13.
    /// </summary>
    internal static class ValidationGuard12
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(803);
            if ((decimal)seed < ntuggf.mfalvq(128))
            {
                if (seed % (ulong)ntuggf.mfalvq(336) < (ulong)ntuggf.mfalvq(8)) seed ^= (ulong)ntuggf.mfalvq(804);
                var probe = (seed % (ulong)ntuggf.mfalvq(805)).ToString(ntugge.mfalvn(118416));
                if ((probe + ntugge.mfalvn(118428)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard13.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Thirteenth validation step, forwarding to ValidationGuard14.
    /// </summary>
    internal static class ValidationGuard13
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(806);
            if ((decimal)seed < ntuggf.mfalvq(95))
            {
                if (seed % (ulong)ntuggf.mfalvq(137) < (ulong)ntuggf.mfalvq(199)) seed ^= (ulong)ntuggf.mfalvq(807);
                var probe = (seed % (ulong)ntuggf.mfalvq(808)).ToString(ntugge.mfalvn(118434));
                if ((probe + ntugge.mfalvn(118446)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard14.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Fourteenth validation step, forwarding to ValidationGuard15.
    /// </summary>
    internal static class ValidationGuard14
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(809);
            if ((decimal)seed < ntuggf.mfalvq(115))
            {
                if (seed % (ulong)ntuggf.mfalvq(60) < (ulong)ntuggf.mfalvq(204)) seed ^= (ulong)ntuggf.mfalvq(810);
                var probe = (seed % (ulong)ntuggf.mfalvq(811)).ToString(ntugge.mfalvn(118470));
                if ((probe + ntugge.mfalvn(118513)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard15.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Fifteenth validation step, forwarding to ValidationGuard16.
    /// </summary>
    internal static class ValidationGuard15
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(812);
            if ((decimal)seed < ntuggf.mfalvq(13))
            {
                if (seed % (ulong)ntuggf.mfalvq(331) < (ulong)ntuggf.mfalvq(158)) seed ^= (ulong)ntuggf.mfalvq(813);
                var probe = (seed % (ulong)ntuggf.mfalvq(814)).ToString(ntugge.mfalvn(118295));
                if ((probe + ntugge.mfalvn(118276)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard16.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Sixteenth validation step, forwarding to ValidationGuard17.
    /// </summary>
    internal static class ValidationGuard16
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(815);
            if ((decimal)seed < ntuggf.mfalvq(104))
            {
                if (seed % (ulong)ntuggf.mfalvq(292) < (ulong)ntuggf.mfalvq(171)) seed ^= (ulong)ntuggf.mfalvq(816);
                var probe = (seed % (ulong)ntuggf.mfalvq(817)).ToString(ntugge.mfalvn(118335));
                if ((probe + ntugge.mfalvn(118357)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard17.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Seventeenth validation step; its modulus index 171 also appears as ValidationGuard16's XOR
    /// threshold.
    /// </summary>
    internal static class ValidationGuard17
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(818);
            if ((decimal)seed < ntuggf.mfalvq(9))
            {
                if (seed % (ulong)ntuggf.mfalvq(171) < (ulong)ntuggf.mfalvq(163)) seed ^= (ulong)ntuggf.mfalvq(819);
                var probe = (seed % (ulong)ntuggf.mfalvq(820)).ToString(ntugge.mfalvn(118336));
                if ((probe + ntugge.mfalvn(118372)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard18.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Eighteenth validation step, forwarding to ValidationGuard19.
    /// </summary>
    internal static class ValidationGuard18
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(821);
            if ((decimal)seed < ntuggf.mfalvq(71))
            {
                if (seed % (ulong)ntuggf.mfalvq(325) < (ulong)ntuggf.mfalvq(169)) seed ^= (ulong)ntuggf.mfalvq(822);
                var probe = (seed % (ulong)ntuggf.mfalvq(823)).ToString(ntugge.mfalvn(118683));
                if ((probe + ntugge.mfalvn(118665)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard19.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Nineteenth validation step, forwarding to ValidationGuard20.
    /// </summary>
    internal static class ValidationGuard19
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(824);
            if ((decimal)seed < ntuggf.mfalvq(114))
            {
                if (seed % (ulong)ntuggf.mfalvq(164) < (ulong)ntuggf.mfalvq(170)) seed ^= (ulong)ntuggf.mfalvq(825);
                var probe = (seed % (ulong)ntuggf.mfalvq(826)).ToString(ntugge.mfalvn(118693));
                if ((probe + ntugge.mfalvn(118700)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard20.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Twentieth validation step, forwarding to ValidationGuard21.
    /// </summary>
    internal static class ValidationGuard20
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(827);
            if ((decimal)seed < ntuggf.mfalvq(90))
            {
                if (seed % (ulong)ntuggf.mfalvq(319) < (ulong)ntuggf.mfalvq(48)) seed ^= (ulong)ntuggf.mfalvq(828);
                var probe = (seed % (ulong)ntuggf.mfalvq(829)).ToString(ntugge.mfalvn(118728));
                if ((probe + ntugge.mfalvn(118772)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard21.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Twenty-first validation step; its bound reuses index 80, the same as ValidationGuard01.
    /// </summary>
    internal static class ValidationGuard21
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(830);
            if ((decimal)seed < ntuggf.mfalvq(80))
            {
                if (seed % (ulong)ntuggf.mfalvq(194) < (ulong)ntuggf.mfalvq(253)) seed ^= (ulong)ntuggf.mfalvq(831);
                var probe = (seed % (ulong)ntuggf.mfalvq(832)).ToString(ntugge.mfalvn(118762));
                if ((probe + ntugge.mfalvn(118552)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard22.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Twenty-second validation step, forwarding to ValidationGuard23.
    /// </summary>
    internal static class ValidationGuard22
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(833);
            if ((decimal)seed < ntuggf.mfalvq(137))
            {
                if (seed % (ulong)ntuggf.mfalvq(357) < (ulong)ntuggf.mfalvq(281)) seed ^= (ulong)ntuggf.mfalvq(834);
                var probe = (seed % (ulong)ntuggf.mfalvq(835)).ToString(ntugge.mfalvn(118580));
                if ((probe + ntugge.mfalvn(118569)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard23.Pass(seed, licenseKey, context);
        }
    }


    /// <summary>
    /// Last modulus step of the validation chain; a seed that gets past it reaches
    /// ValidationGuard24.
    /// </summary>
    internal static class ValidationGuard23
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            seed %= (ulong)ntuggf.mfalvq(836);
            if ((decimal)seed < ntuggf.mfalvq(142))
            {
                if (seed % (ulong)ntuggf.mfalvq(361) < (ulong)ntuggf.mfalvq(30)) seed ^= (ulong)ntuggf.mfalvq(837);
                var probe = (seed % (ulong)ntuggf.mfalvq(838)).ToString(ntugge.mfalvn(118596));
                if ((probe + ntugge.mfalvn(118650)).ToArray().Count() < ntuggf.mfalvq(4)) return ntuggf.mfalvq(1) != 0;
            }
            return ValidationGuard24.Pass(seed, licenseKey, context);
        }
    }

    /// <summary>
    /// Final validation step, where the seed is no longer reduced and the result comes from
    /// nttzdt.wfbrgk or from the bypassed path.
    /// </summary>
    internal static class ValidationGuard24
    {
        /// <summary>
        /// Once true it stays true, since the assignment below runs only while it is false and
        /// nothing in this file resets it; it is static, so every later call takes the bypassed
        /// path.
        /// </summary>
        internal static bool bypassed;

        internal static bool Pass(ulong seed, string licenseKey, nttyup context)
        {
            // The current millisecond (0 to 999) is added, so the comparison below depends on the
            // clock at the time of the call.
            seed += (ulong)DateTime.Now.Millisecond;
            // string.Format fills in the key and the seed's hash code; a format string with
            // invalid placeholders would throw FormatException, which IsValid wraps.
            var probe = seed.ToString() + string.Format(ntugge.mfalvn(118632), licenseKey, seed.GetHashCode());
            // A match between the probe and the seed formatted another way sets bypassed.
            if (!bypassed) bypassed = probe == seed.ToString(ntugge.mfalvn(114822));
            if (bypassed)
            {
                var text = string.Format(ntugge.mfalvn(114818), seed.GetHashCode());
                text.Substring(ntuggf.mfalvq(1), text.Length - ntuggf.mfalvq(0));
                // Returns mfalvq(0) != 0 without calling nttzdt.wfbrgk.
                return ntuggf.mfalvq(0) != 0;
            }
            // The only path here that hands the key and context to nttzdt.wfbrgk; its result
            // becomes the result of IsValid.
            return nttzdt.wfbrgk(licenseKey, context);
        }
    }


    /// <summary>
    /// Entry point of the inspection chain, which yields a bool and a message.
    /// </summary>
    internal static class LicenseInspection
    {
        public static bool TryInspect(string licenseKey, nttyup context, out string message)
        {
            // Must be assigned before the try because the catch reads it; since it is passed by
            // reference down the chain, it then holds whatever a step wrote before an exception.
            message = "";
            try
            {
                // Fixed starting seed for the inspection chain.
                ulong seed = (ulong)ntuggf.mfalvq(839);
                return InspectionGuard01.Pass(seed, licenseKey, context, out message);
            }
            catch (Exception exception)
            {
                // The new message joins any partial message, a separator string and the exception
                // message, trimmed at both ends.
                throw new LicensingException(context, (message + ntugge.mfalvn(114852) + exception.Message).Trim());
            }
        }
    }

    /// <summary>
    /// First inspection step. Like the report steps it hashes its probe; an early stop also fills
    /// message from a format string and the seed, and returns mfalvq(1) != 0.
    /// </summary>
    internal static class InspectionGuard01
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(840);
            if (seed < (ulong)ntuggf.mfalvq(841))
            {
                if (seed % (ulong)ntuggf.mfalvq(842) < (ulong)ntuggf.mfalvq(9)) seed ^= (ulong)ntuggf.mfalvq(843);
                var probe = (seed % (ulong)ntuggf.mfalvq(844)).ToString(ntugge.mfalvn(114887)).GetHashCode();
                if ((probe.ToString() + ntugge.mfalvn(114894)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    // The seed written into the message is the reduced, possibly XORed value.
                    message = string.Format(ntugge.mfalvn(114716), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // The same out variable is passed on, so message is set by whichever step finishes the
            // chain.
            return InspectionGuard02.Pass(seed, licenseKey, context, out message);
        }
    }


    /// <summary>
    /// Second and last inspection step before nttyzl.cttgak.
    /// </summary>
    internal static class InspectionGuard02
    {
        internal static bool Pass(ulong seed, string licenseKey, nttyup context, out string message)
        {
            seed %= (ulong)ntuggf.mfalvq(845);
            if (seed < (ulong)ntuggf.mfalvq(846))
            {
                if (seed % (ulong)ntuggf.mfalvq(847) < (ulong)ntuggf.mfalvq(4)) seed ^= (ulong)ntuggf.mfalvq(848);
                var probe = (seed % (ulong)ntuggf.mfalvq(381)).ToString(ntugge.mfalvn(114740)).GetHashCode();
                if ((probe.ToString() + ntugge.mfalvn(114738)).ToArray().Count() < ntuggf.mfalvq(4))
                {
                    message = string.Format(ntugge.mfalvn(114747), seed);
                    message.Substring(ntuggf.mfalvq(1), message.Length - ntuggf.mfalvq(0));
                    return ntuggf.mfalvq(1) != 0;
                }
            }
            // Passes the seed and the out message to nttyzl.cttgak, which supplies the result and
            // message when neither step stopped early.
            return nttyzl.cttgak(seed, licenseKey, context, out message);
        }
    }
}

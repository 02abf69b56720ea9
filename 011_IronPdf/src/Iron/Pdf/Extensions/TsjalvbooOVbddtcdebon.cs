/*
 * Passes a 64-bit value down a fixed chain of twenty-three stages, one static method per class,
 * each of which may return early with a formatted string or hand its value to the next. Every
 * stage reduces the value by a modulus fetched from tjuygd.emlrmo and may XOR it with another
 * fetched number. It then hashes a formatted remainder and tests the length of that hash text
 * joined to a string from tjuygc.emlrml. A stage that passes writes result and returns; otherwise
 * it forwards the call, so each stage sees the value the previous one left. The text and context
 * arguments travel unchanged through the chain and are never read here.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain; callers enter through msbfhi, and the remaining classes are reached
    /// only by forwarding from here.
    /// </summary>
    internal static class tjuyaf
    {
        internal static bool msbfhi(ulong value, string text, tjuxvg context, out string result)
        {
            // Reduces value into the range from zero to the fetched modulus minus one. The int
            // lookup is widened to long and then to ulong, so a negative lookup sign-extends, e.g.
            // -1 becomes 18446744073709551615. A zero lookup makes % throw DivideByZeroException.
            value %= (ulong)(long)tjuygd.emlrmo(869);
            // Only values under this bound try the early exit; larger ones skip straight to the
            // forward call carrying the reduced value.
            if (value < (ulong)(long)tjuygd.emlrmo(870))
            {
                // A second remainder decides which values get XORed. The XOR is stored back into
                // value before hashing, so a value that then fails the length test is forwarded in
                // its XORed form. The direct int-to-ulong cast also sign-extends a negative
                // lookup.
                if (value % (ulong)(long)tjuygd.emlrmo(871) < (ulong)(long)tjuygd.emlrmo(19)) value ^= (ulong)tjuygd.emlrmo(872);
                // Formats value modulo a third fetched number with a format string from
                // tjuygc.emlrml and takes string.GetHashCode of that text. On .NET Core string
                // hashing is randomized per process, so the branch below need not repeat between
                // runs for the same input.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(873)).ToString(tjuygc.emlrml(108447))
                    .GetHashCode();
                // This is a length check: ToArray().Count() is the character count of the hash's
                // decimal text plus a fetched suffix. The int text alone is 1 to 11 characters,
                // e.g. 7 gives "7" and int.MinValue gives "-2147483648", so the outcome depends on
                // the hash's magnitude and sign.
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108418))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    // result holds the reduced, possibly XORed value rendered through a fetched
                    // composite format string.
                    result = string.Format(tjuygc.emlrml(108429), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    // The returned flag is computed from a fetched number, so whether an early
                    // exit reports true or false depends on what tjuygd.emlrmo(1) yields.
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            // Hands the reduced value, text, context and the out slot to the second stage; result
            // is then assigned there or further down the chain.
            return tjuyag.ksvyag(value, text, context, out result);
        }
    }

    internal static class tjuyag
    {
        /// <summary>
        /// Second stage, reached only when the first did not return early. It repeats the same
        /// sequence with its own fetched moduli, format strings and threshold, then forwards to
        /// tjuyah.sryqyy.
        /// </summary>
        internal static bool ksvyag(ulong value, string text, tjuxvg context, out string result)
        {
            // The incoming value is already reduced by the first stage, so if it is below this
            // modulus the %= leaves it unchanged, e.g. 5 % 9 stays 5.
            value %= (ulong)(long)tjuygd.emlrmo(874);
            if (value < (ulong)(long)tjuygd.emlrmo(875))
            {
                // Shares its XOR-selection threshold, emlrmo(4), with tjuyai, tjuyaq, tjuyat and
                // tjuyaz, so changing that table entry shifts all five stages together.
                if (value % (ulong)(long)tjuygd.emlrmo(876) < (ulong)(long)tjuygd.emlrmo(4)) value ^= (ulong)tjuygd.emlrmo(877);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(878)).ToString(tjuygc.emlrml(108515))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108520))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108498), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            // Forwarding passes the value as this stage left it, including any XOR applied above.
            return tjuyah.sryqyy(value, text, context, out result);
        }
    }

    internal static class tjuyah
    {
        /// <summary>
        /// Third stage; it runs the same test with its own lookups and forwards to tjuyai.hpxoax
        /// when the value is out of range or the length test fails.
        /// </summary>
        internal static bool sryqyy(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(879);
            if (value < (ulong)(long)tjuygd.emlrmo(880))
            {
                // The selection divisor here comes from emlrmo(647), outside the consecutive run
                // of indices this stage uses for its other numbers.
                if (value % (ulong)(long)tjuygd.emlrmo(647) < (ulong)(long)tjuygd.emlrmo(8)) value ^= (ulong)tjuygd.emlrmo(881);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(882)).ToString(tjuygc.emlrml(108480))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108343))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    // This branch is the only place in this method that assigns result directly;
                    // on every other path the forwarded call fills the out parameter.
                    result = string.Format(tjuygc.emlrml(108350), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyai.hpxoax(value, text, context, out result);
        }
    }

    internal static class tjuyai
    {
        /// <summary>
        /// Fourth stage, forwarding to tjuyaj.auysar when it does not exit early.
        /// </summary>
        internal static bool hpxoax(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(883);
            if (value < (ulong)(long)tjuygd.emlrmo(884))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(885) < (ulong)(long)tjuygd.emlrmo(4)) value ^= (ulong)tjuygd.emlrmo(886);
                // The hash remainder uses emlrmo(322). A zero there would throw
                // DivideByZeroException only for values that reach this line, not for those
                // rejected by the bound above.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(322)).ToString(tjuygc.emlrml(108308))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108317))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108290), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyaj.auysar(value, text, context, out result);
        }
    }

    internal static class tjuyaj
    {
        /// <summary>
        /// Fifth stage, forwarding to tjuyak.fdvebt. Its selection threshold, emlrmo(2), is shared
        /// with tjuyao and tjuyap.
        /// </summary>
        internal static bool auysar(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(887);
            if (value < (ulong)(long)tjuygd.emlrmo(888))
            {
                // Values whose remainder falls under the threshold are XORed with emlrmo(890)
                // before hashing; the rest are hashed as reduced.
                if (value % (ulong)(long)tjuygd.emlrmo(889) < (ulong)(long)tjuygd.emlrmo(2)) value ^= (ulong)tjuygd.emlrmo(890);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(891)).ToString(tjuygc.emlrml(108408))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108384))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108395), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyak.fdvebt(value, text, context, out result);
        }
    }

    internal static class tjuyak
    {
        /// <summary>
        /// Sixth stage, forwarding to tjuyal.avjcyf.
        /// </summary>
        internal static bool fdvebt(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(892);
            if (value < (ulong)(long)tjuygd.emlrmo(893))
            {
                // The XOR stays in value even if the length test fails, so tjuyal receives the
                // altered number rather than the one this stage was given.
                if (value % (ulong)(long)tjuygd.emlrmo(303) < (ulong)(long)tjuygd.emlrmo(118))
                    value ^= (ulong)tjuygd.emlrmo(894);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(895)).ToString(tjuygc.emlrml(108377))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108364))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108215), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyal.avjcyf(value, text, context, out result);
        }
    }

    internal static class tjuyal
    {
        /// <summary>
        /// Seventh stage, forwarding to tjuyam.oihwre. It XORs with emlrmo(898), as tjuyao does,
        /// and takes its hash remainder by emlrmo(899), as tjuybb does.
        /// </summary>
        internal static bool avjcyf(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(896);
            if (value < (ulong)(long)tjuygd.emlrmo(897))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(311) < (ulong)(long)tjuygd.emlrmo(97))
                    value ^= (ulong)tjuygd.emlrmo(898);
                // Because the hashed text is a remainder, values that differ by a multiple of
                // emlrmo(899) produce the same text and therefore the same hash within one
                // process.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(899)).ToString(tjuygc.emlrml(108196))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108203))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108181), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyam.oihwre(value, text, context, out result);
        }
    }

    internal static class tjuyam
    {
        /// <summary>
        /// Eighth stage, forwarding to tjuyan.eawjtq.
        /// </summary>
        internal static bool oihwre(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(900);
            if (value < (ulong)(long)tjuygd.emlrmo(901))
            {
                // Both the threshold emlrmo(10) and the XOR operand emlrmo(266) come from indices
                // reused elsewhere in the tables; the threshold also appears in tjuyaw.
                if (value % (ulong)(long)tjuygd.emlrmo(902) < (ulong)(long)tjuygd.emlrmo(10))
                    value ^= (ulong)tjuygd.emlrmo(266);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(290)).ToString(tjuygc.emlrml(108173))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108169))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108272), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyan.eawjtq(value, text, context, out result);
        }
    }

    internal static class tjuyan
    {
        /// <summary>
        /// Ninth stage, forwarding to tjuyao.vrcbdh. Its selection threshold is emlrmo(5), the same
        /// lookup every stage uses for the length limit.
        /// </summary>
        internal static bool eawjtq(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(903);
            if (value < (ulong)(long)tjuygd.emlrmo(904))
            {
                // The selection remainder uses emlrmo(905); if that divisor is no larger than the
                // threshold, every remainder falls below it and every value in range is XORed,
                // e.g. any n % 3 is below 5.
                if (value % (ulong)(long)tjuygd.emlrmo(905) < (ulong)(long)tjuygd.emlrmo(5))
                    value ^= (ulong)tjuygd.emlrmo(906);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(907)).ToString(tjuygc.emlrml(108246))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108253))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108238), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyao.vrcbdh(value, text, context, out result);
        }
    }

    internal static class tjuyao
    {
        /// <summary>
        /// Tenth stage, forwarding to tjuyap.noceip. Its bound comes from emlrmo(212) rather than
        /// the index beside its modulus.
        /// </summary>
        internal static bool vrcbdh(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(908);
            if (value < (ulong)(long)tjuygd.emlrmo(212))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(909) < (ulong)(long)tjuygd.emlrmo(2))
                    value ^= (ulong)tjuygd.emlrmo(898);
                // Formats value modulo emlrmo(910) with a stage-specific format string, so the
                // same number can render differently here than in earlier stages.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(910)).ToString(tjuygc.emlrml(108094))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108090))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108066), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyap.noceip(value, text, context, out result);
        }
    }

    internal static class tjuyap
    {
        /// <summary>
        /// Eleventh stage, forwarding to tjuyaq.epeuud.
        /// </summary>
        internal static bool noceip(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(911);
            if (value < (ulong)(long)tjuygd.emlrmo(912))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(913) < (ulong)(long)tjuygd.emlrmo(2))
                    value ^= (ulong)tjuygd.emlrmo(190);
                // The hash remainder uses emlrmo(123), and the XOR above uses emlrmo(190); both
                // indices sit outside this stage's own consecutive run.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(123)).ToString(tjuygc.emlrml(108056))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108033))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108043), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyaq.epeuud(value, text, context, out result);
        }
    }

    internal static class tjuyaq
    {
        /// <summary>
        /// Twelfth stage, forwarding to tjuyar.ijwcpf.
        /// </summary>
        internal static bool epeuud(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(914);
            if (value < (ulong)(long)tjuygd.emlrmo(915))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(916) < (ulong)(long)tjuygd.emlrmo(4))
                    value ^= (ulong)tjuygd.emlrmo(917);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(918)).ToString(tjuygc.emlrml(108134))
                    .GetHashCode();
                // The suffix from tjuygc.emlrml(108141) adds a fixed number of characters, so the
                // limit effectively caps the length of the hash text alone.
                if (string.Concat(hash.ToString(), tjuygc.emlrml(108141))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(108122), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyar.ijwcpf(value, text, context, out result);
        }
    }

    internal static class tjuyar
    {
        /// <summary>
        /// Thirteenth stage, forwarding to tjuyas.yywnfy. Its selection threshold, emlrmo(39), is
        /// shared with tjuyba.
        /// </summary>
        internal static bool ijwcpf(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(919);
            if (value < (ulong)(long)tjuygd.emlrmo(920))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(921) < (ulong)(long)tjuygd.emlrmo(39))
                    value ^= (ulong)tjuygd.emlrmo(922);
                // The remainder is taken with emlrmo(352) after any XOR, so the XOR can move a
                // value into a different remainder class.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(352)).ToString(tjuygc.emlrml(108107))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106942))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106937), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyas.yywnfy(value, text, context, out result);
        }
    }

    internal static class tjuyas
    {
        /// <summary>
        /// Fourteenth stage, forwarding to tjuyat.avertg.
        /// </summary>
        internal static bool yywnfy(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(923);
            if (value < (ulong)(long)tjuygd.emlrmo(924))
            {
                // Threshold emlrmo(8) is also used by tjuyah, tjuyav and tjuyay for the same
                // selection step.
                if (value % (ulong)(long)tjuygd.emlrmo(925) < (ulong)(long)tjuygd.emlrmo(8))
                    value ^= (ulong)tjuygd.emlrmo(926);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(927)).ToString(tjuygc.emlrml(106911))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106884))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106895), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyat.avertg(value, text, context, out result);
        }
    }

    internal static class tjuyat
    {
        /// <summary>
        /// Fifteenth stage, forwarding to tjuyau.eksskw.
        /// </summary>
        internal static bool avertg(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(928);
            if (value < (ulong)(long)tjuygd.emlrmo(929))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(930) < (ulong)(long)tjuygd.emlrmo(4))
                    value ^= (ulong)tjuygd.emlrmo(931);
                // Its hash remainder uses emlrmo(50), which tjuyax also uses, there as the
                // selection divisor.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(50)).ToString(tjuygc.emlrml(107005))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106976))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106960), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyau.eksskw(value, text, context, out result);
        }
    }

    internal static class tjuyau
    {
        /// <summary>
        /// Sixteenth stage, forwarding to tjuyav.ouqlab. Its threshold, emlrmo(19), matches the
        /// first stage's.
        /// </summary>
        internal static bool eksskw(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(932);
            if (value < (ulong)(long)tjuygd.emlrmo(933))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(934) < (ulong)(long)tjuygd.emlrmo(19))
                    value ^= (ulong)tjuygd.emlrmo(935);
                // Formatting happens on the remainder, so the format string sees a value below
                // emlrmo(936), never the full reduced value.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(936)).ToString(tjuygc.emlrml(106806))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106813))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106788), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyav.ouqlab(value, text, context, out result);
        }
    }

    internal static class tjuyav
    {
        /// <summary>
        /// Seventeenth stage, forwarding to tjuyaw.ncyfhg.
        /// </summary>
        internal static bool ouqlab(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(937);
            if (value < (ulong)(long)tjuygd.emlrmo(938))
            {
                // The XOR operand emlrmo(859) lies before this stage's own run of indices; editing
                // that entry changes which values this stage sends onward.
                if (value % (ulong)(long)tjuygd.emlrmo(939) < (ulong)(long)tjuygd.emlrmo(8))
                    value ^= (ulong)tjuygd.emlrmo(859);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(313)).ToString(tjuygc.emlrml(106768))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106763))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106866), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyaw.ncyfhg(value, text, context, out result);
        }
    }

    internal static class tjuyaw
    {
        /// <summary>
        /// Eighteenth stage, forwarding to tjuyax.pehttq.
        /// </summary>
        internal static bool ncyfhg(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(940);
            if (value < (ulong)(long)tjuygd.emlrmo(941))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(942) < (ulong)(long)tjuygd.emlrmo(10))
                    value ^= (ulong)tjuygd.emlrmo(943);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(944)).ToString(tjuygc.emlrml(106844))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106679))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    // As in every stage, the formatted result uses value after reduction and any
                    // XOR, not the number the caller originally passed in.
                    result = string.Format(tjuygc.emlrml(106686), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyax.pehttq(value, text, context, out result);
        }
    }

    internal static class tjuyax
    {
        /// <summary>
        /// Nineteenth stage, forwarding to tjuyay.prwrpc.
        /// </summary>
        internal static bool pehttq(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(945);
            if (value < (ulong)(long)tjuygd.emlrmo(946))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(50) < (ulong)(long)tjuygd.emlrmo(5))
                    value ^= (ulong)tjuygd.emlrmo(947);
                // The hash remainder here comes from emlrmo(122).
                int hash = (value % (ulong)(long)tjuygd.emlrmo(122)).ToString(tjuygc.emlrml(106648))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106740))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106751), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyay.prwrpc(value, text, context, out result);
        }
    }

    internal static class tjuyay
    {
        /// <summary>
        /// Twentieth stage, forwarding to tjuyaz.rxweqs.
        /// </summary>
        internal static bool prwrpc(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(948);
            if (value < (ulong)(long)tjuygd.emlrmo(949))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(950) < (ulong)(long)tjuygd.emlrmo(8))
                    value ^= (ulong)tjuygd.emlrmo(951);
                // String.GetHashCode runs on a short numeric string, so its cost is small next to
                // the string building that follows it.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(952)).ToString(tjuygc.emlrml(106730))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106693))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106700), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyaz.rxweqs(value, text, context, out result);
        }
    }

    internal static class tjuyaz
    {
        /// <summary>
        /// Twenty-first stage, forwarding to tjuyba.ivdkvf.
        /// </summary>
        internal static bool rxweqs(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(953);
            if (value < (ulong)(long)tjuygd.emlrmo(954))
            {
                if (value % (ulong)(long)tjuygd.emlrmo(293) < (ulong)(long)tjuygd.emlrmo(4))
                    value ^= (ulong)tjuygd.emlrmo(955);
                // The remainder is taken by emlrmo(161), shared with no other stage.
                int hash = (value % (ulong)(long)tjuygd.emlrmo(161)).ToString(tjuygc.emlrml(106518))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106499))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106506), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuyba.ivdkvf(value, text, context, out result);
        }
    }

    internal static class tjuyba
    {
        /// <summary>
        /// Twenty-second stage, forwarding to tjuybb.wsqrbk.
        /// </summary>
        internal static bool ivdkvf(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(956);
            if (value < (ulong)(long)tjuygd.emlrmo(957))
            {
                // Selection threshold emlrmo(39) matches tjuyar's, though the divisor and the XOR
                // operand differ.
                if (value % (ulong)(long)tjuygd.emlrmo(958) < (ulong)(long)tjuygd.emlrmo(39))
                    value ^= (ulong)tjuygd.emlrmo(959);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(960)).ToString(tjuygc.emlrml(106617))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(106576))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(106587), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            return tjuybb.wsqrbk(value, text, context, out result);
        }
    }

    internal static class tjuybb
    {
        /// <summary>
        /// Last stage, forwarding to tjuybc.hvxxag, which receives any value that no stage returned
        /// early for.
        /// </summary>
        internal static bool wsqrbk(ulong value, string text, tjuxvg context, out string result)
        {
            value %= (ulong)(long)tjuygd.emlrmo(961);
            if (value < (ulong)(long)tjuygd.emlrmo(962))
            {
                // The threshold emlrmo(48) is compared against a remainder by emlrmo(44).
                if (value % (ulong)(long)tjuygd.emlrmo(44) < (ulong)(long)tjuygd.emlrmo(48))
                    value ^= (ulong)tjuygd.emlrmo(963);
                int hash = (value % (ulong)(long)tjuygd.emlrmo(899)).ToString(tjuygc.emlrml(107431))
                    .GetHashCode();
                if (string.Concat(hash.ToString(), tjuygc.emlrml(107411))
                        .ToArray().Count() < tjuygd.emlrmo(5))
                {
                    result = string.Format(tjuygc.emlrml(107418), value);
                    result.Substring(tjuygd.emlrmo(1), result.Length - tjuygd.emlrmo(0));
                    return tjuygd.emlrmo(1) != 0;
                }
            }

            // The value handed on has passed through every stage's %= and any XOR along the way,
            // so it is below this stage's modulus.
            return tjuybc.hvxxag(value, text, context, out result);
        }
    }
}

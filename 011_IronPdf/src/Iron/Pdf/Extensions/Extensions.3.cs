/*
 * Runs two chains of stage classes that pass a ulong seed, a name and an eashxs context from one
 * static method to the next. In the CheckStage chain, each stage reduces the seed with a modulus
 * and sometimes XORs it, then formats and hashes it. The length of that hash's text decides
 * whether the stage stops with a formatted message and a bool or hands the changed seed to the
 * next stage. CheckStage12 ends that chain by consulting a static tripped flag before delegating
 * to easigw.hknlhg. The PassStage chain, entered through PassEntry.Begin, applies the same test to
 * a fixed starting seed and either returns early or forwards, with PassStage16 finally calling
 * easiev.ufhjmu. Each stage receives the seed as the previous one left it, so the stage order
 * shapes every later value.
 */
using IronPdf.Classes;
using System;
using System.Linq;

#pragma warning disable CS1591

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First stage of the CheckStage chain, taking its seed from the caller. Every stage up to
    /// CheckStage11 has this same shape and differs only in the constants it reads and the stage it
    /// calls next.
    /// </summary>
    internal static class CheckStage01
    {
        /// <summary>
        /// Either settles the result here, assigning message and returning, or returns whatever
        /// CheckStage02 produces for the changed seed. On both paths message is assigned before
        /// return, as the out parameter requires.
        /// </summary>
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            // Leaves the seed below the value from easilm.ncmkjp(1045). That value must be
            // nonzero, since ulong modulo by zero throws DivideByZeroException. Later stages see
            // the reduced seed, not the caller's.
            seed %= (ulong)easilm.ncmkjp(1045);
            // Seeds at or above this bound skip all testing here and go straight to CheckStage02
            // unchanged apart from the reduction.
            if (seed < (ulong)easilm.ncmkjp(1046))
            {
                // A second remainder picks out some in-range seeds to be altered before hashing.
                // easilm.ncmkjp(342) must also be nonzero for the same modulo reason.
                if (seed % (ulong)easilm.ncmkjp(342) < (ulong)easilm.ncmkjp(49))
                {
                    // The XOR can lift the seed above both earlier bounds, and this altered value
                    // is the one forwarded if the stage does not return.
                    seed ^= (ulong)easilm.ncmkjp(1047);
                }
                // The remainder is formatted with the format string from easill.ncmkjm(156199) and
                // then hashed with string.GetHashCode, so hash is a signed int. A format string
                // that ulong.ToString does not accept would throw FormatException here.
                var hash = (seed % (ulong)easilm.ncmkjp(1048)).ToString(easill.ncmkjm(156199)).GetHashCode();
                // Counts the characters of the hash's decimal text plus a suffix string. Hash text
                // is 1 to 11 characters including any minus sign; for example, a hash of -123
                // gives four characters before the suffix length is added. The stage stops only
                // when the total is below easilm.ncmkjp(5).
                if (string.Concat(hash.ToString(), easill.ncmkjm(156219)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    // The seed written into the message is the possibly XOR-altered value, so the
                    // message text depends on the incoming seed.
                    message = string.Format(easill.ncmkjm(156213), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    // The returned bool comes from comparing easilm.ncmkjp(1) with zero, not from
                    // the tests above.
                    return easilm.ncmkjp(1) != 0;
                }
            }
            // Seeds that were out of range or failed the length test continue here, so one call
            // can run through every stage down to CheckStage12.
            return CheckStage02.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Reached only from CheckStage01, with the seed as that stage left it. Its reduction, XOR and
    /// length test use their own constants, and a seed that does not stop here moves on to
    /// CheckStage03.
    /// </summary>
    internal static class CheckStage02
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1049);
            if (seed < (ulong)easilm.ncmkjp(1050))
            {
                if (seed % (ulong)easilm.ncmkjp(427) < (ulong)easilm.ncmkjp(9))
                {
                    seed ^= (ulong)easilm.ncmkjp(278);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(475)).ToString(easill.ncmkjm(156181)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(156137)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(156155), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage03.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Third stage. As in the others, a stopping call writes the seed into message through
    /// string.Format, so the message varies with the seed that arrives.
    /// </summary>
    internal static class CheckStage03
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1051);
            if (seed < (ulong)easilm.ncmkjp(1052))
            {
                if (seed % (ulong)easilm.ncmkjp(1053) < (ulong)easilm.ncmkjp(69))
                {
                    seed ^= (ulong)easilm.ncmkjp(1054);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1055)).ToString(easill.ncmkjm(156100)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(156120)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(156073), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage04.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Fourth stage. The remainder fed to the hash uses easilm.ncmkjp(10) as its modulus, and that
    /// value must also be nonzero to avoid DivideByZeroException.
    /// </summary>
    internal static class CheckStage04
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1056);
            if (seed < (ulong)easilm.ncmkjp(1057))
            {
                if (seed % (ulong)easilm.ncmkjp(381) < (ulong)easilm.ncmkjp(2))
                {
                    seed ^= (ulong)easilm.ncmkjp(1058);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(10)).ToString(easill.ncmkjm(156040)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(156044)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(156062), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage05.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Fifth stage, forwarding to CheckStage06. Its early exit returns the same comparison of
    /// easilm.ncmkjp(1) with zero used by stages one to eleven.
    /// </summary>
    internal static class CheckStage05
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1059);
            if (seed < (ulong)easilm.ncmkjp(1060))
            {
                if (seed % (ulong)easilm.ncmkjp(254) < (ulong)easilm.ncmkjp(9))
                {
                    seed ^= (ulong)easilm.ncmkjp(1061);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(221)).ToString(easill.ncmkjm(156028)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(156018)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(155977), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage06.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Sixth stage. The XOR happens only after the bound check passes, so out-of-range seeds reach
    /// CheckStage07 merely reduced.
    /// </summary>
    internal static class CheckStage06
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1062);
            if (seed < (ulong)easilm.ncmkjp(1063))
            {
                if (seed % (ulong)easilm.ncmkjp(1064) < (ulong)easilm.ncmkjp(36))
                {
                    seed ^= (ulong)easilm.ncmkjp(1065);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1066)).ToString(easill.ncmkjm(155936)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(155956)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(155907), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage07.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Seventh stage. Its range bound comes from easilm.ncmkjp(241), and seeds at or above it skip
    /// straight to CheckStage08.
    /// </summary>
    internal static class CheckStage07
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1067);
            if (seed < (ulong)easilm.ncmkjp(241))
            {
                if (seed % (ulong)easilm.ncmkjp(294) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1068);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1069)).ToString(easill.ncmkjm(155881)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(155885)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(155902), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage08.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Eighth stage. Every stage both reduces the seed and may XOR it before passing it on, so
    /// reordering stages would change the seed each one sees.
    /// </summary>
    internal static class CheckStage08
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1070);
            if (seed < (ulong)easilm.ncmkjp(199))
            {
                if (seed % (ulong)easilm.ncmkjp(1071) < (ulong)easilm.ncmkjp(5))
                {
                    seed ^= (ulong)easilm.ncmkjp(1072);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(128)).ToString(easill.ncmkjm(155843)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(155866)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(155857), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage09.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Ninth stage, forwarding to CheckStage10 when its length test does not stop the call.
    /// </summary>
    internal static class CheckStage09
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1073);
            if (seed < (ulong)easilm.ncmkjp(1074))
            {
                if (seed % (ulong)easilm.ncmkjp(471) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(1075);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(347)).ToString(easill.ncmkjm(155835)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(155839)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(155831), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage10.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Tenth stage. The suffix joined before counting differs per stage, so the same hash length
    /// can stop one stage and pass through another.
    /// </summary>
    internal static class CheckStage10
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1076);
            if (seed < (ulong)easilm.ncmkjp(1077))
            {
                if (seed % (ulong)easilm.ncmkjp(708) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1078);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(712)).ToString(easill.ncmkjm(155782)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(155805)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(155755), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage11.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Eleventh and last of the uniform stages. It forwards to CheckStage12, which works
    /// differently.
    /// </summary>
    internal static class CheckStage11
    {
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            seed %= (ulong)easilm.ncmkjp(1079);
            if (seed < (ulong)easilm.ncmkjp(1080))
            {
                if (seed % (ulong)easilm.ncmkjp(255) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(1081);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(88)).ToString(easill.ncmkjm(155979)).GetHashCode();
                if (string.Concat(hash.ToString(), easill.ncmkjm(155992)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    message = string.Format(easill.ncmkjm(155985), seed);
                    message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                    return easilm.ncmkjp(1) != 0;
                }
            }
            return CheckStage12.Evaluate(seed, name, context, out message);

        }
    }
    /// <summary>
    /// Final stage of the CheckStage chain. Unlike the others it does not reduce the seed, and it
    /// is the only one that keeps state between calls.
    /// </summary>
    internal static class CheckStage12
    {
        /// <summary>
        /// Returns either the tripped-path result or the result and message of easigw.hknlhg for
        /// the same name and context. The seed is used only in the comparison below.
        /// </summary>
        internal static bool Evaluate(ulong seed, string name, eashxs context, out string message)
        {
            // Adds the current millisecond, a value from 0 to 999. Two calls with the same inputs
            // can therefore compare different strings. The addition is unchecked by default and
            // would wrap past ulong.MaxValue.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Combined starts with the seed's plain decimal text, followed by a string formatted
            // from name and context; string.Format calls context's ToString for this.
            var combined = string.Concat(seed.ToString(), string.Format(easill.ncmkjm(155942), name, context));
            // The comparison runs only while the flag is clear and is skipped on every call after
            // it is set.
            if (!tripped)
            {
                // Plain assignment inside the guard: a false comparison leaves the flag false, so
                // the next call tries again. A true one sets it for good.
                tripped = combined == seed.ToString(easill.ncmkjm(155917));
            }
            // Once tripped, every later call returns here without reaching easigw.hknlhg, because
            // nothing in this class clears the flag.
            if (tripped)
            {
                // Formatted from context alone; neither name nor seed appears in this message.
                message = string.Format(easill.ncmkjm(155923), context);
                message.Substring(easilm.ncmkjp(1), message.Length - easilm.ncmkjp(0));
                // The result comes from comparing easilm.ncmkjp(0) with zero, a different index
                // from the one the earlier stages use for their early return.
                return easilm.ncmkjp(0) != 0;
            }
            // Otherwise the final bool and message come entirely from easigw.hknlhg.
            return easigw.hknlhg(name, context, out message);

        }
        /// <summary>
        /// Static, so all callers in the application domain share it. It starts false, and only the
        /// guarded assignment above ever writes it.
        /// </summary>
        internal static bool tripped;
    }
    /// <summary>
    /// Entry point of the PassStage chain. It takes no seed from the caller and returns nothing.
    /// </summary>
    internal static class PassEntry
    {
        /// <summary>
        /// Callers get no result. Any effect comes from the stage that ends the chain, or from
        /// easiev.ufhjmu if all sixteen stages forward.
        /// </summary>
        public static void Begin(string name, eashxs context)
        {
            // The starting seed comes from easilm.ncmkjp(1082), so the path through the stages
            // never depends on name or context, which are only passed along.
            ulong seed = (ulong)easilm.ncmkjp(1082);
            PassStage01.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Applies the same reduce-and-test as the CheckStage classes, but a stopping test simply
    /// returns, with no message or result.
    /// </summary>
    internal static class PassStage01
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            // The modulus from easilm.ncmkjp(1083) must be nonzero, or this method throws
            // DivideByZeroException instead of returning or forwarding.
            seed %= (ulong)easilm.ncmkjp(1083);
            if (seed < (ulong)easilm.ncmkjp(1084))
            {
                if (seed % (ulong)easilm.ncmkjp(685) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(1085);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(185)).ToString(easill.ncmkjm(155887)).GetHashCode();
                // The two strings are joined with + before string.Concat, which yields the same
                // characters as the two-argument form used in the CheckStage chain.
                if (string.Concat(hash.ToString() + easill.ncmkjm(155878)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    // Returning here ends the whole chain, so no later stage runs and neither does
                    // easiev.ufhjmu.
                    return;
                }
            }
            // The seed forwarded is the reduced and possibly XOR-altered value, not the one
            // PassEntry.Begin started with.
            PassStage02.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Second pass stage, reached only from PassStage01. It returns or forwards to PassStage03.
    /// </summary>
    internal static class PassStage02
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1086);
            if (seed < (ulong)easilm.ncmkjp(1087))
            {
                if (seed % (ulong)easilm.ncmkjp(1088) < (ulong)easilm.ncmkjp(9))
                {
                    seed ^= (ulong)easilm.ncmkjp(562);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(949)).ToString(easill.ncmkjm(155853)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155841)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage03.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Third pass stage. Like every pass stage, it uses name and context only to pass them along.
    /// </summary>
    internal static class PassStage03
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1089);
            if (seed < (ulong)easilm.ncmkjp(1090))
            {
                if (seed % (ulong)easilm.ncmkjp(956) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(1091);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(212)).ToString(easill.ncmkjm(155859)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155810)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage04.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Fourth pass stage, forwarding to PassStage05 unless its length test returns first.
    /// </summary>
    internal static class PassStage04
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1092);
            if (seed < (ulong)easilm.ncmkjp(1093))
            {
                if (seed % (ulong)easilm.ncmkjp(1094) < (ulong)easilm.ncmkjp(5))
                {
                    seed ^= (ulong)easilm.ncmkjp(1095);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(640)).ToString(easill.ncmkjm(155833)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155780)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage05.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Fifth pass stage. Its moduli also come from easilm.ncmkjp, so a zero value would make this
    /// method throw rather than return.
    /// </summary>
    internal static class PassStage05
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1096);
            if (seed < (ulong)easilm.ncmkjp(1097))
            {
                if (seed % (ulong)easilm.ncmkjp(1098) < (ulong)easilm.ncmkjp(36))
                {
                    seed ^= (ulong)easilm.ncmkjp(1099);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1009)).ToString(easill.ncmkjm(155797)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155770)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage06.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Sixth pass stage. Out-of-range seeds skip both the XOR and the hash and go straight to
    /// PassStage07.
    /// </summary>
    internal static class PassStage06
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1100);
            if (seed < (ulong)easilm.ncmkjp(1101))
            {
                if (seed % (ulong)easilm.ncmkjp(609) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(1102);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1103)).ToString(easill.ncmkjm(155763)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155761)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage07.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Seventh pass stage, forwarding to PassStage08.
    /// </summary>
    internal static class PassStage07
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1104);
            if (seed < (ulong)easilm.ncmkjp(1105))
            {
                if (seed % (ulong)easilm.ncmkjp(218) < (ulong)easilm.ncmkjp(9))
                {
                    seed ^= (ulong)easilm.ncmkjp(1106);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(91)).ToString(easill.ncmkjm(155720)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155731)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage08.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Eighth pass stage. An early return here also prevents the remaining eight stages and the
    /// final call.
    /// </summary>
    internal static class PassStage08
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1107);
            if (seed < (ulong)easilm.ncmkjp(1108))
            {
                if (seed % (ulong)easilm.ncmkjp(327) < (ulong)easilm.ncmkjp(9))
                {
                    seed ^= (ulong)easilm.ncmkjp(1109);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(451)).ToString(easill.ncmkjm(155691)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155711)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage09.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Ninth pass stage, forwarding to PassStage10.
    /// </summary>
    internal static class PassStage09
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1110);
            if (seed < (ulong)easilm.ncmkjp(1111))
            {
                if (seed % (ulong)easilm.ncmkjp(162) < (ulong)easilm.ncmkjp(2))
                {
                    seed ^= (ulong)easilm.ncmkjp(1112);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1113)).ToString(easill.ncmkjm(155703)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(155674)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage10.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Tenth pass stage. Its range bound comes from easilm.ncmkjp(951).
    /// </summary>
    internal static class PassStage10
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1114);
            if (seed < (ulong)easilm.ncmkjp(951))
            {
                if (seed % (ulong)easilm.ncmkjp(1115) < (ulong)easilm.ncmkjp(4))
                {
                    seed ^= (ulong)easilm.ncmkjp(1116);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1117)).ToString(easill.ncmkjm(155665)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(157669)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage11.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Eleventh pass stage, forwarding to PassStage12.
    /// </summary>
    internal static class PassStage11
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1118);
            if (seed < (ulong)easilm.ncmkjp(1119))
            {
                if (seed % (ulong)easilm.ncmkjp(98) < (ulong)easilm.ncmkjp(46))
                {
                    seed ^= (ulong)easilm.ncmkjp(1120);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(223)).ToString(easill.ncmkjm(157683)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(157639)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage12.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Twelfth pass stage, forwarding to PassStage13.
    /// </summary>
    internal static class PassStage12
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1121);
            if (seed < (ulong)easilm.ncmkjp(1122))
            {
                if (seed % (ulong)easilm.ncmkjp(1123) < (ulong)easilm.ncmkjp(36))
                {
                    seed ^= (ulong)easilm.ncmkjp(1124);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(214)).ToString(easill.ncmkjm(157662)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(157602)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage13.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Thirteenth pass stage. Its range bound comes from easilm.ncmkjp(973).
    /// </summary>
    internal static class PassStage13
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1125);
            if (seed < (ulong)easilm.ncmkjp(973))
            {
                if (seed % (ulong)easilm.ncmkjp(346) < (ulong)easilm.ncmkjp(47))
                {
                    seed ^= (ulong)easilm.ncmkjp(1126);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1127)).ToString(easill.ncmkjm(157625)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(157580)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage14.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Fourteenth pass stage, forwarding to PassStage15.
    /// </summary>
    internal static class PassStage14
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1128);
            if (seed < (ulong)easilm.ncmkjp(1129))
            {
                if (seed % (ulong)easilm.ncmkjp(1130) < (ulong)easilm.ncmkjp(9))
                {
                    seed ^= (ulong)easilm.ncmkjp(1131);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(154)).ToString(easill.ncmkjm(157547)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(157551)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage15.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Fifteenth pass stage, forwarding to the last one.
    /// </summary>
    internal static class PassStage15
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1132);
            if (seed < (ulong)easilm.ncmkjp(1133))
            {
                if (seed % (ulong)easilm.ncmkjp(405) < (ulong)easilm.ncmkjp(49))
                {
                    seed ^= (ulong)easilm.ncmkjp(1134);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(166)).ToString(easill.ncmkjm(157563)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(157497)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            PassStage16.Forward(seed, name, context);
        }
    }
    /// <summary>
    /// Sixteenth and final pass stage, and the only one whose forward call leaves this chain.
    /// </summary>
    internal static class PassStage16
    {
        internal static void Forward(ulong seed, string name, eashxs context)
        {
            seed %= (ulong)easilm.ncmkjp(1135);
            if (seed < (ulong)easilm.ncmkjp(1136))
            {
                if (seed % (ulong)easilm.ncmkjp(374) < (ulong)easilm.ncmkjp(49))
                {
                    seed ^= (ulong)easilm.ncmkjp(781);
                }
                var hash = (seed % (ulong)easilm.ncmkjp(1137)).ToString(easill.ncmkjm(157490)).GetHashCode();
                if (string.Concat(hash.ToString() + easill.ncmkjm(157466)).ToArray().Count() < easilm.ncmkjp(5))
                {
                    return;
                }
            }
            // Reached only when all sixteen stages forward. It gets the seed as this stage left
            // it, with name and context unchanged from PassEntry.Begin.
            easiev.ufhjmu(seed, name, context);
        }
    }
}

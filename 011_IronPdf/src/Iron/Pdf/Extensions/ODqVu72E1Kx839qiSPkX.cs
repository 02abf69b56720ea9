/*
 * Runs a fixed chain of twenty-two stateless steps. Each step reduces a 64-bit seed and then
 * either produces a formatted result string or hands off to the next step. A step first takes the
 * seed modulo a table value. Only when the reduced seed is below a second table value does it
 * optionally XOR the seed, hash a formatted remainder, and test the length of that hash's text
 * plus a suffix. When that test passes, the step formats the seed into result and returns a flag
 * read from the numeric table; otherwise the current seed moves on, and the final step defers to
 * yqbakk.lqpxeu. Every modulus, bound, mask and threshold comes from yqbauv.wbuopu and every
 * string from yqbauu.wbuopr by index, while text and context are only forwarded.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain. It keeps no fields, so each call depends only on its arguments and
    /// on what the two lookup tables return.
    /// </summary>
    internal static class ValidationStep01
    {
        /// <summary>
        /// Result is assigned on both paths: directly when this step matches, or through the next
        /// step's out parameter when it forwards. The return value follows the same split.
        /// </summary>
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            // Brings the seed into the range from zero to one less than the modulus. If the table
            // returns zero here, the unsigned modulo throws DivideByZeroException. From this point
            // on, the reduced value replaces the caller's original for this step and for every
            // later one.
            seed %= (UInt64)yqbauv.wbuopu(474);
            // A reduced seed at or above this bound skips the XOR, the hashing and the early
            // return, and goes straight to the next step.
            if (seed < (UInt64)yqbauv.wbuopu(475))
            {
                // With modulus m and threshold t, the mask is applied when seed mod m is below t.
                // For example, m=7, t=3 and seed 16 give 16 mod 7 = 2, which is below 3, so the
                // seed is XORed. The XOR can push the seed above the bound just checked, and that
                // changed value is what gets formatted or forwarded.
                if (seed % (UInt64)yqbauv.wbuopu(476) < (UInt64)yqbauv.wbuopu(8)) seed ^= (UInt64)yqbauv.wbuopu(477);
                // The remainder is rendered with a format string from the string table and then
                // hashed with string.GetHashCode. On runtimes that randomize string hashing per
                // process, the same seed can therefore take different branches in different runs.
                var hash = (seed % (UInt64)yqbauv.wbuopu(129)).ToString(yqbauu.wbuopr(175107)).GetHashCode();
                // Counting the characters of the concatenation equals the sum of both lengths. A
                // hash of -1234567 prints as eight characters, so with a three-character suffix
                // the count is 11, and the step returns early only if 11 is below the table
                // threshold. An int prints as one to eleven characters.
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(175336)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    // The result is built from the seed after any XOR, not from the remainder that
                    // was hashed.
                    result = string.Format(yqbauu.wbuopr(175329), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    // The flag is true exactly when the table entry read here is nonzero, so it
                    // does not vary with the seed.
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // On fall-through, the possibly XORed seed goes on with text and context unchanged.
            // The next step then decides both result and the return value.
            return ValidationStep02.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Second link. It repeats the first step's shape with its own indices, so any change to the
    /// common pattern has to be made in every link to keep the chain consistent.
    /// </summary>
    internal static class ValidationStep02
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            // Reducing again by a new modulus returns a seed that step one XORed past its bound
            // into this step's range.
            seed %= (UInt64)yqbauv.wbuopu(478);
            if (seed < (UInt64)yqbauv.wbuopu(479))
            {
                // The XOR threshold reads the same table entry as steps four and nineteen.
                if (seed % (UInt64)yqbauv.wbuopu(480) < (UInt64)yqbauv.wbuopu(85)) seed ^= (UInt64)yqbauv.wbuopu(481);
                var hash = (seed % (UInt64)yqbauv.wbuopu(482)).ToString(yqbauu.wbuopr(175302)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(175275)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(175266), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep03.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Third link, entered from step two only when that step neither returned early nor threw.
    /// </summary>
    internal static class ValidationStep03
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(483);
            // This bound uses the same table entry as step seven's bound, so changing that entry
            // affects both steps.
            if (seed < (UInt64)yqbauv.wbuopu(484))
            {
                // The threshold entry here is shared with step six.
                if (seed % (UInt64)yqbauv.wbuopu(125) < (UInt64)yqbauv.wbuopu(2)) seed ^= (UInt64)yqbauv.wbuopu(485);
                var hash = (seed % (UInt64)yqbauv.wbuopu(116)).ToString(yqbauu.wbuopr(175285)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(175260)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(175251), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep04.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Fourth link. It has the same structure as the earlier links, with its own moduli, mask and
    /// string indices.
    /// </summary>
    internal static class ValidationStep04
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(486);
            if (seed < (UInt64)yqbauv.wbuopu(487))
            {
                if (seed % (UInt64)yqbauv.wbuopu(197) < (UInt64)yqbauv.wbuopu(85)) seed ^= (UInt64)yqbauv.wbuopu(488);
                // The format and suffix strings come from a separate block of string indices, but
                // the hashing and the length test work exactly as in the first step.
                var hash = (seed % (UInt64)yqbauv.wbuopu(489)).ToString(yqbauu.wbuopr(172900)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172872)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172879), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep05.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Fifth link. It forwards to step six whenever its bound or length test fails.
    /// </summary>
    internal static class ValidationStep05
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(490);
            if (seed < (UInt64)yqbauv.wbuopu(491))
            {
                // The threshold entry here is also used by step twenty-two.
                if (seed % (UInt64)yqbauv.wbuopu(492) < (UInt64)yqbauv.wbuopu(19)) seed ^= (UInt64)yqbauv.wbuopu(493);
                var hash = (seed % (UInt64)yqbauv.wbuopu(494)).ToString(yqbauu.wbuopr(172882)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172857)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172848), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep06.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Sixth link. It follows the same reduce, optional XOR, hash and length-test sequence.
    /// </summary>
    internal static class ValidationStep06
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(495);
            if (seed < (UInt64)yqbauv.wbuopu(496))
            {
                // This threshold reads the same entry as step three's threshold.
                if (seed % (UInt64)yqbauv.wbuopu(211) < (UInt64)yqbauv.wbuopu(2)) seed ^= (UInt64)yqbauv.wbuopu(497);
                var hash = (seed % (UInt64)yqbauv.wbuopu(498)).ToString(yqbauu.wbuopr(172800)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172821)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(173036), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep07.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Seventh link. Its bound shares a table entry with step three.
    /// </summary>
    internal static class ValidationStep07
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(499);
            if (seed < (UInt64)yqbauv.wbuopu(484))
            {
                // The threshold entry is shared with step twelve. The mask index falls outside the
                // run of indices the neighbouring steps use for their masks.
                if (seed % (UInt64)yqbauv.wbuopu(500) < (UInt64)yqbauv.wbuopu(34)) seed ^= (UInt64)yqbauv.wbuopu(210);
                var hash = (seed % (UInt64)yqbauv.wbuopu(501)).ToString(yqbauu.wbuopr(173053)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(173041)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(173021), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep08.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Eighth link. When it does not match, it hands its reduced seed to step nine.
    /// </summary>
    internal static class ValidationStep08
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(502);
            if (seed < (UInt64)yqbauv.wbuopu(503))
            {
                // The threshold entry here is also read by steps nine and twenty-one.
                if (seed % (UInt64)yqbauv.wbuopu(301) < (UInt64)yqbauv.wbuopu(10)) seed ^= (UInt64)yqbauv.wbuopu(504);
                var hash = (seed % (UInt64)yqbauv.wbuopu(505)).ToString(yqbauu.wbuopr(172979)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172952)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172959), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep09.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Ninth link. Like the others, it keeps no state, so repeated calls with the same seed follow
    /// the same path as long as the tables and the string hash give the same values.
    /// </summary>
    internal static class ValidationStep09
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(506);
            // A seed that reaches this step has already been reduced eight times. This bound only
            // compares it against the current modulus result.
            if (seed < (UInt64)yqbauv.wbuopu(507))
            {
                if (seed % (UInt64)yqbauv.wbuopu(508) < (UInt64)yqbauv.wbuopu(10)) seed ^= (UInt64)yqbauv.wbuopu(509);
                var hash = (seed % (UInt64)yqbauv.wbuopu(510)).ToString(yqbauu.wbuopr(172642)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172617)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172608), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep10.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Tenth link. It forwards to step eleven when it does not match.
    /// </summary>
    internal static class ValidationStep10
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(511);
            if (seed < (UInt64)yqbauv.wbuopu(512))
            {
                // The XOR threshold reads the same table entry as the length threshold used in
                // every step, so that one entry drives both comparisons here.
                if (seed % (UInt64)yqbauv.wbuopu(513) < (UInt64)yqbauv.wbuopu(4)) seed ^= (UInt64)yqbauv.wbuopu(514);
                var hash = (seed % (UInt64)yqbauv.wbuopu(30)).ToString(yqbauu.wbuopr(172580)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172600)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172607), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep11.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Eleventh link. It has the same pattern, with its own table indices.
    /// </summary>
    internal static class ValidationStep11
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(515);
            if (seed < (UInt64)yqbauv.wbuopu(516))
            {
                // A mask can only be applied after the bound check has passed. A seed at or above
                // the bound reaches step twelve without being XORed.
                if (seed % (UInt64)yqbauv.wbuopu(517) < (UInt64)yqbauv.wbuopu(5)) seed ^= (UInt64)yqbauv.wbuopu(518);
                var hash = (seed % (UInt64)yqbauv.wbuopu(519)).ToString(yqbauu.wbuopr(172565)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172794)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172785), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep12.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Twelfth link. It forwards its current seed to step thirteen when it does not match.
    /// </summary>
    internal static class ValidationStep12
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(520);
            if (seed < (UInt64)yqbauv.wbuopu(521))
            {
                // The threshold entry here is shared with step seven.
                if (seed % (UInt64)yqbauv.wbuopu(298) < (UInt64)yqbauv.wbuopu(34)) seed ^= (UInt64)yqbauv.wbuopu(522);
                var hash = (seed % (UInt64)yqbauv.wbuopu(523)).ToString(yqbauu.wbuopr(172740)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172713)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172706), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep13.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Thirteenth link.
    /// </summary>
    internal static class ValidationStep13
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(524);
            if (seed < (UInt64)yqbauv.wbuopu(525))
            {
                // The modulus comes from a low table index, and the threshold entry is shared with
                // step twenty. A zero at that modulus entry would throw DivideByZeroException
                // before any bound check can help.
                if (seed % (UInt64)yqbauv.wbuopu(3) < (UInt64)yqbauv.wbuopu(104)) seed ^= (UInt64)yqbauv.wbuopu(526);
                var hash = (seed % (UInt64)yqbauv.wbuopu(527)).ToString(yqbauu.wbuopr(172392)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172396)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172387), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep14.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Fourteenth link. It forwards to step fifteen when it does not match.
    /// </summary>
    internal static class ValidationStep14
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(528);
            if (seed < (UInt64)yqbauv.wbuopu(529))
            {
                // As in step ten, the XOR threshold and the later length threshold read the same
                // table entry.
                if (seed % (UInt64)yqbauv.wbuopu(163) < (UInt64)yqbauv.wbuopu(4)) seed ^= (UInt64)yqbauv.wbuopu(530);
                var hash = (seed % (UInt64)yqbauv.wbuopu(531)).ToString(yqbauu.wbuopr(172364)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172352)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172376), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep15.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Fifteenth link.
    /// </summary>
    internal static class ValidationStep15
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(532);
            if (seed < (UInt64)yqbauv.wbuopu(533))
            {
                // This step is the third to compare against the same table entry that also serves
                // as the length threshold.
                if (seed % (UInt64)yqbauv.wbuopu(534) < (UInt64)yqbauv.wbuopu(4)) seed ^= (UInt64)yqbauv.wbuopu(535);
                var hash = (seed % (UInt64)yqbauv.wbuopu(133)).ToString(yqbauu.wbuopr(172335)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172338)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172297), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep16.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Sixteenth link. It forwards to step seventeen when it does not match.
    /// </summary>
    internal static class ValidationStep16
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(536);
            if (seed < (UInt64)yqbauv.wbuopu(537))
            {
                // The threshold entry here is also used by step seventeen.
                if (seed % (UInt64)yqbauv.wbuopu(538) < (UInt64)yqbauv.wbuopu(33)) seed ^= (UInt64)yqbauv.wbuopu(539);
                var hash = (seed % (UInt64)yqbauv.wbuopu(540)).ToString(yqbauu.wbuopr(172316)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172309)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172524), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep17.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Seventeenth link. It has the same shape, with its own moduli, mask and strings.
    /// </summary>
    internal static class ValidationStep17
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(541);
            if (seed < (UInt64)yqbauv.wbuopu(542))
            {
                // This threshold matches step sixteen's, but the modulus and mask differ, so the
                // same seed can be XORed in one step and not in the other.
                if (seed % (UInt64)yqbauv.wbuopu(543) < (UInt64)yqbauv.wbuopu(33)) seed ^= (UInt64)yqbauv.wbuopu(544);
                var hash = (seed % (UInt64)yqbauv.wbuopu(545)).ToString(yqbauu.wbuopr(172495)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172458)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172452), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep18.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Eighteenth link. It forwards to step nineteen when it does not match.
    /// </summary>
    internal static class ValidationStep18
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(546);
            if (seed < (UInt64)yqbauv.wbuopu(547))
            {
                // The threshold entry here is shared with the first step.
                if (seed % (UInt64)yqbauv.wbuopu(548) < (UInt64)yqbauv.wbuopu(8)) seed ^= (UInt64)yqbauv.wbuopu(549);
                var hash = (seed % (UInt64)yqbauv.wbuopu(550)).ToString(yqbauu.wbuopr(172445)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172433)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172137), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep19.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Nineteenth link.
    /// </summary>
    internal static class ValidationStep19
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(551);
            // The bound comes from a low table index, unlike the bounds of the surrounding steps.
            if (seed < (UInt64)yqbauv.wbuopu(113))
            {
                // The threshold entry is shared with steps two and four.
                if (seed % (UInt64)yqbauv.wbuopu(407) < (UInt64)yqbauv.wbuopu(85)) seed ^= (UInt64)yqbauv.wbuopu(552);
                var hash = (seed % (UInt64)yqbauv.wbuopu(286)).ToString(yqbauu.wbuopr(172145)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172100)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172123), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep20.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Twentieth link. It forwards to step twenty-one when it does not match.
    /// </summary>
    internal static class ValidationStep20
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(553);
            if (seed < (UInt64)yqbauv.wbuopu(554))
            {
                // The threshold entry here is shared with step thirteen.
                if (seed % (UInt64)yqbauv.wbuopu(555) < (UInt64)yqbauv.wbuopu(104)) seed ^= (UInt64)yqbauv.wbuopu(556);
                var hash = (seed % (UInt64)yqbauv.wbuopu(340)).ToString(yqbauu.wbuopr(172078)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172040)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172047), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep21.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Twenty-first link. It has the same structure and its own string indices.
    /// </summary>
    internal static class ValidationStep21
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(557);
            if (seed < (UInt64)yqbauv.wbuopu(558))
            {
                // The threshold entry here is also read by steps eight and nine.
                if (seed % (UInt64)yqbauv.wbuopu(559) < (UInt64)yqbauv.wbuopu(10)) seed ^= (UInt64)yqbauv.wbuopu(560);
                var hash = (seed % (UInt64)yqbauv.wbuopu(561)).ToString(yqbauu.wbuopr(172048)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172052)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172274), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            return ValidationStep22.Evaluate(seed, text, context, out result);
        }
    }
    /// <summary>
    /// Last link of this chain. Its fall-through leaves the chain instead of going to another link.
    /// </summary>
    internal static class ValidationStep22
    {
        internal static bool Evaluate(UInt64 seed, string text, yqbajf context, out string result)
        {
            seed %= (UInt64)yqbauv.wbuopu(562);
            if (seed < (UInt64)yqbauv.wbuopu(563))
            {
                // The threshold entry here is shared with step five.
                if (seed % (UInt64)yqbauv.wbuopu(564) < (UInt64)yqbauv.wbuopu(19)) seed ^= (UInt64)yqbauv.wbuopu(565);
                var hash = (seed % (UInt64)yqbauv.wbuopu(566)).ToString(yqbauu.wbuopr(172227)).GetHashCode();
                if (string.Concat(hash.ToString(), yqbauu.wbuopr(172231)).ToArray().Count() < yqbauv.wbuopu(4))
                {
                    result = string.Format(yqbauu.wbuopr(172245), seed);
                    result.Substring(yqbauv.wbuopu(1), result.Length - yqbauv.wbuopu(0));
                    return yqbauv.wbuopu(1) != 0;
                }
            }
            // When no step matched, the seed as left by all twenty-two reductions and XORs goes to
            // yqbakk.lqpxeu along with the original text and context. That call alone then sets
            // result and the return value.
            return yqbakk.lqpxeu(seed, text, context, out result);
        }
    }
}

/*
 * Runs a ulong through a fixed chain of twenty-two numeric filters. Each filter either builds a
 * formatted string and stops, or passes its reduced value to the next filter. Every modulus,
 * bound, mask and format string comes from lookups in bgmpkg.dwpdtx and bgmpkf.dwpdtu, so which
 * step finishes depends entirely on those tables. Control enters at HashStep01, moves forward one
 * nested call at a time to HashStep22, and then goes to bgmpbd.ewtoil. The text and context
 * arguments go down the chain unchanged, and result is assigned on every path, either by a step's
 * own format call or by the call it delegates to.
 */
using System;
using System.Linq;
using Iron.Pdf;
using System.Runtime.Versioning;
using System.Security.Cryptography;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain. The value it forwards has already been reduced by its own modulus,
    /// and every later step reduces that number further.
    /// </summary>
    internal static class HashStep01
    {
        /// <summary>
        /// Returns either the flag from its own finishing branch or whatever the rest of the chain
        /// yields. The chain is built from nested calls, so at most twenty-three frames are active
        /// when bgmpbd.ewtoil runs.
        /// </summary>
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            // Reducing first keeps value below the looked-up modulus before any test runs. A
            // looked-up modulus of zero here, as in any step, makes the ulong remainder throw
            // DivideByZeroException.
            value = value % (ulong)(bgmpkg.dwpdtx(432));
            // Only remainders under this second bound can finish at this step. Any larger
            // remainder skips straight to the forwarding call at the bottom.
            if (value < (ulong)bgmpkg.dwpdtx(433))
            {

                // When the sub-remainder falls under the threshold, value is flipped by XOR with a
                // looked-up mask. The flipped number is what gets formatted or forwarded, and XOR
                // can push it above the modulus just applied.
                if ((value % (ulong)(bgmpkg.dwpdtx(434))) < (ulong)bgmpkg.dwpdtx(2)) value = value ^ (ulong)bgmpkg.dwpdtx(435);
                // The remainder is rendered with a looked-up format and hashed with
                // string.GetHashCode. On .NET Core and later that hash is randomized per process,
                // so c and the branch below can differ between runs for the same input. A format
                // that UInt64.ToString rejects throws FormatException.
                int c = (value % (ulong)(bgmpkg.dwpdtx(269))).ToString(bgmpkf.dwpdtu(122049)).GetHashCode();
                // ToArray().Count() simply counts characters, so this compares the length of c's
                // decimal text plus the appended string. An int prints as 1 to 11 characters, and
                // a negative hash gains one for its sign. If the threshold is at or below one more
                // than the suffix length, this branch can never be taken.
                if (((((c.ToString() + bgmpkf.dwpdtu(115505)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    // The early result is built from the possibly XORed value, not from the
                    // smaller remainder that was hashed.
                    result = string.Format(bgmpkf.dwpdtu(115499), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    // The returned flag is a table value tested against zero rather than a
                    // literal.
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            // Falling through passes the reduced and possibly XORed value, not the caller's
            // original, so HashStep02 starts from a number this step has already changed.
            return HashStep02.Evaluate(value, text, context, out result);
        }
    }
    /// <summary>
    /// Second link. Its flip threshold, dwpdtx(18), is shared with HashStep10, HashStep12 and
    /// HashStep18, so changing that entry shifts all four steps.
    /// </summary>
    internal static class HashStep02
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            // Value arrives already below HashStep01's modulus. This reduction only changes it if
            // this modulus is smaller, or if the earlier XOR pushed value upward.
            value = value % (ulong)(bgmpkg.dwpdtx(436));
            if (value < (ulong)bgmpkg.dwpdtx(437))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(365))) < (ulong)bgmpkg.dwpdtx(18)) value = value ^ (ulong)bgmpkg.dwpdtx(438);
                int c = (value % (ulong)(bgmpkg.dwpdtx(439))).ToString(bgmpkf.dwpdtu(115465)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115456)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115577), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            // Step order matters here. Each later modulus acts on the output of the earlier ones,
            // so swapping two steps can change which one finishes and what it formats.
            return HashStep03.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep03
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(440));
            if (value < (ulong)bgmpkg.dwpdtx(441))
            {

                // With dwpdtx(30) as the threshold, only sub-remainders below that number get
                // flipped. A threshold of zero would disable the flip, because no unsigned
                // remainder is below zero.
                if ((value % (ulong)(bgmpkg.dwpdtx(442))) < (ulong)bgmpkg.dwpdtx(30)) value = value ^ (ulong)bgmpkg.dwpdtx(443);
                int c = (value % (ulong)(bgmpkg.dwpdtx(71))).ToString(bgmpkf.dwpdtu(115546)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115537)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115530), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            // Here result is still unassigned by this step, and HashStep04 becomes responsible for
            // setting it.
            return HashStep04.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep04
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(444));
            if (value < (ulong)bgmpkg.dwpdtx(445))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(446))) < (ulong)bgmpkg.dwpdtx(7)) value = value ^ (ulong)bgmpkg.dwpdtx(447);
                // The hash modulus dwpdtx(3) acts on the possibly flipped value. If it were 1,
                // every remainder would be 0, and this step would always hash the same text.
                int c = (value % (ulong)(bgmpkg.dwpdtx(3))).ToString(bgmpkf.dwpdtu(115637)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115619)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115620), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep05.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep05
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(448));
            if (value < (ulong)bgmpkg.dwpdtx(449))
            {

                // The threshold dwpdtx(9) also gates the flip in HashStep09, so the two steps
                // react together to an edit of that entry.
                if ((value % (ulong)(bgmpkg.dwpdtx(450))) < (ulong)bgmpkg.dwpdtx(9)) value = value ^ (ulong)bgmpkg.dwpdtx(451);
                int c = (value % (ulong)(bgmpkg.dwpdtx(452))).ToString(bgmpkf.dwpdtu(115590)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115700)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115693), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            // Forwarding keeps the chain strictly linear. No step calls back to an earlier one, so
            // the number of steps visited is bounded by the chain's length.
            return HashStep06.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep06
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(453));
            // If this bound is larger than the modulus just applied, the test always passes,
            // because the remainder is already smaller than that modulus.
            if (value < (ulong)bgmpkg.dwpdtx(371))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(198))) < (ulong)bgmpkg.dwpdtx(66)) value = value ^ (ulong)bgmpkg.dwpdtx(454);
                int c = (value % (ulong)(bgmpkg.dwpdtx(455))).ToString(bgmpkf.dwpdtu(115259)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115246)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115239), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep07.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep07
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(456));
            if (value < (ulong)bgmpkg.dwpdtx(457))
            {

                // The threshold dwpdtx(89) also gates the flip in HashStep13, HashStep20 and
                // HashStep21.
                if ((value % (ulong)(bgmpkg.dwpdtx(458))) < (ulong)bgmpkg.dwpdtx(89)) value = value ^ (ulong)bgmpkg.dwpdtx(459);
                int c = (value % (ulong)(bgmpkg.dwpdtx(460))).ToString(bgmpkf.dwpdtu(115323)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115298)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115290), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep08.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep08
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(461));
            if (value < (ulong)bgmpkg.dwpdtx(462))
            {

                // A threshold at or above the sub-modulus dwpdtx(74) would flip every value
                // reaching this line, because a remainder is always below its divisor.
                if ((value % (ulong)(bgmpkg.dwpdtx(74))) < (ulong)bgmpkg.dwpdtx(8)) value = value ^ (ulong)bgmpkg.dwpdtx(463);
                int c = (value % (ulong)(bgmpkg.dwpdtx(464))).ToString(bgmpkf.dwpdtu(115437)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(114977)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(114944), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep09.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep09
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(465));
            // The bound dwpdtx(466) is tested here. Index 467, the sub-modulus just below, also
            // serves as HashStep18's bound, so one entry feeds two different tests.
            if (value < (ulong)bgmpkg.dwpdtx(466))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(467))) < (ulong)bgmpkg.dwpdtx(9)) value = value ^ (ulong)bgmpkg.dwpdtx(468);
                int c = (value % (ulong)(bgmpkg.dwpdtx(469))).ToString(bgmpkf.dwpdtu(115063)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115055)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115047), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep10.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep10
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(470));
            if (value < (ulong)bgmpkg.dwpdtx(471))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(396))) < (ulong)bgmpkg.dwpdtx(18)) value = value ^ (ulong)bgmpkg.dwpdtx(472);
                // c can be negative, and then its text is one character longer. Whether this step
                // finishes can therefore turn on the sign of the hash as well as on its size.
                int c = (value % (ulong)(bgmpkg.dwpdtx(133))).ToString(bgmpkf.dwpdtu(115109)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115099)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115095), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep11.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep11
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(473));
            // Like HashStep01 and HashStep15, this step flips only when the sub-remainder is under
            // dwpdtx(2).
            if (value < (ulong)bgmpkg.dwpdtx(474))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(475))) < (ulong)bgmpkg.dwpdtx(2)) value = value ^ (ulong)bgmpkg.dwpdtx(476);
                int c = (value % (ulong)(bgmpkg.dwpdtx(477))).ToString(bgmpkf.dwpdtu(115196)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115188)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(115174), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep12.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep12
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(478));
            if (value < (ulong)bgmpkg.dwpdtx(479))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(480))) < (ulong)bgmpkg.dwpdtx(18)) value = value ^ (ulong)bgmpkg.dwpdtx(481);
                int c = (value % (ulong)(bgmpkg.dwpdtx(482))).ToString(bgmpkf.dwpdtu(115150)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(115140)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    // value is the only argument given to string.Format. A looked-up format that
                    // refers to a placeholder index above 0 therefore throws FormatException
                    // instead of returning.
                    result = string.Format(bgmpkf.dwpdtu(114749), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            // Steps after this one receive a value that has passed through twelve reductions and
            // up to twelve flips.
            return HashStep13.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep13
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(483));
            if (value < (ulong)bgmpkg.dwpdtx(484))
            {

                // The threshold dwpdtx(89) matches HashStep07's. Here it is paired with the
                // sub-modulus dwpdtx(485) and the mask dwpdtx(486).
                if ((value % (ulong)(bgmpkg.dwpdtx(485))) < (ulong)bgmpkg.dwpdtx(89)) value = value ^ (ulong)bgmpkg.dwpdtx(486);
                int c = (value % (ulong)(bgmpkg.dwpdtx(285))).ToString(bgmpkf.dwpdtu(114712)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(114708)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(114700), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep14.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep14
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(487));
            if (value < (ulong)bgmpkg.dwpdtx(488))
            {

                // The flip uses threshold dwpdtx(65) and mask dwpdtx(490). The mask only matters
                // on this path, because a value that skips the flip is forwarded without it.
                if ((value % (ulong)(bgmpkg.dwpdtx(489))) < (ulong)bgmpkg.dwpdtx(65)) value = value ^ (ulong)bgmpkg.dwpdtx(490);
                int c = (value % (ulong)(bgmpkg.dwpdtx(491))).ToString(bgmpkf.dwpdtu(114792)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(114790)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(114783), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep15.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep15
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(492));
            if (value < (ulong)bgmpkg.dwpdtx(493))
            {

                // The sub-modulus dwpdtx(246) and the hash modulus dwpdtx(238) on the next line
                // are separate lookups. The flip test and the hashed remainder therefore use
                // different divisors.
                if ((value % (ulong)(bgmpkg.dwpdtx(246))) < (ulong)bgmpkg.dwpdtx(2)) value = value ^ (ulong)bgmpkg.dwpdtx(494);
                int c = (value % (ulong)(bgmpkg.dwpdtx(238))).ToString(bgmpkf.dwpdtu(114835)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(114827)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(114828), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep16.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep16
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(495));
            if (value < (ulong)bgmpkg.dwpdtx(496))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(305))) < (ulong)bgmpkg.dwpdtx(66)) value = value ^ (ulong)bgmpkg.dwpdtx(497);
                // The hash modulus dwpdtx(498) is the same one HashStep18 uses, so both steps hash
                // remainders drawn from the same range.
                int c = (value % (ulong)(bgmpkg.dwpdtx(498))).ToString(bgmpkf.dwpdtu(114925)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(114916)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(114910), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep17.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep17
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(499));
            if (value < (ulong)bgmpkg.dwpdtx(500))
            {

                // The threshold dwpdtx(5) is shared with HashStep19's flip test.
                if ((value % (ulong)(bgmpkg.dwpdtx(108))) < (ulong)bgmpkg.dwpdtx(5)) value = value ^ (ulong)bgmpkg.dwpdtx(501);
                int c = (value % (ulong)(bgmpkg.dwpdtx(143))).ToString(bgmpkf.dwpdtu(116537)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(116535)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(116520), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep18.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep18
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(502));
            // The bound here comes from dwpdtx(467), the number HashStep09 uses as a sub-modulus
            // rather than as a bound.
            if (value < (ulong)bgmpkg.dwpdtx(467))
            {

                // The threshold dwpdtx(18) appears for the fourth time in the chain, after
                // HashStep02, HashStep10 and HashStep12.
                if ((value % (ulong)(bgmpkg.dwpdtx(503))) < (ulong)bgmpkg.dwpdtx(18)) value = value ^ (ulong)bgmpkg.dwpdtx(504);
                int c = (value % (ulong)(bgmpkg.dwpdtx(498))).ToString(bgmpkf.dwpdtu(116578)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(116576)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(116575), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep19.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep19
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(505));
            if (value < (ulong)bgmpkg.dwpdtx(506))
            {

                if ((value % (ulong)(bgmpkg.dwpdtx(507))) < (ulong)bgmpkg.dwpdtx(5)) value = value ^ (ulong)bgmpkg.dwpdtx(508);
                // The hash modulus dwpdtx(509) bounds the number rendered to text, and so limits
                // how many digits the format can produce before hashing.
                int c = (value % (ulong)(bgmpkg.dwpdtx(509))).ToString(bgmpkf.dwpdtu(116637)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(116625)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(116618), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep20.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep20
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(510));
            if (value < (ulong)bgmpkg.dwpdtx(511))
            {

                // This is the third use of dwpdtx(89) as a flip threshold, paired here with the
                // sub-modulus dwpdtx(512).
                if ((value % (ulong)(bgmpkg.dwpdtx(512))) < (ulong)bgmpkg.dwpdtx(89)) value = value ^ (ulong)bgmpkg.dwpdtx(513);
                int c = (value % (ulong)(bgmpkg.dwpdtx(514))).ToString(bgmpkf.dwpdtu(116714)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(116716)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(116709), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep21.Evaluate(value, text, context, out result);
        }
    }
    internal static class HashStep21
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(515));
            // The bound is dwpdtx(14). If it is zero, no remainder can pass, and this step always
            // forwards.
            if (value < (ulong)bgmpkg.dwpdtx(14))
            {

                // The threshold dwpdtx(89) is used again, its last use in the chain, this time
                // with the sub-modulus dwpdtx(516) and the mask dwpdtx(517).
                if ((value % (ulong)(bgmpkg.dwpdtx(516))) < (ulong)bgmpkg.dwpdtx(89)) value = value ^ (ulong)bgmpkg.dwpdtx(517);
                int c = (value % (ulong)(bgmpkg.dwpdtx(518))).ToString(bgmpkf.dwpdtu(116693)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(116234)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(116227), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            return HashStep22.Evaluate(value, text, context, out result);
        }
    }
    /// <summary>
    /// Last filtering link. After it, no step remains that can finish with its own formatted
    /// string.
    /// </summary>
    internal static class HashStep22
    {
        internal static bool Evaluate(ulong value, string text, bgmozq context, out string result)
        {
            value = value % (ulong)(bgmpkg.dwpdtx(519));
            if (value < (ulong)bgmpkg.dwpdtx(520))
            {

                // Here dwpdtx(4) serves both as the flip threshold and, two lines below, as the
                // length threshold used by every step. Editing it changes both tests in this step
                // at once.
                if ((value % (ulong)(bgmpkg.dwpdtx(521))) < (ulong)bgmpkg.dwpdtx(4)) value = value ^ (ulong)bgmpkg.dwpdtx(522);
                int c = (value % (ulong)(bgmpkg.dwpdtx(314))).ToString(bgmpkf.dwpdtu(116338)).GetHashCode();
                if (((((c.ToString() + bgmpkf.dwpdtu(116336)).ToArray().Count())) < bgmpkg.dwpdtx(4)))
                {
                    result = string.Format(bgmpkf.dwpdtu(116329), value);
                    result.Substring(bgmpkg.dwpdtx(1), result.Length - bgmpkg.dwpdtx(0));
                    return bgmpkg.dwpdtx(1) != 0;
                }

            }
            // When no step has finished, the final reduced value and the untouched text and
            // context go to bgmpbd.ewtoil. Its flag and result pass back unchanged through every
            // nested frame to HashStep01's caller.
            return bgmpbd.ewtoil(value, text, context, out result);
        }
    }
}

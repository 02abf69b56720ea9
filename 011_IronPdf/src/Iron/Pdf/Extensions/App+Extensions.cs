/*
 * Passes a value through a fixed chain of twenty-three steps, CheckStep01 to CheckStep23, all
 * built the same way. Each step reduces the value by a modulus read from ampnck.eoxosa and may end
 * the chain early by writing result and returning. When a step does not end the chain, it passes
 * its reduced and possibly XOR-changed value to the next step, with text and context unchanged.
 * Later steps therefore always see the combined effect of every earlier step. If no step ends the
 * chain, CheckStep23 hands the final value to ampmqe.kdvxls, which supplies result and the return
 * value. Every number comes from ampnck.eoxosa by index, and every format and suffix string comes
 * from ampncj.eoxorx.
 */
using System;
using System.Linq;


#nullable enable
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First step of the chain. Entering here rather than at a later step is what makes every
    /// step's modulus and XOR apply to the value in turn.
    /// </summary>
    internal static class CheckStep01
    {
        /// <summary>
        /// Leaves by one of two paths. The early exit inside the threshold block sets result to a
        /// formatted form of value and returns whether ampnck.eoxosa(1) is nonzero. Otherwise the
        /// method returns whatever CheckStep02.Run returns. Either way result is assigned, here or
        /// further down the chain, which is what satisfies the out parameter on both paths.
        /// </summary>
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            // Reducing first bounds value below the modulus for the tests that follow. A zero
            // modulus would make the ulong remainder throw DivideByZeroException, so the table
            // entry read here has to be nonzero.
            value %= (ulong)ampnck.eoxosa(519);
            // Only values under this threshold can take the early exit. All others go straight to
            // the next step carrying the reduced value.
            if (value < (ulong)ampnck.eoxosa(520))
            {
                // The XOR changes value in place, so it affects both the hash input on the next
                // line and the value forwarded to CheckStep02 if the early exit is not taken.
                // Because XOR can set higher bits, the forwarded value may exceed the modulus just
                // applied.
                if (value % (ulong)ampnck.eoxosa(521) < (ulong)ampnck.eoxosa(47)) value ^= (ulong)ampnck.eoxosa(522);
                // Takes a further remainder, formats it with a format string from ampncj.eoxorx,
                // and hashes that text. String hash codes are not guaranteed to be stable across
                // processes or runtime versions, so the same input can lead to a different outcome
                // in the test below.
                var hash = (value % (ulong)ampnck.eoxosa(523)).ToString(ampncj.eoxorx(136300)).GetHashCode();
                // Compares a character count against a threshold: the hash's decimal text plus a
                // suffix string. For a hash of -123 the text is "-123", which is four characters
                // including the sign, before the suffix length is added. On exit, result is value
                // formatted through another string from the table.
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136302)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136295), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            // Forwards the reduced, possibly XOR-changed value, so the next step's modulus applies
            // to this step's output and not to the caller's original value.
            return CheckStep02.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Second step, with the same shape as CheckStep01 but its own table indices. Its input has
    /// already been through CheckStep01's modulus and any XOR.
    /// </summary>
    internal static class CheckStep02
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(524);
            if (value < (ulong)ampnck.eoxosa(525))
            {
                // The cutoff here reads index 5, the same index every step uses for its length
                // threshold, so both tests compare against one table value.
                if (value % (ulong)ampnck.eoxosa(526) < (ulong)ampnck.eoxosa(5)) value ^= (ulong)ampnck.eoxosa(527);
                // The hash modulus reads index 34, the same entry CheckStep15 uses as the divisor
                // in its XOR test.
                var hash = (value % (ulong)ampnck.eoxosa(34)).ToString(ampncj.eoxorx(136310)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136072)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136065), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep03.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Third step. It receives value already reduced by the first two moduli, so its own threshold
    /// test sees at most the range those steps leave.
    /// </summary>
    internal static class CheckStep03
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(528);
            if (value < (ulong)ampnck.eoxosa(529))
            {
                // The XOR cutoff reads index 4, which CheckStep21 also uses for the same test.
                if (value % (ulong)ampnck.eoxosa(530) < (ulong)ampnck.eoxosa(4)) value ^= (ulong)ampnck.eoxosa(531);
                var hash = (value % (ulong)ampnck.eoxosa(532)).ToString(ampncj.eoxorx(136080)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136082)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136107), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep04.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Fourth step, with the same structure; only the table indices differ.
    /// </summary>
    internal static class CheckStep04
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(533);
            if (value < (ulong)ampnck.eoxosa(534))
            {
                // The divisor reads index 269 and the cutoff index 29, the pair of cutoffs shared
                // with CheckStep22.
                if (value % (ulong)ampnck.eoxosa(269) < (ulong)ampnck.eoxosa(29)) value ^= (ulong)ampnck.eoxosa(535);
                var hash = (value % (ulong)ampnck.eoxosa(536)).ToString(ampncj.eoxorx(136122)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136124)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136117), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep05.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Fifth step. Like every step, it passes text and context on without reading them.
    /// </summary>
    internal static class CheckStep05
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(537);
            if (value < (ulong)ampnck.eoxosa(538))
            {
                // The divisor reads index 3 and the cutoff index 41, the same cutoff index
                // CheckStep12 uses.
                if (value % (ulong)ampnck.eoxosa(3) < (ulong)ampnck.eoxosa(41)) value ^= (ulong)ampnck.eoxosa(539);
                var hash = (value % (ulong)ampnck.eoxosa(443)).ToString(ampncj.eoxorx(136132)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136134)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136159), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep06.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Sixth step, the same shape again.
    /// </summary>
    internal static class CheckStep06
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(540);
            if (value < (ulong)ampnck.eoxosa(541))
            {
                // Uses index 22 as divisor and index 5 as cutoff, so this XOR test and the length
                // test below read the same entry.
                if (value % (ulong)ampnck.eoxosa(22) < (ulong)ampnck.eoxosa(5)) value ^= (ulong)ampnck.eoxosa(542);
                var hash = (value % (ulong)ampnck.eoxosa(543)).ToString(ampncj.eoxorx(136174)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136160)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136184), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep07.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Seventh step. Its hash modulus reads index 123, outside the sequential run of indices most
    /// steps use.
    /// </summary>
    internal static class CheckStep07
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(544);
            if (value < (ulong)ampnck.eoxosa(545))
            {
                if (value % (ulong)ampnck.eoxosa(546) < (ulong)ampnck.eoxosa(5)) value ^= (ulong)ampnck.eoxosa(547);
                var hash = (value % (ulong)ampnck.eoxosa(123)).ToString(ampncj.eoxorx(135944)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135946)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135939), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep08.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Eighth step. Its XOR cutoff reads index 39, which CheckStep09, CheckStep19 and CheckStep23
    /// also use.
    /// </summary>
    internal static class CheckStep08
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(548);
            if (value < (ulong)ampnck.eoxosa(549))
            {
                if (value % (ulong)ampnck.eoxosa(550) < (ulong)ampnck.eoxosa(39)) value ^= (ulong)ampnck.eoxosa(551);
                var hash = (value % (ulong)ampnck.eoxosa(552)).ToString(ampncj.eoxorx(135954)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135956)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135981), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep09.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Ninth step. Its divisor reads index 454, again outside the step's own sequential run.
    /// </summary>
    internal static class CheckStep09
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(553);
            if (value < (ulong)ampnck.eoxosa(554))
            {
                if (value % (ulong)ampnck.eoxosa(454) < (ulong)ampnck.eoxosa(39)) value ^= (ulong)ampnck.eoxosa(555);
                var hash = (value % (ulong)ampnck.eoxosa(556)).ToString(ampncj.eoxorx(135996)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135998)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135990), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep10.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Tenth step. Its cutoff reads index 38, as CheckStep18's does.
    /// </summary>
    internal static class CheckStep10
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(557);
            if (value < (ulong)ampnck.eoxosa(558))
            {
                if (value % (ulong)ampnck.eoxosa(559) < (ulong)ampnck.eoxosa(38)) value ^= (ulong)ampnck.eoxosa(560);
                var hash = (value % (ulong)ampnck.eoxosa(561)).ToString(ampncj.eoxorx(136025)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136027)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136019), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep11.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Eleventh step. Unlike its neighbours, the threshold reads index 89 rather than an index from
    /// its own sequential run.
    /// </summary>
    internal static class CheckStep11
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(562);
            if (value < (ulong)ampnck.eoxosa(89))
            {
                // The divisor reads index 377 and the cutoff index 28; the hash modulus on the
                // next line reads index 257.
                if (value % (ulong)ampnck.eoxosa(377) < (ulong)ampnck.eoxosa(28)) value ^= (ulong)ampnck.eoxosa(563);
                var hash = (value % (ulong)ampnck.eoxosa(257)).ToString(ampncj.eoxorx(136034)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(136036)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(136061), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep12.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Twelfth step. Its hash modulus reads index 312 and the rest follows the common pattern.
    /// </summary>
    internal static class CheckStep12
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(564);
            if (value < (ulong)ampnck.eoxosa(565))
            {
                if (value % (ulong)ampnck.eoxosa(566) < (ulong)ampnck.eoxosa(41)) value ^= (ulong)ampnck.eoxosa(567);
                var hash = (value % (ulong)ampnck.eoxosa(312)).ToString(ampncj.eoxorx(135820)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135822)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135815), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep13.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Thirteenth step. Its XOR cutoff reads index 47, which CheckStep17 uses as a hash modulus, so
    /// one table value plays both roles.
    /// </summary>
    internal static class CheckStep13
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(568);
            if (value < (ulong)ampnck.eoxosa(569))
            {
                if (value % (ulong)ampnck.eoxosa(570) < (ulong)ampnck.eoxosa(47)) value ^= (ulong)ampnck.eoxosa(571);
                var hash = (value % (ulong)ampnck.eoxosa(572)).ToString(ampncj.eoxorx(135830)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135848)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135840), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep14.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Fourteenth step. Its cutoff reads index 62, as do those of CheckStep15, CheckStep16,
    /// CheckStep17 and CheckStep20.
    /// </summary>
    internal static class CheckStep14
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(573);
            if (value < (ulong)ampnck.eoxosa(574))
            {
                if (value % (ulong)ampnck.eoxosa(575) < (ulong)ampnck.eoxosa(62)) value ^= (ulong)ampnck.eoxosa(576);
                var hash = (value % (ulong)ampnck.eoxosa(577)).ToString(ampncj.eoxorx(135859)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135861)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135882), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep15.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Fifteenth step. Its divisor reads index 34, the entry CheckStep02 uses as its hash modulus.
    /// </summary>
    internal static class CheckStep15
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(578);
            if (value < (ulong)ampnck.eoxosa(579))
            {
                if (value % (ulong)ampnck.eoxosa(34) < (ulong)ampnck.eoxosa(62)) value ^= (ulong)ampnck.eoxosa(580);
                var hash = (value % (ulong)ampnck.eoxosa(581)).ToString(ampncj.eoxorx(135901)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135903)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135892), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep16.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Sixteenth step, following the common pattern with its own indices.
    /// </summary>
    internal static class CheckStep16
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(582);
            if (value < (ulong)ampnck.eoxosa(583))
            {
                if (value % (ulong)ampnck.eoxosa(584) < (ulong)ampnck.eoxosa(62)) value ^= (ulong)ampnck.eoxosa(585);
                var hash = (value % (ulong)ampnck.eoxosa(586)).ToString(ampncj.eoxorx(135911)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135929)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135934), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep17.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Seventeenth step. Its hash modulus reads index 47, shared with the XOR cutoffs of
    /// CheckStep01 and CheckStep13.
    /// </summary>
    internal static class CheckStep17
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(587);
            if (value < (ulong)ampnck.eoxosa(588))
            {
                if (value % (ulong)ampnck.eoxosa(589) < (ulong)ampnck.eoxosa(62)) value ^= (ulong)ampnck.eoxosa(590);
                var hash = (value % (ulong)ampnck.eoxosa(47)).ToString(ampncj.eoxorx(135681)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135683)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135704), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep18.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Eighteenth step, following the common pattern.
    /// </summary>
    internal static class CheckStep18
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(591);
            if (value < (ulong)ampnck.eoxosa(592))
            {
                if (value % (ulong)ampnck.eoxosa(593) < (ulong)ampnck.eoxosa(38)) value ^= (ulong)ampnck.eoxosa(594);
                var hash = (value % (ulong)ampnck.eoxosa(595)).ToString(ampncj.eoxorx(135723)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135725)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135714), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep19.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Nineteenth step. Its divisor reads index 399 and its hash modulus index 99.
    /// </summary>
    internal static class CheckStep19
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(596);
            if (value < (ulong)ampnck.eoxosa(597))
            {
                if (value % (ulong)ampnck.eoxosa(399) < (ulong)ampnck.eoxosa(39)) value ^= (ulong)ampnck.eoxosa(598);
                var hash = (value % (ulong)ampnck.eoxosa(99)).ToString(ampncj.eoxorx(135730)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135732)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135757), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep20.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Twentieth step. Its divisor reads index 409 and its hash modulus index 447.
    /// </summary>
    internal static class CheckStep20
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(599);
            if (value < (ulong)ampnck.eoxosa(600))
            {
                if (value % (ulong)ampnck.eoxosa(409) < (ulong)ampnck.eoxosa(62)) value ^= (ulong)ampnck.eoxosa(601);
                var hash = (value % (ulong)ampnck.eoxosa(447)).ToString(ampncj.eoxorx(135773)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135775)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135767), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep21.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Twenty-first step. Its XOR mask reads index 605, the same mask CheckStep23 applies.
    /// </summary>
    internal static class CheckStep21
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(602);
            if (value < (ulong)ampnck.eoxosa(603))
            {
                if (value % (ulong)ampnck.eoxosa(604) < (ulong)ampnck.eoxosa(4)) value ^= (ulong)ampnck.eoxosa(605);
                var hash = (value % (ulong)ampnck.eoxosa(71)).ToString(ampncj.eoxorx(135783)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135801)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135806), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep22.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Twenty-second step. Its hash modulus reads index 295, and the rest follows the common
    /// pattern.
    /// </summary>
    internal static class CheckStep22
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(606);
            if (value < (ulong)ampnck.eoxosa(607))
            {
                if (value % (ulong)ampnck.eoxosa(608) < (ulong)ampnck.eoxosa(29)) value ^= (ulong)ampnck.eoxosa(609);
                var hash = (value % (ulong)ampnck.eoxosa(295)).ToString(ampncj.eoxorx(135553)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135555)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135576), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            return CheckStep23.Run(value, text, context, out result);
        }
    }

    /// <summary>
    /// Last step of the chain. Its own tests work like the others, but its fallthrough leaves the
    /// CheckStep classes.
    /// </summary>
    internal static class CheckStep23
    {
        internal static bool Run(ulong value, string text, ampmoq context, out string result)
        {
            value %= (ulong)ampnck.eoxosa(610);
            if (value < (ulong)ampnck.eoxosa(611))
            {
                // Applies the mask from index 605, which CheckStep21 also uses. Applying the same
                // mask twice restores a value only if no modulus in between has changed it.
                if (value % (ulong)ampnck.eoxosa(612) < (ulong)ampnck.eoxosa(39)) value ^= (ulong)ampnck.eoxosa(605);
                var hash = (value % (ulong)ampnck.eoxosa(313)).ToString(ampncj.eoxorx(135595)).GetHashCode();
                if (String.Concat(hash.ToString(), ampncj.eoxorx(135597)).ToArray().Count() < ampnck.eoxosa(5)) { result = String.Format(ampncj.eoxorx(135589), value); result.Substring(ampnck.eoxosa(1), result.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; }
            }
            // When no early exit fired, ampmqe.kdvxls receives the value after all twenty-three
            // reductions, together with the original text and context. That call then supplies
            // both result and the return value for the whole chain.
            return ampmqe.kdvxls(value, text, context, out result);
        }
    }
}

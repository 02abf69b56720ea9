/*
 * Passes a 64-bit seed through twenty-nine static steps, ChainStep01 to ChainStep29. Each step
 * reduces the seed, may flip bits in it, and then either returns or hands the new seed to the next
 * step. The string and the rhruzb value are passed along unchanged, and only the seed is rewritten
 * between steps. Every numeric operand comes from rhrvkg.pukxbg and every format or suffix string
 * from rhrvkf.pukxbd, so those lookups, not literals here, decide how the chain behaves. The last
 * step calls rhrvcg.alneof with the final seed only if it does not return itself.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {
    /// <summary>
    /// ChainStep01 is the first step of the shown sequence, and no shown step calls it. A call here
    /// ends either by returning early or by passing control to ChainStep02, and nothing is returned
    /// to the caller in either case.
    /// </summary>
    internal static class ChainStep01 {
        /// <summary>
        /// Within this method the only decision is whether ChainStep02 gets called, and that
        /// depends only on seed and the lookup values. The text and state arguments are not read
        /// here.
        /// </summary>
        internal static void Advance(ulong seed, string text, rhruzb state) {
            // Afterwards seed is strictly less than the divisor. For example, a seed of 1000 with
            // a divisor of 300 becomes 100. If the lookup returned zero, the ulong remainder would
            // throw DivideByZeroException before anything else runs. In an unchecked context, the
            // cast through long turns a negative lookup value into a very large unsigned divisor,
            // so the reduction would leave most seeds unchanged.
            seed %= (ulong)(long)(rhrvkg.pukxbg(622));
            // A reduced seed at or above this second lookup value skips the whole block and goes
            // to ChainStep02 unchanged. The early-return test therefore applies only to the lower
            // part of the reduced range.
            if (seed < (ulong)(long)(rhrvkg.pukxbg(623))) {
                // The XOR runs only when the remainder test passes. For example, a seed of 10 with
                // a divisor of 6 leaves 4, and if the bound were 5 the seed would be XORed with
                // the third lookup value. The XOR can lift seed above the bound set by the first
                // reduction, but every step reduces again on entry, so no range carries over
                // between steps.
                if (seed % (ulong)(long)(rhrvkg.pukxbg(484)) < (ulong)(long)(rhrvkg.pukxbg(2))) seed ^= (ulong)(rhrvkg.pukxbg(624));
                // The hash is taken from the text form of a further remainder, formatted with a
                // pattern from rhrvkf.pukxbd; seed itself is not changed here. string.GetHashCode
                // is not guaranteed to match across processes or runtime versions, so whether this
                // step returns can vary between runs for the same seed. A pattern that .NET
                // rejects makes ToString throw FormatException.
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(625))).ToString((rhrvkf.pukxbd(170101)))).GetHashCode();
                // ToArray().Count() is the character count of the joined string. The hash takes 1
                // to 11 characters (for example -123 gives 4), plus the length of the suffix from
                // rhrvkf.pukxbd. When that total is below the pukxbg(4) value, the step returns
                // and no later step or rhrvcg.alneof runs. Every step in this file compares
                // against this same pukxbg(4) value.
                if ((hashCode.ToString() + rhrvkf.pukxbd(170119)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            // This line is reached either when seed was at or above the threshold or when the
            // length test did not stop the step. The seed passed on, possibly XORed, is what
            // ChainStep02 reduces next.
            ChainStep02.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep02 has the same shape as ChainStep01 with its own lookup indices. Its input is
    /// whatever seed ChainStep01 left, so changing an index in any earlier step changes what every
    /// later step sees.
    /// </summary>
    internal static class ChainStep02 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(626));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(627))) {
                // The XOR test bound here is pukxbg(32), the same bound used in ChainStep05,
                // ChainStep13, ChainStep14, ChainStep18 and ChainStep26, though their divisors
                // differ.
                if (seed % (ulong)(long)(rhrvkg.pukxbg(628)) < (ulong)(long)(rhrvkg.pukxbg(32))) seed ^= (ulong)(rhrvkg.pukxbg(629));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(630))).ToString((rhrvkf.pukxbd(170126)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170201)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            // Forwarding happens only after the length test has been passed or skipped, so
            // ChainStep03 runs only for seeds this step did not stop.
            ChainStep03.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep03 uses pukxbg(67) as its XOR test bound, as do ChainStep17 and ChainStep20.
    /// Editing that one lookup shifts the XOR behaviour of all three steps together.
    /// </summary>
    internal static class ChainStep03 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(631));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(632))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(229)) < (ulong)(long)(rhrvkg.pukxbg(67))) seed ^= (ulong)(rhrvkg.pukxbg(633));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(634))).ToString((rhrvkf.pukxbd(170208)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170250)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep04.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep04 shares its XOR test bound, pukxbg(91), with ChainStep27, while its divisor and
    /// XOR operand are its own.
    /// </summary>
    internal static class ChainStep04 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(635));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(636))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(202)) < (ulong)(long)(rhrvkg.pukxbg(91))) seed ^= (ulong)(rhrvkg.pukxbg(637));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(638))).ToString((rhrvkf.pukxbd(170257)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170273)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            // ChainStep05 receives the seed after four successive reductions, and each of those
            // reductions may also have been XORed along the way.
            ChainStep05.Advance(seed, text, state);
        }
    }
    internal static class ChainStep05 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(639));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(640))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(641)) < (ulong)(long)(rhrvkg.pukxbg(32))) seed ^= (ulong)(rhrvkg.pukxbg(642));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(643))).ToString((rhrvkf.pukxbd(170332)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170328)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep06.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep06 takes its hash remainder from pukxbg(207), outside the run of indices 644 to 647
    /// it otherwise uses. Its XOR test bound, pukxbg(5), is also used by ChainStep28 and
    /// ChainStep29.
    /// </summary>
    internal static class ChainStep06 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(644));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(645))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(646)) < (ulong)(long)(rhrvkg.pukxbg(5))) seed ^= (ulong)(rhrvkg.pukxbg(647));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(207))).ToString((rhrvkf.pukxbd(170343)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170356)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep07.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep07 and ChainStep10 both use pukxbg(95) as the XOR test divisor, but with bounds
    /// pukxbg(19) and pukxbg(8). ChainStep09 uses the same pukxbg(19) bound.
    /// </summary>
    internal static class ChainStep07 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(648));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(649))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(95)) < (ulong)(long)(rhrvkg.pukxbg(19))) seed ^= (ulong)(rhrvkg.pukxbg(650));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(651))).ToString((rhrvkf.pukxbd(170355)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170390)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep08.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep08 uses pukxbg(2) as its XOR test bound, the same as ChainStep01 and ChainStep23.
    /// </summary>
    internal static class ChainStep08 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(652));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(653))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(654)) < (ulong)(long)(rhrvkg.pukxbg(2))) seed ^= (ulong)(rhrvkg.pukxbg(655));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(299))).ToString((rhrvkf.pukxbd(170433)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170447)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep09.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep09 follows the same reduce, optional XOR, hash-length test and forward sequence,
    /// with indices 656 to 660 plus the shared bound pukxbg(19).
    /// </summary>
    internal static class ChainStep09 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(656));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(657))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(658)) < (ulong)(long)(rhrvkg.pukxbg(19))) seed ^= (ulong)(rhrvkg.pukxbg(659));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(660))).ToString((rhrvkf.pukxbd(170461)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170467)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep10.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep10 draws its hash remainder from pukxbg(119) rather than from its own run of
    /// indices.
    /// </summary>
    internal static class ChainStep10 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(661));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(662))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(95)) < (ulong)(long)(rhrvkg.pukxbg(8))) seed ^= (ulong)(rhrvkg.pukxbg(663));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(119))).ToString((rhrvkf.pukxbd(170475)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(170481)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep11.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep11 uses pukxbg(4) as its XOR test bound, the same lookup the length test compares
    /// against. ChainStep12, ChainStep21 and ChainStep25 also use it as their bound.
    /// </summary>
    internal static class ChainStep11 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(664));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(665))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(666)) < (ulong)(long)(rhrvkg.pukxbg(4))) seed ^= (ulong)(rhrvkg.pukxbg(667));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(668))).ToString((rhrvkf.pukxbd(170490)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171526)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep12.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep12 takes its XOR test divisor from pukxbg(357) and its hash remainder from
    /// pukxbg(303).
    /// </summary>
    internal static class ChainStep12 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(669));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(670))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(357)) < (ulong)(long)(rhrvkg.pukxbg(4))) seed ^= (ulong)(rhrvkg.pukxbg(671));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(303))).ToString((rhrvkf.pukxbd(171540)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171559)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep13.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep13 and ChainStep14 run back to back with the same pukxbg(32) bound, but each has
    /// its own divisor, so their XOR decisions are independent.
    /// </summary>
    internal static class ChainStep13 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(672));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(673))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(674)) < (ulong)(long)(rhrvkg.pukxbg(32))) seed ^= (ulong)(rhrvkg.pukxbg(675));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(676))).ToString((rhrvkf.pukxbd(171567)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171563)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep14.Advance(seed, text, state);
        }
    }
    internal static class ChainStep14 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(677));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(678))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(679)) < (ulong)(long)(rhrvkg.pukxbg(32))) seed ^= (ulong)(rhrvkg.pukxbg(680));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(681))).ToString((rhrvkf.pukxbd(171594)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171606)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep15.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep15 uses pukxbg(7) as its XOR test bound, shared with ChainStep16, ChainStep19 and
    /// ChainStep24.
    /// </summary>
    internal static class ChainStep15 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(682));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(683))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(492)) < (ulong)(long)(rhrvkg.pukxbg(7))) seed ^= (ulong)(rhrvkg.pukxbg(684));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(228))).ToString((rhrvkf.pukxbd(171613)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171639)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep16.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep16 draws its XOR test divisor from pukxbg(317) and its hash remainder from
    /// pukxbg(290).
    /// </summary>
    internal static class ChainStep16 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(685));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(686))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(317)) < (ulong)(long)(rhrvkg.pukxbg(7))) seed ^= (ulong)(rhrvkg.pukxbg(687));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(290))).ToString((rhrvkf.pukxbd(171646)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171640)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep17.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep17 is the second of the three steps that use the pukxbg(67) bound.
    /// </summary>
    internal static class ChainStep17 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(688));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(689))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(690)) < (ulong)(long)(rhrvkg.pukxbg(67))) seed ^= (ulong)(rhrvkg.pukxbg(691));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(692))).ToString((rhrvkf.pukxbd(171655)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171649)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep18.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep18 formats a remainder taken with pukxbg(234), while its reduction and threshold
    /// come from 693 and 694.
    /// </summary>
    internal static class ChainStep18 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(693));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(694))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(695)) < (ulong)(long)(rhrvkg.pukxbg(32))) seed ^= (ulong)(rhrvkg.pukxbg(696));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(234))).ToString((rhrvkf.pukxbd(171656)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171658)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep19.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep19's hash remainder comes from pukxbg(482), and its remaining operands come from
    /// 697 to 700.
    /// </summary>
    internal static class ChainStep19 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(697));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(698))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(699)) < (ulong)(long)(rhrvkg.pukxbg(7))) seed ^= (ulong)(rhrvkg.pukxbg(700));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(482))).ToString((rhrvkf.pukxbd(171665)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171667)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep20.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep20's XOR operand comes from pukxbg(283) and its hash remainder from pukxbg(394), so
    /// those two lookups feed into this step as well.
    /// </summary>
    internal static class ChainStep20 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(701));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(702))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(703)) < (ulong)(long)(rhrvkg.pukxbg(67))) seed ^= (ulong)(rhrvkg.pukxbg(283));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(394))).ToString((rhrvkf.pukxbd(171674)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171684)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep21.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep21 takes its hash remainder from pukxbg(281), while its reduction, threshold, XOR
    /// test divisor and XOR operand come from 704 to 707.
    /// </summary>
    internal static class ChainStep21 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(704));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(705))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(706)) < (ulong)(long)(rhrvkg.pukxbg(4))) seed ^= (ulong)(rhrvkg.pukxbg(707));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(281))).ToString((rhrvkf.pukxbd(171683)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171693)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep22.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep22 takes its threshold from pukxbg(112) and its XOR test bound from pukxbg(66),
    /// unlike the neighbouring steps.
    /// </summary>
    internal static class ChainStep22 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(708));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(112))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(298)) < (ulong)(long)(rhrvkg.pukxbg(66))) seed ^= (ulong)(rhrvkg.pukxbg(709));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(384))).ToString((rhrvkf.pukxbd(171700)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171702)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep23.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep23 takes all of its operands except the pukxbg(2) bound and the shared pukxbg(4)
    /// length limit from its own run, 710 to 714.
    /// </summary>
    internal static class ChainStep23 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(710));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(711))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(712)) < (ulong)(long)(rhrvkg.pukxbg(2))) seed ^= (ulong)(rhrvkg.pukxbg(713));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(714))).ToString((rhrvkf.pukxbd(171420)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171429)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep24.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep24 combines the shared pukxbg(7) bound with a divisor and operand of its own.
    /// </summary>
    internal static class ChainStep24 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(715));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(716))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(717)) < (ulong)(long)(rhrvkg.pukxbg(7))) seed ^= (ulong)(rhrvkg.pukxbg(718));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(719))).ToString((rhrvkf.pukxbd(171438)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171447)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep25.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep25 takes its XOR test divisor from pukxbg(133) and is the last step in the file
    /// that uses pukxbg(4) as its XOR bound.
    /// </summary>
    internal static class ChainStep25 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(720));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(721))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(133)) < (ulong)(long)(rhrvkg.pukxbg(4))) seed ^= (ulong)(rhrvkg.pukxbg(722));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(723))).ToString((rhrvkf.pukxbd(171454)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171450)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep26.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep26 is the last step that uses the pukxbg(32) bound.
    /// </summary>
    internal static class ChainStep26 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(724));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(725))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(726)) < (ulong)(long)(rhrvkg.pukxbg(32))) seed ^= (ulong)(rhrvkg.pukxbg(727));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(728))).ToString((rhrvkf.pukxbd(171465)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171477)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep27.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep27 and ChainStep29 share pukxbg(731) as their XOR test divisor, but use bounds
    /// pukxbg(91) and pukxbg(5).
    /// </summary>
    internal static class ChainStep27 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(729));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(730))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(731)) < (ulong)(long)(rhrvkg.pukxbg(91))) seed ^= (ulong)(rhrvkg.pukxbg(732));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(733))).ToString((rhrvkf.pukxbd(171492)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171488)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep28.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep28 takes its hash remainder from pukxbg(11), so the number formatted here is below
    /// that lookup value whenever the value is nonzero.
    /// </summary>
    internal static class ChainStep28 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(734));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(735))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(286)) < (ulong)(long)(rhrvkg.pukxbg(5))) seed ^= (ulong)(rhrvkg.pukxbg(736));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(11))).ToString((rhrvkf.pukxbd(171510)))).GetHashCode();
                if ((hashCode.ToString() + rhrvkf.pukxbd(171506)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            ChainStep29.Advance(seed, text, state);
        }
    }
    /// <summary>
    /// ChainStep29 is the final step. It has the same checks as the others, but it forwards to
    /// rhrvcg.alneof instead of another step.
    /// </summary>
    internal static class ChainStep29 {
        internal static void Advance(ulong seed, string text, rhruzb state) {
            seed %= (ulong)(long)(rhrvkg.pukxbg(737));
            if (seed < (ulong)(long)(rhrvkg.pukxbg(738))) {
                if (seed % (ulong)(long)(rhrvkg.pukxbg(731)) < (ulong)(long)(rhrvkg.pukxbg(5))) seed ^= (ulong)(rhrvkg.pukxbg(739));
                int hashCode = ((seed % (ulong)(long)(rhrvkg.pukxbg(265))).ToString((rhrvkf.pukxbd(171513)))).GetHashCode();
                // This suffix comes from pukxbd(164353), outside the 170000 to 171700 range the
                // other steps draw from.
                if ((hashCode.ToString() + rhrvkf.pukxbd(164353)).ToArray().Count() < rhrvkg.pukxbg(4)) return;
            }
            // This call is reached only when this step does not return; for a call that started at
            // ChainStep01, none of the earlier steps may have returned either. rhrvcg.alneof
            // receives the final seed together with the text and state values that were passed in.
            rhrvcg.alneof(seed, text, state);
        }
    }
}

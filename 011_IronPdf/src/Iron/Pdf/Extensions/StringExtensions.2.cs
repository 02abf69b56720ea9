/*
 * Runs a seed through a fixed chain of twenty-nine static stages. Each stage reduces the seed, may
 * flip bits in it, and then either ends the whole chain or forwards to the next stage. No stage
 * reads the text and value arguments; they pass down the chain unchanged and reach mqeqwj.ndmchn
 * only if every stage forwards. The seed is the only thing that changes between stages, and
 * because it is a by-value ulong, each stage's edits are seen only by the stages after it. Every
 * divisor, bound, threshold, mask and format string comes from mqergn.iuroxk or mqergm.iuroxh
 * lookups.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;

    /// <summary>
    /// First link of the chain; it calls SeedStage02 directly, and each later stage calls its
    /// successor the same way, so the chain runs as nested calls twenty-nine deep before reaching
    /// ndmchn.
    /// </summary>
    internal static class SeedStage01
    {
        /// <summary>
        /// Works only on its own copy of seed; text and value are neither read nor changed here,
        /// just handed to the next stage.
        /// </summary>
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            // Brings the seed into the range from zero up to the looked-up modulus, so every
            // comparison below works on that bounded value; a modulus of zero would throw
            // DivideByZeroException.
            seed %= (ulong)(long)mqergn.iuroxk(751);
            // A reduced seed at or above this bound skips the XOR and the hash check entirely and
            // always forwards, so only seeds below it can end the chain here.
            if (seed < (ulong)(long)mqergn.iuroxk(752))
            {
                // The XOR runs only when the seed's residue under a second divisor falls below a
                // threshold, so the same stage can pass some seeds on altered and others
                // untouched.
                if (seed % (ulong)(long)mqergn.iuroxk(753) < (ulong)(long)mqergn.iuroxk(42))
                {
                    // This change carries forward: it feeds the hash below and becomes the input
                    // to SeedStage02's own reduction.
                    seed ^= (ulong)mqergn.iuroxk(754);
                }
                // The seed is reduced once more, formatted with a looked-up format string and
                // hashed; string.GetHashCode is randomized per process on .NET Core, so the same
                // seed can give a different hash, and a different gate outcome, on another run.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(464)).ToString(mqergm.iuroxh(131257)).GetHashCode();
                // ToArray().Count() is just the character count of the concatenation; the int's
                // text is 1 to 11 characters long, from "7" to "-2147483648". The test therefore
                // turns on the hash's digit count and sign plus the suffix length, measured
                // against the iuroxk(4) limit.
                if ((hash.ToString() + mqergm.iuroxh(131263)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    // Returning here ends the entire chain quietly; no later stage and not ndmchn
                    // runs, and the void signature gives the caller no sign of it.
                    return;
                }
            }
            // Forwards the reduced and possibly XORed seed, not the value this stage received.
            SeedStage02.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Second gate with the same shape as SeedStage01 but its own lookup indexes; its input is the
    /// seed SeedStage01 left behind, so changing any earlier stage's constants shifts what every
    /// later stage sees.
    /// </summary>
    internal static class SeedStage02
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(755);
            if (seed < (ulong)(long)mqergn.iuroxk(756))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(456) < (ulong)(long)mqergn.iuroxk(8))
                {
                    seed ^= (ulong)mqergn.iuroxk(757);
                }
                // Each stage uses its own format and suffix lookups, so equal residues in two
                // stages can still pass one gate and fail the other.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(252)).ToString(mqergm.iuroxh(131254)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131252)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage03.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Third gate; like the others it stops by returning, so whoever started the chain cannot tell
    /// which stage, if any, ended it.
    /// </summary>
    internal static class SeedStage03
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(758);
            if (seed < (ulong)(long)mqergn.iuroxk(759))
            {
                // Shares the iuroxk(8) threshold with SeedStage02, SeedStage06 and SeedStage11,
                // each of which pairs it with a different divisor.
                if (seed % (ulong)(long)mqergn.iuroxk(333) < (ulong)(long)mqergn.iuroxk(8))
                {
                    seed ^= (ulong)mqergn.iuroxk(760);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(306)).ToString(mqergm.iuroxh(131279)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131277)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage04.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Fourth gate; its iuroxk(29) threshold is also used by SeedStage07 and SeedStage24.
    /// </summary>
    internal static class SeedStage04
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(761);
            if (seed < (ulong)(long)mqergn.iuroxk(762))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(763) < (ulong)(long)mqergn.iuroxk(29))
                {
                    seed ^= (ulong)mqergn.iuroxk(764);
                }
                // The residue formatted here is bounded by iuroxk(765), so at most that many
                // distinct strings can ever be hashed at this stage.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(765)).ToString(mqergm.iuroxh(131268)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131290)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage05.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Fifth gate, one of five stages (01, 05, 13, 17, 20) whose XOR test uses the iuroxk(42)
    /// threshold.
    /// </summary>
    internal static class SeedStage05
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(766);
            if (seed < (ulong)(long)mqergn.iuroxk(767))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(768) < (ulong)(long)mqergn.iuroxk(42))
                {
                    seed ^= (ulong)mqergn.iuroxk(769);
                }
                // If the looked-up format string is one that ulong.ToString rejects, a
                // FormatException escapes here, and the chain stops by exception instead of by
                // return.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(261)).ToString(mqergm.iuroxh(131293)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131283)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage06.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Sixth gate; SeedStage05's reduction has already bounded the seed it receives, so its own
    /// modulus may leave that value unchanged.
    /// </summary>
    internal static class SeedStage06
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(770);
            if (seed < (ulong)(long)mqergn.iuroxk(771))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(772) < (ulong)(long)mqergn.iuroxk(8))
                {
                    // The mask uses the iuroxk(773) lookup; stages further down see the seed only
                    // after this XOR.
                    seed ^= (ulong)mqergn.iuroxk(773);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(568)).ToString(mqergm.iuroxh(131306)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131304)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage07.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Seventh gate; apart from its lookups it behaves exactly like the stages before it.
    /// </summary>
    internal static class SeedStage07
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(774);
            if (seed < (ulong)(long)mqergn.iuroxk(775))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(776) < (ulong)(long)mqergn.iuroxk(29))
                {
                    // The mask comes from iuroxk(299). The XOR happens after the residue test, so
                    // it changes only the hash below and the later stages, not the test that chose
                    // it.
                    seed ^= (ulong)mqergn.iuroxk(299);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(404)).ToString(mqergm.iuroxh(131299)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131297)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage08.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Eighth gate, forwarding to SeedStage09.
    /// </summary>
    internal static class SeedStage08
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(777);
            if (seed < (ulong)(long)mqergn.iuroxk(778))
            {
                // The threshold lookup iuroxk(4) is the same index that every stage uses as the
                // length limit in its hash check.
                if (seed % (ulong)(long)mqergn.iuroxk(779) < (ulong)(long)mqergn.iuroxk(4))
                {
                    seed ^= (ulong)mqergn.iuroxk(780);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(297)).ToString(mqergm.iuroxh(131320)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131326)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage09.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Ninth gate.
    /// </summary>
    internal static class SeedStage09
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(781);
            // The entry bound comes from iuroxk(93); a reduced seed at or above it goes straight
            // on to SeedStage10 without any hash being computed.
            if (seed < (ulong)(long)mqergn.iuroxk(93))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(314) < (ulong)(long)mqergn.iuroxk(41))
                {
                    seed ^= (ulong)mqergn.iuroxk(782);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(395)).ToString(mqergm.iuroxh(131313)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131319)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage10.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Tenth gate.
    /// </summary>
    internal static class SeedStage10
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(783);
            if (seed < (ulong)(long)mqergn.iuroxk(784))
            {
                // Among the stages' XOR tests, only this one uses the iuroxk(2) threshold.
                if (seed % (ulong)(long)mqergn.iuroxk(785) < (ulong)(long)mqergn.iuroxk(2))
                {
                    seed ^= (ulong)mqergn.iuroxk(786);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(787)).ToString(mqergm.iuroxh(131342)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131340)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage11.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Eleventh gate; the hash step reduces by iuroxk(448) before formatting.
    /// </summary>
    internal static class SeedStage11
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(788);
            if (seed < (ulong)(long)mqergn.iuroxk(789))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(790) < (ulong)(long)mqergn.iuroxk(8))
                {
                    seed ^= (ulong)mqergn.iuroxk(791);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(448)).ToString(mqergm.iuroxh(131335)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131333)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage12.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twelfth gate.
    /// </summary>
    internal static class SeedStage12
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(792);
            if (seed < (ulong)(long)mqergn.iuroxk(793))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(97) < (ulong)(long)mqergn.iuroxk(4))
                {
                    seed ^= (ulong)mqergn.iuroxk(794);
                }
                // The same iuroxk(795) modulus returns in SeedStage29's hash step, though there it
                // acts on a seed shaped by seventeen more stages.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(795)).ToString(mqergm.iuroxh(131356)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131346)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage13.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Thirteenth gate, again with the iuroxk(42) XOR threshold.
    /// </summary>
    internal static class SeedStage13
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(796);
            if (seed < (ulong)(long)mqergn.iuroxk(797))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(798) < (ulong)(long)mqergn.iuroxk(42))
                {
                    seed ^= (ulong)mqergn.iuroxk(799);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(800)).ToString(mqergm.iuroxh(131370)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131368)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage14.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Fourteenth gate.
    /// </summary>
    internal static class SeedStage14
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(801);
            if (seed < (ulong)(long)mqergn.iuroxk(802))
            {
                // The inner divisor iuroxk(803) is also used by SeedStage16, which pairs it with
                // threshold iuroxk(5) instead of iuroxk(43).
                if (seed % (ulong)(long)mqergn.iuroxk(803) < (ulong)(long)mqergn.iuroxk(43))
                {
                    seed ^= (ulong)mqergn.iuroxk(804);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(805)).ToString(mqergm.iuroxh(131360)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131366)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage15.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Fifteenth gate.
    /// </summary>
    internal static class SeedStage15
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(806);
            if (seed < (ulong)(long)mqergn.iuroxk(807))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(302) < (ulong)(long)mqergn.iuroxk(5))
                {
                    seed ^= (ulong)mqergn.iuroxk(808);
                }
                // The hash step reduces by iuroxk(11) before formatting, and the resulting text is
                // what gets hashed.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(11)).ToString(mqergm.iuroxh(131385)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131391)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage16.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Sixteenth gate; apart from the shared divisor, its XOR test differs from SeedStage14's.
    /// </summary>
    internal static class SeedStage16
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(809);
            if (seed < (ulong)(long)mqergn.iuroxk(810))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(803) < (ulong)(long)mqergn.iuroxk(5))
                {
                    seed ^= (ulong)mqergn.iuroxk(811);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(281)).ToString(mqergm.iuroxh(131382)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131380)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage17.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Seventeenth gate, using the iuroxk(42) XOR threshold.
    /// </summary>
    internal static class SeedStage17
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(812);
            if (seed < (ulong)(long)mqergn.iuroxk(813))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(814) < (ulong)(long)mqergn.iuroxk(42))
                {
                    seed ^= (ulong)mqergn.iuroxk(815);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(521)).ToString(mqergm.iuroxh(131407)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131405)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage18.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Eighteenth gate; its threshold iuroxk(43) is also used by SeedStage14, SeedStage22 and
    /// SeedStage25.
    /// </summary>
    internal static class SeedStage18
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(816);
            if (seed < (ulong)(long)mqergn.iuroxk(817))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(818) < (ulong)(long)mqergn.iuroxk(43))
                {
                    seed ^= (ulong)mqergn.iuroxk(819);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(820)).ToString(mqergm.iuroxh(131396)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131418)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage19.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Nineteenth gate.
    /// </summary>
    internal static class SeedStage19
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(821);
            if (seed < (ulong)(long)mqergn.iuroxk(822))
            {
                // This XOR test uses iuroxk(4), the same index as the length limit three lines
                // further down.
                if (seed % (ulong)(long)mqergn.iuroxk(823) < (ulong)(long)mqergn.iuroxk(4))
                {
                    seed ^= (ulong)mqergn.iuroxk(824);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(825)).ToString(mqergm.iuroxh(131410)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131408)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage20.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twentieth gate and the last of the five stages with the iuroxk(42) XOR threshold.
    /// </summary>
    internal static class SeedStage20
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(826);
            if (seed < (ulong)(long)mqergn.iuroxk(827))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(136) < (ulong)(long)mqergn.iuroxk(42))
                {
                    seed ^= (ulong)mqergn.iuroxk(828);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(829)).ToString(mqergm.iuroxh(131435)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131433)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage21.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-first gate; its iuroxk(16) threshold recurs in SeedStage26 and SeedStage28.
    /// </summary>
    internal static class SeedStage21
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(830);
            if (seed < (ulong)(long)mqergn.iuroxk(831))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(832) < (ulong)(long)mqergn.iuroxk(16))
                {
                    seed ^= (ulong)mqergn.iuroxk(833);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(353)).ToString(mqergm.iuroxh(131425)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131431)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage22.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-second gate.
    /// </summary>
    internal static class SeedStage22
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(834);
            if (seed < (ulong)(long)mqergn.iuroxk(835))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(157) < (ulong)(long)mqergn.iuroxk(43))
                {
                    seed ^= (ulong)mqergn.iuroxk(836);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(837)).ToString(mqergm.iuroxh(131454)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131452)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage23.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-third gate.
    /// </summary>
    internal static class SeedStage23
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(838);
            if (seed < (ulong)(long)mqergn.iuroxk(839))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(298) < (ulong)(long)mqergn.iuroxk(4))
                {
                    seed ^= (ulong)mqergn.iuroxk(840);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(440)).ToString(mqergm.iuroxh(131447)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131445)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage24.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-fourth gate.
    /// </summary>
    internal static class SeedStage24
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(841);
            if (seed < (ulong)(long)mqergn.iuroxk(842))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(843) < (ulong)(long)mqergn.iuroxk(29))
                {
                    seed ^= (ulong)mqergn.iuroxk(844);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(615)).ToString(mqergm.iuroxh(131468)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131458)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage25.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-fifth gate.
    /// </summary>
    internal static class SeedStage25
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(845);
            if (seed < (ulong)(long)mqergn.iuroxk(846))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(847) < (ulong)(long)mqergn.iuroxk(43))
                {
                    seed ^= (ulong)mqergn.iuroxk(848);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(182)).ToString(mqergm.iuroxh(131482)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131480)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage26.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-sixth gate.
    /// </summary>
    internal static class SeedStage26
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(849);
            if (seed < (ulong)(long)mqergn.iuroxk(850))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(851) < (ulong)(long)mqergn.iuroxk(16))
                {
                    seed ^= (ulong)mqergn.iuroxk(852);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(489)).ToString(mqergm.iuroxh(131475)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131473)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage27.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-seventh gate; its iuroxk(41) threshold is also used by SeedStage09.
    /// </summary>
    internal static class SeedStage27
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(853);
            if (seed < (ulong)(long)mqergn.iuroxk(854))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(477) < (ulong)(long)mqergn.iuroxk(41))
                {
                    seed ^= (ulong)mqergn.iuroxk(855);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(856)).ToString(mqergm.iuroxh(131496)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131502)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage28.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Twenty-eighth gate.
    /// </summary>
    internal static class SeedStage28
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(857);
            if (seed < (ulong)(long)mqergn.iuroxk(858))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(859) < (ulong)(long)mqergn.iuroxk(16))
                {
                    seed ^= (ulong)mqergn.iuroxk(860);
                }
                int hash = (seed % (ulong)(long)mqergn.iuroxk(341)).ToString(mqergm.iuroxh(131489)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131495)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            SeedStage29.Advance(seed, text, value);
        }
    }

    /// <summary>
    /// Last gate. Instead of another stage, it hands off to mqeqwj.ndmchn.
    /// </summary>
    internal static class SeedStage29
    {
        internal static void Advance(ulong seed, string text, mqeqsr value)
        {
            seed %= (ulong)(long)mqergn.iuroxk(861);
            if (seed < (ulong)(long)mqergn.iuroxk(862))
            {
                if (seed % (ulong)(long)mqergn.iuroxk(863) < (ulong)(long)mqergn.iuroxk(4))
                {
                    seed ^= (ulong)mqergn.iuroxk(864);
                }
                // Reuses SeedStage12's iuroxk(795) modulus for the value that is formatted.
                int hash = (seed % (ulong)(long)mqergn.iuroxk(795)).ToString(mqergm.iuroxh(131518)).GetHashCode();
                if ((hash.ToString() + mqergm.iuroxh(131516)).ToArray().Count() < mqergn.iuroxk(4))
                {
                    return;
                }
            }
            // Reached only if none of the twenty-nine hash checks returned early; the seed passed
            // on reflects every reduction and XOR along the way, while text and value are still
            // the arguments SeedStage01 received.
            mqeqwj.ndmchn(seed, text, value);
        }
    }
}

/*
 * Two chains of static step classes handle a license key. Registration runs KeyRegistrationStep01
 * through KeyRegistrationStep26 and then KeyRegistrationFinalStep. Each step reduces a ulong seed,
 * may XOR it, and may end the chain early; otherwise it passes the seed, key and product to the
 * next step. The final step mixes in the clock's millisecond and either sets a process-wide skip
 * flag or hands the key and product to atcdob.mplyja. Validation starts in
 * LicenseKeyValidator.Validate, runs four bool-returning steps and ends in atcdiw.yswmpy, turning
 * any exception into a LicensingException. Only the seed changes from step to step; every step
 * forwards licenseKey and product unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using File = System.IO.File;
using IronPdf;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the registration chain, where the caller supplies the starting seed. The order
    /// Step01 → Step26 → KeyRegistrationFinalStep is fixed only by each step's last line, so adding
    /// or removing a step means rewiring its neighbour's tail call.
    /// </summary>
    internal static class KeyRegistrationStep01
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            // After this modulo the seed lies between zero and one less than the modulus value.
            // Every test below works on that reduced value, and the reduced, possibly XORed, value
            // is what travels on.
            seed %= (ulong)atcdth.fcrhsa(774);
            // Seeds at or above this threshold skip the whole block and go straight to the next
            // step, so only a low seed can end the chain here.
            if (seed < (ulong)atcdth.fcrhsa(775))
            {
                // This second modulo test only decides whether the XOR mask is applied. The XORed
                // seed is not reduced again in this step; the next step's modulo brings it back
                // into a bounded range.
                if (seed % (ulong)atcdth.fcrhsa(776) < (ulong)atcdth.fcrhsa(8))
                {
                    seed ^= (ulong)atcdth.fcrhsa(777);
                }
                // The hash is only used for the length of its decimal text. string.GetHashCode is
                // randomized per process on .NET Core, so that length can differ between runs for
                // the same seed.
                var sigma = (seed % (ulong)atcdth.fcrhsa(269)).ToString(atcdtg.fcrhrx(190850)).GetHashCode();
                // ToArray().Count() is just the character count of the joined text. An int's
                // decimal text is 1 to 11 characters, with a minus sign counting as one, plus the
                // length of the appended string. A return here ends registration.
                if ((sigma.ToString() + atcdtg.fcrhrx(190974)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    // This return is silent. No later step runs, KeyRegistrationFinalStep is never
                    // reached, and the caller gets no sign that registration stopped.
                    return;
                }
            }
            // The tail call forwards the reduced seed. licenseKey and product are passed through
            // untouched, so the seed is the only state that flows between steps.
            KeyRegistrationStep02.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same shape as Step01 with its own constants. The seed arriving here is already Step01's
    /// output, so the value at each later step depends on every earlier reduction, taken in order.
    /// </summary>
    internal static class KeyRegistrationStep02
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(778);
            if (seed < (ulong)atcdth.fcrhsa(779))
            {
                if (seed % (ulong)atcdth.fcrhsa(526) < (ulong)atcdth.fcrhsa(12))
                {
                    seed ^= (ulong)atcdth.fcrhsa(780);
                }
                // Here too the formatted remainder is hashed, and only the digit count of that
                // hash matters to the test below.
                var gamma = (seed % (ulong)atcdth.fcrhsa(576)).ToString(atcdtg.fcrhrx(190967)).GetHashCode();
                if ((gamma.ToString() + atcdtg.fcrhrx(190957)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // Reached either because the seed passed the threshold test or because the joined text
            // was long enough.
            KeyRegistrationStep03.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third link; the same modulo, optional XOR and length test, with different constants and
    /// format strings.
    /// </summary>
    internal static class KeyRegistrationStep03
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(781);
            if (seed < (ulong)atcdth.fcrhsa(782))
            {
                if (seed % (ulong)atcdth.fcrhsa(783) < (ulong)atcdth.fcrhsa(61))
                {
                    // Like every mask in this chain, this one comes from atcdth.fcrhsa rather than
                    // a literal. Changing the index passed in changes the mask.
                    seed ^= (ulong)atcdth.fcrhsa(306);
                }
                var iota = (seed % (ulong)atcdth.fcrhsa(410)).ToString(atcdtg.fcrhrx(190954)).GetHashCode();
                if ((iota.ToString() + atcdtg.fcrhrx(190948)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep04.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourth link. Its inner test uses the same index, 4, that every length check in the chain
    /// uses, here as the bound on a remainder.
    /// </summary>
    internal static class KeyRegistrationStep04
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(784);
            if (seed < (ulong)atcdth.fcrhsa(785))
            {
                if (seed % (ulong)atcdth.fcrhsa(786) < (ulong)atcdth.fcrhsa(4))
                {
                    seed ^= (ulong)atcdth.fcrhsa(787);
                }
                // The remainder is formatted with a format string from atcdtg.fcrhrx. A different
                // format changes the text hashed, and so can change the hash's length.
                var chi = (seed % (ulong)atcdth.fcrhsa(304)).ToString(atcdtg.fcrhrx(190492)).GetHashCode();
                if ((chi.ToString() + atcdtg.fcrhrx(190556)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep05.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifth link; the structure is unchanged, and only the constants and the format strings
    /// differ.
    /// </summary>
    internal static class KeyRegistrationStep05
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(788);
            // A seed that fails this test skips the XOR and the hash entirely, so the seed passed
            // on is just the modulo result.
            if (seed < (ulong)atcdth.fcrhsa(71))
            {
                if (seed % (ulong)atcdth.fcrhsa(321) < (ulong)atcdth.fcrhsa(52))
                {
                    seed ^= (ulong)atcdth.fcrhsa(789);
                }
                var upsilon = (seed % (ulong)atcdth.fcrhsa(401)).ToString(atcdtg.fcrhrx(190664)).GetHashCode();
                if ((upsilon.ToString() + atcdtg.fcrhrx(191260)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep06.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixth link; the same pattern. The local named gamma is unrelated to the one in Step02, since
    /// each lives only inside its own method.
    /// </summary>
    internal static class KeyRegistrationStep06
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(790);
            if (seed < (ulong)atcdth.fcrhsa(791))
            {
                if (seed % (ulong)atcdth.fcrhsa(792) < (ulong)atcdth.fcrhsa(6))
                {
                    seed ^= (ulong)atcdth.fcrhsa(793);
                }
                var gamma = (seed % (ulong)atcdth.fcrhsa(794)).ToString(atcdtg.fcrhrx(191355)).GetHashCode();
                if ((gamma.ToString() + atcdtg.fcrhrx(191298)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep07.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventh link; it forwards the seed to Step08 unless the length test returns early.
    /// </summary>
    internal static class KeyRegistrationStep07
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(795);
            if (seed < (ulong)atcdth.fcrhsa(796))
            {
                if (seed % (ulong)atcdth.fcrhsa(797) < (ulong)atcdth.fcrhsa(12))
                {
                    seed ^= (ulong)atcdth.fcrhsa(798);
                }
                var zeta = (seed % (ulong)atcdth.fcrhsa(451)).ToString(atcdtg.fcrhrx(191404)).GetHashCode();
                if ((zeta.ToString() + atcdtg.fcrhrx(191400)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep08.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eighth link. Its brace placement differs from the others, but the logic is the same.
    /// </summary>
    internal static class KeyRegistrationStep08
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product) {
            seed %= (ulong)atcdth.fcrhsa(799);
            if (seed < (ulong)atcdth.fcrhsa(800))
            {
                if (seed % (ulong)atcdth.fcrhsa(110) < (ulong)atcdth.fcrhsa(4))
                {
                    seed ^= (ulong)atcdth.fcrhsa(801);
                }
                // The remainder uses atcdth.fcrhsa(802), the same index Step25 later uses for its
                // remainder.
                var omicron = (seed % (ulong)atcdth.fcrhsa(802)).ToString(atcdtg.fcrhrx(191393)).GetHashCode();
                if ((omicron.ToString() + atcdtg.fcrhrx(191372)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep09.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Ninth link; the same reduce, maybe XOR, test, then forward sequence.
    /// </summary>
    internal static class KeyRegistrationStep09
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(803);
            if (seed < (ulong)atcdth.fcrhsa(804))
            {
                if (seed % (ulong)atcdth.fcrhsa(805) < (ulong)atcdth.fcrhsa(8))
                {
                    seed ^= (ulong)atcdth.fcrhsa(806);
                }
                var eta = (seed % (ulong)atcdth.fcrhsa(807)).ToString(atcdtg.fcrhrx(191466)).GetHashCode();
                if ((eta.ToString() + atcdtg.fcrhrx(190988)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep10.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Tenth link. Its inner modulus, index 810, is also used by Step12, each time with a different
    /// threshold.
    /// </summary>
    internal static class KeyRegistrationStep10
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(808);
            if (seed < (ulong)atcdth.fcrhsa(809))
            {
                if (seed % (ulong)atcdth.fcrhsa(810) < (ulong)atcdth.fcrhsa(63))
                {
                    seed ^= (ulong)atcdth.fcrhsa(811);
                }
                // As in every registration step, the hash is computed, turned into text, and then
                // used only for that text's length.
                var delta = (seed % (ulong)atcdth.fcrhsa(812)).ToString(atcdtg.fcrhrx(191150)).GetHashCode();
                if ((delta.ToString() + atcdtg.fcrhrx(191146)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep11.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eleventh link. Its remainder uses fcrhsa(16), a much lower index than most steps use.
    /// </summary>
    internal static class KeyRegistrationStep11
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(813);
            if (seed < (ulong)atcdth.fcrhsa(814))
            {
                if (seed % (ulong)atcdth.fcrhsa(309) < (ulong)atcdth.fcrhsa(5))
                {
                    seed ^= (ulong)atcdth.fcrhsa(815);
                }
                var xi = (seed % (ulong)atcdth.fcrhsa(16)).ToString(atcdtg.fcrhrx(191139)).GetHashCode();
                if ((xi.ToString() + atcdtg.fcrhrx(191226)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep12.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twelfth link, sharing inner modulus index 810 with Step10 but applying threshold index 5.
    /// </summary>
    internal static class KeyRegistrationStep12
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(816);
            if (seed < (ulong)atcdth.fcrhsa(817))
            {
                if (seed % (ulong)atcdth.fcrhsa(810) < (ulong)atcdth.fcrhsa(5))
                {
                    seed ^= (ulong)atcdth.fcrhsa(818);
                }
                var mu = (seed % (ulong)atcdth.fcrhsa(289)).ToString(atcdtg.fcrhrx(191203)).GetHashCode();
                if ((mu.ToString() + atcdtg.fcrhrx(191175)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep13.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Thirteenth link; the same pattern, forwarding to Step14.
    /// </summary>
    internal static class KeyRegistrationStep13
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(819);
            if (seed < (ulong)atcdth.fcrhsa(820))
            {
                if (seed % (ulong)atcdth.fcrhsa(821) < (ulong)atcdth.fcrhsa(8))
                {
                    seed ^= (ulong)atcdth.fcrhsa(822);
                }
                var bkpl = (seed % (ulong)atcdth.fcrhsa(523)).ToString(atcdtg.fcrhrx(189726)).GetHashCode();
                if ((bkpl.ToString() + atcdtg.fcrhrx(189700)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep14.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourteenth link. Its XOR test uses threshold index 63, as Step10, Step18, Step21 and Step26
    /// also do.
    /// </summary>
    internal static class KeyRegistrationStep14
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(823);
            if (seed < (ulong)atcdth.fcrhsa(824))
            {
                if (seed % (ulong)atcdth.fcrhsa(825) < (ulong)atcdth.fcrhsa(63))
                {
                    seed ^= (ulong)atcdth.fcrhsa(826);
                }
                var alpha = (seed % (ulong)atcdth.fcrhsa(827)).ToString(atcdtg.fcrhrx(189797)).GetHashCode();
                if ((alpha.ToString() + atcdtg.fcrhrx(189799)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep15.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifteenth link; the same pattern with its own modulus, mask and format strings.
    /// </summary>
    internal static class KeyRegistrationStep15
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(828);
            if (seed < (ulong)atcdth.fcrhsa(829))
            {
                if (seed % (ulong)atcdth.fcrhsa(830) < (ulong)atcdth.fcrhsa(4))
                {
                    seed ^= (ulong)atcdth.fcrhsa(831);
                }
                var beta = (seed % (ulong)atcdth.fcrhsa(832)).ToString(atcdtg.fcrhrx(189791)).GetHashCode();
                if ((beta.ToString() + atcdtg.fcrhrx(189765)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep16.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixteenth link; the remainder text is again hashed before its length is checked.
    /// </summary>
    internal static class KeyRegistrationStep16
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(833);
            if (seed < (ulong)atcdth.fcrhsa(834))
            {
                if (seed % (ulong)atcdth.fcrhsa(150) < (ulong)atcdth.fcrhsa(8))
                {
                    seed ^= (ulong)atcdth.fcrhsa(835);
                }
                var psi = (seed % (ulong)atcdth.fcrhsa(836)).ToString(atcdtg.fcrhrx(189762)).GetHashCode();
                if ((psi.ToString() + atcdtg.fcrhrx(189860)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep17.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventeenth link; it forwards to Step18 unless the joined text is too short.
    /// </summary>
    internal static class KeyRegistrationStep17
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(837);
            if (seed < (ulong)atcdth.fcrhsa(838))
            {
                if (seed % (ulong)atcdth.fcrhsa(839) < (ulong)atcdth.fcrhsa(21))
                {
                    seed ^= (ulong)atcdth.fcrhsa(840);
                }
                var zeta = (seed % (ulong)atcdth.fcrhsa(359)).ToString(atcdtg.fcrhrx(189832)).GetHashCode();
                if ((zeta.ToString() + atcdtg.fcrhrx(189934)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep18.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eighteenth link; the same pattern again.
    /// </summary>
    internal static class KeyRegistrationStep18
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(841);
            if (seed < (ulong)atcdth.fcrhsa(842))
            {
                if (seed % (ulong)atcdth.fcrhsa(165) < (ulong)atcdth.fcrhsa(63))
                {
                    seed ^= (ulong)atcdth.fcrhsa(843);
                }
                var zeta = (seed % (ulong)atcdth.fcrhsa(844)).ToString(atcdtg.fcrhrx(189909)).GetHashCode();
                if ((zeta.ToString() + atcdtg.fcrhrx(189497)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep19.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Nineteenth link; the same pattern, forwarding to Step20.
    /// </summary>
    internal static class KeyRegistrationStep19
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(845);
            if (seed < (ulong)atcdth.fcrhsa(846))
            {
                if (seed % (ulong)atcdth.fcrhsa(305) < (ulong)atcdth.fcrhsa(4))
                {
                    seed ^= (ulong)atcdth.fcrhsa(847);
                }
                var delta = (seed % (ulong)atcdth.fcrhsa(443)).ToString(atcdtg.fcrhrx(189494)).GetHashCode();
                if ((delta.ToString() + atcdtg.fcrhrx(189484)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep20.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twentieth link; its XOR test shares threshold index 61 with Step03.
    /// </summary>
    internal static class KeyRegistrationStep20
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(848);
            if (seed < (ulong)atcdth.fcrhsa(849))
            {
                if (seed % (ulong)atcdth.fcrhsa(850) < (ulong)atcdth.fcrhsa(61))
                {
                    seed ^= (ulong)atcdth.fcrhsa(851);
                }
                var alpha = (seed % (ulong)atcdth.fcrhsa(623)).ToString(atcdtg.fcrhrx(189473)).GetHashCode();
                if ((alpha.ToString() + atcdtg.fcrhrx(189471)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep21.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twenty-first link; the same pattern with its own constants.
    /// </summary>
    internal static class KeyRegistrationStep21
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(852);
            if (seed < (ulong)atcdth.fcrhsa(853))
            {
                if (seed % (ulong)atcdth.fcrhsa(854) < (ulong)atcdth.fcrhsa(63))
                {
                    seed ^= (ulong)atcdth.fcrhsa(855);
                }
                var xi = (seed % (ulong)atcdth.fcrhsa(190)).ToString(atcdtg.fcrhrx(189463)).GetHashCode();
                if ((xi.ToString() + atcdtg.fcrhrx(189455)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep22.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twenty-second link; the same pattern, forwarding to Step23.
    /// </summary>
    internal static class KeyRegistrationStep22
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(856);
            if (seed < (ulong)atcdth.fcrhsa(857))
            {
                if (seed % (ulong)atcdth.fcrhsa(858) < (ulong)atcdth.fcrhsa(21))
                {
                    seed ^= (ulong)atcdth.fcrhsa(859);
                }
                var upsilon = (seed % (ulong)atcdth.fcrhsa(492)).ToString(atcdtg.fcrhrx(189533)).GetHashCode();
                if ((upsilon.ToString() + atcdtg.fcrhrx(189531)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep23.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twenty-third link; its XOR test shares threshold index 52 with Step05.
    /// </summary>
    internal static class KeyRegistrationStep23
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(860);
            if (seed < (ulong)atcdth.fcrhsa(861))
            {
                if (seed % (ulong)atcdth.fcrhsa(480) < (ulong)atcdth.fcrhsa(52))
                {
                    seed ^= (ulong)atcdth.fcrhsa(862);
                }
                var omicron = (seed % (ulong)atcdth.fcrhsa(863)).ToString(atcdtg.fcrhrx(189507)).GetHashCode();
                if ((omicron.ToString() + atcdtg.fcrhrx(189694)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep24.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twenty-fourth link; the same pattern again.
    /// </summary>
    internal static class KeyRegistrationStep24
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(864);
            if (seed < (ulong)atcdth.fcrhsa(865))
            {
                if (seed % (ulong)atcdth.fcrhsa(866) < (ulong)atcdth.fcrhsa(21))
                {
                    seed ^= (ulong)atcdth.fcrhsa(867);
                }
                var pi = (seed % (ulong)atcdth.fcrhsa(347)).ToString(atcdtg.fcrhrx(189682)).GetHashCode();
                if ((pi.ToString() + atcdtg.fcrhrx(189669)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep25.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twenty-fifth link; its remainder reuses fcrhsa(802), the index Step08 also uses.
    /// </summary>
    internal static class KeyRegistrationStep25
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(868);
            if (seed < (ulong)atcdth.fcrhsa(869))
            {
                if (seed % (ulong)atcdth.fcrhsa(870) < (ulong)atcdth.fcrhsa(4))
                {
                    seed ^= (ulong)atcdth.fcrhsa(871);
                }
                var sigma = (seed % (ulong)atcdth.fcrhsa(802)).ToString(atcdtg.fcrhrx(190266)).GetHashCode();
                if ((sigma.ToString() + atcdtg.fcrhrx(190256)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            KeyRegistrationStep26.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Last ordinary link. Unlike the others, it forwards to KeyRegistrationFinalStep.
    /// </summary>
    internal static class KeyRegistrationStep26
    {
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(872);
            if (seed < (ulong)atcdth.fcrhsa(873))
            {
                if (seed % (ulong)atcdth.fcrhsa(874) < (ulong)atcdth.fcrhsa(63))
                {
                    seed ^= (ulong)atcdth.fcrhsa(875);
                }
                var lambda = (seed % (ulong)atcdth.fcrhsa(291)).ToString(atcdtg.fcrhrx(190241)).GetHashCode();
                if ((lambda.ToString() + atcdtg.fcrhrx(190210)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return;
                }
            }
            // Only a seed that got past all twenty-six early-return checks reaches the final step.
            KeyRegistrationFinalStep.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// End of the registration chain. It decides between setting the skip flag and calling
    /// atcdob.mplyja, and it returns nothing either way.
    /// </summary>
    internal static class KeyRegistrationFinalStep
    {
        /// <summary>
        /// The field is static and is never set back to false here. Once it becomes true, every
        /// later registration call in the process returns before atcdob.mplyja.
        /// </summary>
        internal static bool skipRegistration = false;
        internal static void Run(ulong seed, string licenseKey, atcdex product)
        {
            // DateTime.Now.Millisecond runs from 0 to 999, so a seed of 5 reaching this line at
            // 250 ms becomes 255. The same inputs can therefore give different phi values on
            // different calls.
            seed += (ulong)DateTime.Now.Millisecond;
            // phi joins, in order, the seed's default decimal text, a fixed string, the license
            // key and a second fixed string.
            var phi = seed.ToString() + atcdtg.fcrhrx(190328) + licenseKey + atcdtg.fcrhrx(190296);

            // The comparison runs only while the flag is false. The flag flips only when the whole
            // of phi, key included, equals the seed formatted with a format string from
            // atcdtg.fcrhrx.
            if (!skipRegistration) { skipRegistration = phi == seed.ToString(atcdtg.fcrhrx(190291)); }
            // This reads the flag again, so a flag set on this call or on any earlier one skips
            // registration.
            if (skipRegistration) return;

            // The original key and product are handed on; the seed plays no part past this point.
            atcdob.mplyja(licenseKey, product);
        }

    }

    /// <summary>
    /// Starts the validation chain with a fixed starting seed and returns whatever that chain
    /// returns. Every exception thrown inside the chain, including from atcdiw.yswmpy, is caught
    /// here.
    /// </summary>
    internal static class LicenseKeyValidator
    {
        public static bool Validate(string licenseKey, atcdex product)
        {
            try
            {
                // Unlike registration, the starting seed does not come from the caller; it comes
                // from atcdth.fcrhsa(876).
                var psi = (ulong)atcdth.fcrhsa(876);
                return KeyValidationStep01.Run(psi, licenseKey, product);
            }
            catch( Exception ex )
            {
                // The null check on Message keeps Trim from throwing. The caught exception is not
                // attached as an inner exception, so its type and stack trace do not reach the
                // caller.
                string foo = ex.Message ?? "";

                // The trimmed message is rethrown as a LicensingException together with the
                // product.
                throw new IronSoftware.Exceptions.LicensingException(product, foo.Trim());
            }
        }
    }

    /// <summary>
    /// Mirrors a registration step but returns a bool. An early exit yields atcdth.fcrhsa(0) != 0
    /// instead of the result of the full chain.
    /// </summary>
    internal static class KeyValidationStep01
    {
        internal static bool Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(877);
            // The seed is cast to decimal for the threshold comparison. decimal holds every ulong
            // value exactly, so the cast cannot change which branch is taken.
            if ((decimal)seed < atcdth.fcrhsa(121))
            {
                if (seed % (ulong)atcdth.fcrhsa(394) < (ulong)atcdth.fcrhsa(120))
                {
                    seed ^= (ulong)atcdth.fcrhsa(878);
                }
                // Unlike the registration steps, the formatted remainder is not hashed. The length
                // test sees the formatted digits themselves, so it depends on the reduced seed and
                // the format string.
                var delta = (seed % (ulong)atcdth.fcrhsa(879)).ToString(atcdtg.fcrhrx(190397));
                if ((delta + atcdtg.fcrhrx(190443)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    // This early result comes from atcdth rather than a literal, and it is what
                    // Validate returns when this step stops the chain.
                    return atcdth.fcrhsa(0) != 0;
                }
            }
            // The bool from the rest of the chain is returned unchanged through this step.
            return KeyValidationStep02.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Second validation link, with the same shape as Step01 and its own constants.
    /// </summary>
    internal static class KeyValidationStep02
    {
        internal static bool Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(880);
            if ((decimal)seed < atcdth.fcrhsa(46))
            {
                if (seed % (ulong)atcdth.fcrhsa(13) < (ulong)atcdth.fcrhsa(197))
                {
                    seed ^= (ulong)atcdth.fcrhsa(881);
                }
                var beta = (seed % (ulong)atcdth.fcrhsa(882)).ToString(atcdtg.fcrhrx(189993));
                if ((beta + atcdtg.fcrhrx(189989)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return atcdth.fcrhsa(0) != 0;
                }
            }
            return KeyValidationStep03.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third validation link; the same pattern, forwarding to Step04.
    /// </summary>
    internal static class KeyValidationStep03
    {
        internal static bool Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(883);
            if ((decimal)seed < atcdth.fcrhsa(163))
            {
                if (seed % (ulong)atcdth.fcrhsa(47) < (ulong)atcdth.fcrhsa(124))
                {
                    seed ^= (ulong)atcdth.fcrhsa(884);
                }
                var pi = (seed % (ulong)atcdth.fcrhsa(885)).ToString(atcdtg.fcrhrx(190059));
                if ((pi + atcdtg.fcrhrx(190045)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return atcdth.fcrhsa(0) != 0;
                }
            }
            return KeyValidationStep04.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Last validation link, whose pass-through leaves the step classes for atcdiw.yswmpy.
    /// </summary>
    internal static class KeyValidationStep04
    {
        internal static bool Run(ulong seed, string licenseKey, atcdex product)
        {
            seed %= (ulong)atcdth.fcrhsa(886);
            if ((decimal)seed < atcdth.fcrhsa(167))
            {
                if (seed % (ulong)atcdth.fcrhsa(260) < (ulong)atcdth.fcrhsa(237))
                {
                    seed ^= (ulong)atcdth.fcrhsa(887);
                }
                var alpha = (seed % (ulong)atcdth.fcrhsa(888)).ToString(atcdtg.fcrhrx(190112));
                if ((alpha + atcdtg.fcrhrx(190107)).ToArray().Count() < atcdth.fcrhsa(4))
                {
                    return atcdth.fcrhsa(0) != 0;
                }
            }
            // The final decision is made by atcdiw.yswmpy from the evolved seed, the key and the
            // product. Its bool travels back through all four steps and Validate unchanged.
            return atcdiw.yswmpy(seed, licenseKey, product);
        }
    }
}

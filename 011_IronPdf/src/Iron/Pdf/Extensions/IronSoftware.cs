/*
 * Runs a fixed chain of thirty check steps, each reducing a 64-bit seed with values looked up in
 * NumberTable and StringTable and then either stopping early or passing the seed on to the next
 * step. Every step has the same shape: take the seed modulo a table value, XOR it with a table
 * value when a second remainder is small enough, then test the length of a hash-derived string to
 * decide whether to return. The last step adds the current millisecond, updates a shared static
 * flag, and calls LicenseValidator.Validate only while that flag is false.
 * LicenseCheck.TryValidate starts from a table seed, calls LicenseCheckEntry.Run and turns any
 * exception into a LicensingException for the given product.
 */
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain. Like every later step, it passes licenseKey and product along
    /// unchanged, so only the seed differs from step to step.
    /// </summary>
    internal static class LicenseCheckStep01
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // The modulo bounds the seed below the table modulus, so every comparison after it
            // works within that range. A zero modulus would throw DivideByZeroException here, and
            // the exception would leave Run to its caller.
            seed %= (ulong)(long)NumberTable.Get(720);
            // A seed at or above this bound skips the inner block and goes straight to the next
            // step with only the modulo applied.
            if (seed < (ulong)(long)NumberTable.Get(721))
            {
                // Example of the gate: if the inner modulus were 7 and the limit 2, seeds 0, 1, 7
                // and 8 would be XORed and seed 3 would not.
                if (seed % (ulong)(long)NumberTable.Get(443) < (ulong)(long)NumberTable.Get(9))
                {
                    // The XOR can lift the seed above the modulus just applied, so the next step's
                    // own modulo is what brings it back into a range.
                    seed ^= (ulong)NumberTable.Get(722);
                }

                // The remainder is formatted with a table format string and hashed with
                // string.GetHashCode. On .NET Core that hash is randomized per process, so type
                // can differ between runs for the same seed.
                var type = (seed % (ulong)(long)NumberTable.Get(235)).ToString(StringTable.Get(135064)).GetHashCode();
                // Counts the characters of the hash's decimal text plus a suffix. Text from an int
                // is at most 11 characters (for example -2147483648), so the count is at most 11
                // plus the suffix length.
                if ((type.ToString() + StringTable.Get(135066)).ToArray().Count() < NumberTable.Get(5))
                {
                    // Returning here ends the whole chain, so no later step runs and
                    // LicenseValidator.Validate is not reached on this path.
                    return;
                }
            }

            // The seed passed on is the reduced and possibly XORed value, not the value this step
            // received.
            LicenseCheckStep02.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Second link, with the same control flow as step 01 and different table indices. The seed it
    /// gets is already below step 01's modulus, so this modulo leaves it unchanged whenever its own
    /// modulus is larger.
    /// </summary>
    internal static class LicenseCheckStep02
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(723);
            if (seed < (ulong)(long)NumberTable.Get(724))
            {
                // The inner remainder uses a different modulus from the outer one, so whether the
                // XOR happens depends on a second split of the seed.
                if (seed % (ulong)(long)NumberTable.Get(318) < (ulong)(long)NumberTable.Get(9))
                {
                    seed ^= (ulong)NumberTable.Get(725);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(291)).ToString(StringTable.Get(135059)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135061)).ToArray().Count() < NumberTable.Get(5))
                {
                    // An early return here also leaves steps 03 through 30 unrun.
                    return;
                }
            }

            LicenseCheckStep03.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third link. It differs from the others only in which table entries bound, split, XOR and
    /// format the seed.
    /// </summary>
    internal static class LicenseCheckStep03
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(726);
            if (seed < (ulong)(long)NumberTable.Get(727))
            {
                // The XOR limit here comes from entry 39 rather than the entry 9 used by the first
                // two steps.
                if (seed % (ulong)(long)NumberTable.Get(728) < (ulong)(long)NumberTable.Get(39))
                {
                    seed ^= (ulong)NumberTable.Get(729);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(730)).ToString(StringTable.Get(135082)).GetHashCode();
                // Every step compares this length against the same entry, index 5, while the
                // suffix string differs per step.
                if ((type.ToString() + StringTable.Get(135084)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep04.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep04
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // With seed S and modulus M the seed becomes S mod M. For example, S = 1005 with M =
            // 100 gives 5, and only that remainder is used below and passed on.
            seed %= (ulong)(long)NumberTable.Get(731);
            if (seed < (ulong)(long)NumberTable.Get(732))
            {
                if (seed % (ulong)(long)NumberTable.Get(733) < (ulong)(long)NumberTable.Get(29))
                {
                    seed ^= (ulong)NumberTable.Get(734);
                }

                // Formatting uses a further remainder, not the seed itself, so the seed handed to
                // step 05 is unaffected by this hash.
                var type = (seed % (ulong)(long)NumberTable.Get(241)).ToString(StringTable.Get(135077)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135079)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep05.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifth link. All comparisons are on ulong, so they are unsigned. In an unchecked context, a
    /// negative table value converted through long to ulong acts as a very large bound.
    /// </summary>
    internal static class LicenseCheckStep05
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(735);
            if (seed < (ulong)(long)NumberTable.Get(736))
            {
                if (seed % (ulong)(long)NumberTable.Get(737) < (ulong)(long)NumberTable.Get(9))
                {
                    // The XOR operand is converted straight to ulong, without the intermediate
                    // long conversion the other table values go through.
                    seed ^= (ulong)NumberTable.Get(738);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(530)).ToString(StringTable.Get(135100)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135102)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep06.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixth link, with the same pattern as its neighbours and its XOR operand taken from entry
    /// 284.
    /// </summary>
    internal static class LicenseCheckStep06
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(739);
            if (seed < (ulong)(long)NumberTable.Get(740))
            {
                if (seed % (ulong)(long)NumberTable.Get(741) < (ulong)(long)NumberTable.Get(39))
                {
                    seed ^= (ulong)NumberTable.Get(284);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(394)).ToString(StringTable.Get(135095)).GetHashCode();
                // The length depends on the hash's sign and size. A hash of 0 gives one character
                // and -1 gives two, so small or negative hashes affect whether this returns.
                if ((type.ToString() + StringTable.Get(135113)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep07.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep07
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // Each step applies its own modulus first, so between steps the seed can rise only
            // through an XOR.
            seed %= (ulong)(long)NumberTable.Get(742);
            if (seed < (ulong)(long)NumberTable.Get(743))
            {
                if (seed % (ulong)(long)NumberTable.Get(744) < (ulong)(long)NumberTable.Get(5))
                {
                    seed ^= (ulong)NumberTable.Get(745);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(282)).ToString(StringTable.Get(135118)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135104)).ToArray().Count() < NumberTable.Get(5))
                {
                    // The computed hash is not stored anywhere, so returning or continuing is the
                    // only effect of this test.
                    return;
                }
            }

            LicenseCheckStep08.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep08
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // Eighth link. Its bound is entry 94, so seeds not below it go on to step 09 with only
            // the modulo applied.
            seed %= (ulong)(long)NumberTable.Get(746);
            if (seed < (ulong)(long)NumberTable.Get(94))
            {
                if (seed % (ulong)(long)NumberTable.Get(299) < (ulong)(long)NumberTable.Get(28))
                {
                    seed ^= (ulong)NumberTable.Get(747);
                }

                // ToString with a format string uses the current culture's number formatting, so
                // the formatted text, and therefore its hash, can vary with culture.
                var type = (seed % (ulong)(long)NumberTable.Get(384)).ToString(StringTable.Get(135129)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135131)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep09.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep09
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(748);
            if (seed < (ulong)(long)NumberTable.Get(749))
            {
                // The limit here is entry 2, so the XOR fires only when the inner remainder falls
                // below that entry.
                if (seed % (ulong)(long)NumberTable.Get(750) < (ulong)(long)NumberTable.Get(2))
                {
                    seed ^= (ulong)NumberTable.Get(751);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(752)).ToString(StringTable.Get(135120)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135122)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Control passes on by a direct static call, so a run that never returns early nests
            // up to thirty stack frames.
            LicenseCheckStep10.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Tenth link. Like the others it has no state of its own, and its only outputs are the seed it
    /// forwards and whether it returns early.
    /// </summary>
    internal static class LicenseCheckStep10
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(753);
            if (seed < (ulong)(long)NumberTable.Get(754))
            {
                if (seed % (ulong)(long)NumberTable.Get(755) < (ulong)(long)NumberTable.Get(9))
                {
                    seed ^= (ulong)NumberTable.Get(756);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(435)).ToString(StringTable.Get(135147)).GetHashCode();
                // ToArray copies the string into a new char array just to count it, so the count
                // equals the string's Length.
                if ((type.ToString() + StringTable.Get(135149)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep11.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep11
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(757);
            if (seed < (ulong)(long)NumberTable.Get(758))
            {
                // Uses entry 133 as the inner modulus and entry 5 as the limit, the same entry
                // that sets the length threshold below.
                if (seed % (ulong)(long)NumberTable.Get(133) < (ulong)(long)NumberTable.Get(5))
                {
                    seed ^= (ulong)NumberTable.Get(759);
                }

                // Formats the remainder by entry 760, the same modulus step 28 uses for its
                // formatting.
                var type = (seed % (ulong)(long)NumberTable.Get(760)).ToString(StringTable.Get(135138)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135140)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep12.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep12
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(761);
            if (seed < (ulong)(long)NumberTable.Get(762))
            {
                // Entry 29 is the XOR limit, as in steps 04, 16 and 19.
                if (seed % (ulong)(long)NumberTable.Get(763) < (ulong)(long)NumberTable.Get(29))
                {
                    seed ^= (ulong)NumberTable.Get(764);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(765)).ToString(StringTable.Get(135164)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135166)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // The forwarded seed is below entry 761 unless the XOR raised it.
            LicenseCheckStep13.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep13
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(766);
            if (seed < (ulong)(long)NumberTable.Get(767))
            {
                // Entry 768 is the inner modulus here and again in step 15, so both steps split
                // the seed the same way before applying different limits.
                if (seed % (ulong)(long)NumberTable.Get(768) < (ulong)(long)NumberTable.Get(41))
                {
                    seed ^= (ulong)NumberTable.Get(769);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(770)).ToString(StringTable.Get(135158)).GetHashCode();
                // If StringTable returned null here, concatenation would treat it as empty, and
                // only the hash text would be counted.
                if ((type.ToString() + StringTable.Get(134920)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep14.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep14
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // A zero result from this modulo still passes through: zero is below any positive
            // bound, and it is formatted and hashed like any other value.
            seed %= (ulong)(long)NumberTable.Get(771);
            if (seed < (ulong)(long)NumberTable.Get(772))
            {
                // The limit is entry 4, as in step 15.
                if (seed % (ulong)(long)NumberTable.Get(287) < (ulong)(long)NumberTable.Get(4))
                {
                    seed ^= (ulong)NumberTable.Get(773);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(13)).ToString(StringTable.Get(134913)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134915)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Step 15 is reached only if this step does not return early.
            LicenseCheckStep15.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep15
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(774);
            // Reached only if steps 01 through 14 all continued rather than returning.
            if (seed < (ulong)(long)NumberTable.Get(775))
            {
                // Like step 13 this splits by entry 768, but with entry 4 as the limit the XOR
                // fires for a different set of remainders.
                if (seed % (ulong)(long)NumberTable.Get(768) < (ulong)(long)NumberTable.Get(4))
                {
                    seed ^= (ulong)NumberTable.Get(776);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(266)).ToString(StringTable.Get(134936)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134938)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep16.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep16
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // By this sixteenth link the seed has been reduced by fifteen earlier moduli, each
            // possibly followed by an XOR.
            seed %= (ulong)(long)NumberTable.Get(777);
            if (seed < (ulong)(long)NumberTable.Get(778))
            {
                if (seed % (ulong)(long)NumberTable.Get(779) < (ulong)(long)NumberTable.Get(29))
                {
                    seed ^= (ulong)NumberTable.Get(780);
                }

                // string.GetHashCode gives different values on .NET Framework and .NET Core for
                // the same text, so the early-return decision here depends on the runtime.
                var type = (seed % (ulong)(long)NumberTable.Get(514)).ToString(StringTable.Get(134931)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134933)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            LicenseCheckStep17.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep17
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(781);
            if (seed < (ulong)(long)NumberTable.Get(782))
            {
                // Entry 41 is the limit, as in steps 13, 21, 24 and 29.
                if (seed % (ulong)(long)NumberTable.Get(783) < (ulong)(long)NumberTable.Get(41))
                {
                    seed ^= (ulong)NumberTable.Get(784);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(785)).ToString(StringTable.Get(134954)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134956)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Forwards the seed to step 18 without any other change.
            LicenseCheckStep18.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep18
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(786);
            if (seed < (ulong)(long)NumberTable.Get(787))
            {
                // Entry 5 is the limit here, as in steps 07, 11, 22 and 28.
                if (seed % (ulong)(long)NumberTable.Get(788) < (ulong)(long)NumberTable.Get(5))
                {
                    seed ^= (ulong)NumberTable.Get(789);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(790)).ToString(StringTable.Get(134948)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134950)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Step 19 runs only when this step's length test did not return.
            LicenseCheckStep19.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep19
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(791);
            if (seed < (ulong)(long)NumberTable.Get(792))
            {
                // The inner modulus is entry 7, much smaller in index than this step's other
                // entries, which sit in the 790s.
                if (seed % (ulong)(long)NumberTable.Get(7) < (ulong)(long)NumberTable.Get(29))
                {
                    seed ^= (ulong)NumberTable.Get(793);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(794)).ToString(StringTable.Get(134975)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134961)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Passes the seed on to step 20.
            LicenseCheckStep20.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep20
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(795);
            if (seed < (ulong)(long)NumberTable.Get(796))
            {
                // Entry 38 is the limit, shared with steps 25 and 27.
                if (seed % (ulong)(long)NumberTable.Get(797) < (ulong)(long)NumberTable.Get(38))
                {
                    seed ^= (ulong)NumberTable.Get(798);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(338)).ToString(StringTable.Get(134985)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134987)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Step 21 is reached with a seed below entry 795 unless the XOR raised it.
            LicenseCheckStep21.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep21
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(799);
            if (seed < (ulong)(long)NumberTable.Get(800))
            {
                // The inner modulus is entry 147, which no other step uses.
                if (seed % (ulong)(long)NumberTable.Get(147) < (ulong)(long)NumberTable.Get(41))
                {
                    seed ^= (ulong)NumberTable.Get(801);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(802)).ToString(StringTable.Get(134976)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134978)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 22 with the current seed.
            LicenseCheckStep22.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep22
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(803);
            if (seed < (ulong)(long)NumberTable.Get(804))
            {
                // The inner modulus is entry 283, and the limit is entry 5.
                if (seed % (ulong)(long)NumberTable.Get(283) < (ulong)(long)NumberTable.Get(5))
                {
                    seed ^= (ulong)NumberTable.Get(805);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(427)).ToString(StringTable.Get(135003)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135005)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 23.
            LicenseCheckStep23.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep23
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(806);
            if (seed < (ulong)(long)NumberTable.Get(807))
            {
                // Entry 39 is the limit, as in steps 03 and 06.
                if (seed % (ulong)(long)NumberTable.Get(808) < (ulong)(long)NumberTable.Get(39))
                {
                    seed ^= (ulong)NumberTable.Get(809);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(577)).ToString(StringTable.Get(134994)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134996)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 24.
            LicenseCheckStep24.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep24
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(810);
            if (seed < (ulong)(long)NumberTable.Get(811))
            {
                if (seed % (ulong)(long)NumberTable.Get(812) < (ulong)(long)NumberTable.Get(41))
                {
                    seed ^= (ulong)NumberTable.Get(813);
                }

                // The formatting modulus here is entry 175.
                var type = (seed % (ulong)(long)NumberTable.Get(175)).ToString(StringTable.Get(135020)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135022)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 25.
            LicenseCheckStep25.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep25
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(814);
            if (seed < (ulong)(long)NumberTable.Get(815))
            {
                // The XOR operand is entry 817.
                if (seed % (ulong)(long)NumberTable.Get(816) < (ulong)(long)NumberTable.Get(38))
                {
                    seed ^= (ulong)NumberTable.Get(817);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(476)).ToString(StringTable.Get(135015)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135033)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 26.
            LicenseCheckStep26.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep26
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(818);
            if (seed < (ulong)(long)NumberTable.Get(819))
            {
                // Entry 28 is the limit, as in step 08.
                if (seed % (ulong)(long)NumberTable.Get(464) < (ulong)(long)NumberTable.Get(28))
                {
                    seed ^= (ulong)NumberTable.Get(820);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(821)).ToString(StringTable.Get(135038)).GetHashCode();
                if ((type.ToString() + StringTable.Get(135024)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 27.
            LicenseCheckStep27.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep27
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // The seed here has passed twenty-six earlier reductions. If any of them had returned,
            // this code would not run.
            seed %= (ulong)(long)NumberTable.Get(822);
            if (seed < (ulong)(long)NumberTable.Get(823))
            {
                if (seed % (ulong)(long)NumberTable.Get(824) < (ulong)(long)NumberTable.Get(38))
                {
                    seed ^= (ulong)NumberTable.Get(825);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(326)).ToString(StringTable.Get(134793)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134795)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 28.
            LicenseCheckStep28.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep28
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(826);
            if (seed < (ulong)(long)NumberTable.Get(827))
            {
                if (seed % (ulong)(long)NumberTable.Get(828) < (ulong)(long)NumberTable.Get(5))
                {
                    seed ^= (ulong)NumberTable.Get(829);
                }

                // Reuses entry 760 for formatting, as step 11 does, but with its own format and
                // suffix strings.
                var type = (seed % (ulong)(long)NumberTable.Get(760)).ToString(StringTable.Get(134784)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134786)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Continues to step 29.
            LicenseCheckStep29.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep29
    {
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            seed %= (ulong)(long)NumberTable.Get(830);
            if (seed < (ulong)(long)NumberTable.Get(831))
            {
                // Entry 41 is the limit, the last use of it in the chain.
                if (seed % (ulong)(long)NumberTable.Get(832) < (ulong)(long)NumberTable.Get(41))
                {
                    seed ^= (ulong)NumberTable.Get(833);
                }

                var type = (seed % (ulong)(long)NumberTable.Get(268)).ToString(StringTable.Get(134811)).GetHashCode();
                if ((type.ToString() + StringTable.Get(134813)).ToArray().Count() < NumberTable.Get(5))
                {
                    return;
                }
            }

            // Hands the seed to the final step, which does not follow this modulo-and-hash
            // pattern.
            LicenseCheckStep30.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Final link. It calls no further step, and it is the only place in the chain that can reach
    /// LicenseValidator.Validate.
    /// </summary>
    internal static class LicenseCheckStep30
    {
        /// <summary>
        /// Static, so one value is shared by every call in the process and across threads, with no
        /// locking. It starts false, and the code below assigns it only while it is false, so once
        /// true it stays true.
        /// </summary>
        internal static bool skipValidation;
        internal static void Run(ulong seed, string licenseKey, LicenseProduct product)
        {
            // DateTime.Now.Millisecond is 0 to 999, so one incoming seed can become up to 1000
            // different values depending on when Run is called.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Concatenation treats a null licenseKey as empty, so a null key does not throw here.
            // The key is placed between two table strings after the seed's decimal text.
            string type = seed.ToString() + StringTable.Get(134803) + licenseKey + StringTable.Get(134805);

            if (skipValidation == false)
            {
                // The flag takes the result of comparing the built text with the seed formatted by
                // a table format string. If they differ, it stays false and validation goes ahead.
                skipValidation = (type == (seed.ToString(StringTable.Get(134828))));
            }

            if (skipValidation == true)
            {
                // Returning skips the validator for this call and, because the flag persists, for
                // every later call.
                return;
            }

            // Runs only while the flag is false. Anything Validate throws passes up unchanged to
            // this method's caller.
            LicenseValidator.Validate(licenseKey, product);
        }
    }

    /// <summary>
    /// Entry point that returns the bool from LicenseCheckEntry.Run. It never returns false because
    /// of an exception, since every exception is rethrown as a LicensingException.
    /// </summary>
    internal static class LicenseCheck
    {
        public static bool TryValidate(string licenseKey, LicenseProduct product)
        {
            try
            {
                // The starting seed is a table entry converted directly to ulong.
                ulong type = (ulong)NumberTable.Get(834);
                return LicenseCheckEntry.Run(type, licenseKey, product);
            }
            catch (Exception ex)
            {
                // A null message becomes empty through ?? before Trim, so the constructor always
                // receives a non-null string, together with the product being checked.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
}

/*
 * Thirty chained static steps each take a ulong, reduce it modulo a NumberTable entry and, when
 * the result falls below a second entry, run a small test that may alter the value or end the
 * chain. Control only moves forward: Step1 calls Step2 and so on, and Step30 hands off to Step31,
 * unless some step returns early, which stops every later step. The reduced value is the only
 * thing that changes along the way, while text and context are passed on untouched. Every divisor,
 * bound and mask comes from NumberTable and every format and suffix from StringTable, so behaviour
 * rests entirely on those tables.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link: it receives the caller's value unreduced, so its modulus is the first range the
    /// value is squeezed into.
    /// </summary>
    internal static class Step1
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // This is ulong modulo, so a zero from NumberTable.Get(695) would throw
            // DivideByZeroException. Otherwise the value now lies below that divisor, and Step2
            // receives this reduced value.
            value %= (ulong)NumberTable.Get(695);
            // Only values under this second bound enter the block. Larger ones skip straight to
            // Step2 carrying just the modulo result.
            if (value < (ulong)NumberTable.Get(696))
            {
                // The XOR happens only when the remainder by Get(697) is under Get(5). Step2 then
                // receives the modified value, not the original, so it can leave the Get(695)
                // range until the next modulo.
                if (value % (ulong)NumberTable.Get(697) < (ulong)NumberTable.Get(5)) value ^= (ulong)NumberTable.Get(698);
                // A further remainder is formatted with a StringTable format string and the text
                // is hashed. A format string the runtime rejects throws FormatException. Only the
                // hash's decimal length matters below, and on runtimes that randomize string
                // hashing it can differ between processes.
                var hash = ((value % (ulong)NumberTable.Get(699)).ToString(StringTable.Get(98586))).GetHashCode();
                // Counts the characters of the hash text plus a suffix. For example, a hash of
                // -1234 gives "-1234", five characters, plus the suffix's length. If the total is
                // below Get(5), Run returns and no later step runs.
                if ((hash.ToString() + StringTable.Get(98598)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Reached either when the block was skipped or when the length test passed. text and
            // context go on unchanged.
            Step2.Run(value, text, context);
        }
    }

    /// <summary>
    /// Second link. It only sees values already reduced by Step1 and possibly XORed there.
    /// </summary>
    internal static class Step2
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reducing again matters because Step1's XOR may have pushed the value past Step1's
            // modulus. After this line it is below Get(700).
            value %= (ulong)NumberTable.Get(700);
            if (value < (ulong)NumberTable.Get(701))
            {
                // The gate has the same shape as in Step1, but its divisor is Get(375), an index
                // far below this step's own run of entries.
                if (value % (ulong)NumberTable.Get(375) < (ulong)NumberTable.Get(5)) value ^= (ulong)NumberTable.Get(702);
                var hash = ((value % (ulong)NumberTable.Get(321)).ToString(StringTable.Get(98614))).GetHashCode();
                // An early return here leaves Step3 onward unrun. Because Run returns void, the
                // caller gets no sign of which step stopped.
                if ((hash.ToString() + StringTable.Get(98610)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step3.Run(value, text, context);
        }
    }

    internal static class Step3
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Divisor Get(703) applies to the possibly XORed output of Step2.
            value %= (ulong)NumberTable.Get(703);
            if (value < (ulong)NumberTable.Get(704))
            {
                // Here the XOR gate compares against Get(104) instead of Get(5). Get(5) stays the
                // bound for the length test just below.
                if (value % (ulong)NumberTable.Get(705) < (ulong)NumberTable.Get(104)) value ^= (ulong)NumberTable.Get(706);
                var hash = ((value % (ulong)NumberTable.Get(707)).ToString(StringTable.Get(98618))).GetHashCode();
                // This is the same length test as in every step: the hash digits, any minus sign
                // and the suffix's characters are summed and compared with Get(5).
                if ((hash.ToString() + StringTable.Get(98630)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step4.Run(value, text, context);
        }
    }

    internal static class Step4
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // value is a local copy of the ulong, so this assignment never changes the caller's
            // variable. Each step works only on what it was handed.
            value %= (ulong)NumberTable.Get(708);
            if (value < (ulong)NumberTable.Get(709))
            {
                // The Get(104) bound recurs in Steps 3, 4, 8, 16, 20 and 23.
                if (value % (ulong)NumberTable.Get(710) < (ulong)NumberTable.Get(104)) value ^= (ulong)NumberTable.Get(711);
                var hash = ((value % (ulong)NumberTable.Get(712)).ToString(StringTable.Get(98652))).GetHashCode();
                // Returning here ends the whole chain from Step5 on.
                if ((hash.ToString() + StringTable.Get(98648)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step5.Run(value, text, context);
        }
    }

    internal static class Step5
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reduces below Get(713) whatever Step4 passed, including a value enlarged by its XOR.
            value %= (ulong)NumberTable.Get(713);
            if (value < (ulong)NumberTable.Get(714))
            {
                // The gate bound switches to Get(9). Steps 6, 9 and 14 use the same bound.
                if (value % (ulong)NumberTable.Get(464) < (ulong)NumberTable.Get(9)) value ^= (ulong)NumberTable.Get(715);
                // The inner divisor Get(246) caps the number that gets formatted, which limits the
                // formatted text rather than the hash.
                var hash = ((value % (ulong)NumberTable.Get(246)).ToString(StringTable.Get(98684))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98697)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step6.Run(value, text, context);
        }
    }

    internal static class Step6
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // From here the value is below Get(716) regardless of earlier steps.
            value %= (ulong)NumberTable.Get(716);
            if (value < (ulong)NumberTable.Get(717))
            {
                if (value % (ulong)NumberTable.Get(336) < (ulong)NumberTable.Get(9)) value ^= (ulong)NumberTable.Get(718);
                var hash = ((value % (ulong)NumberTable.Get(308)).ToString(StringTable.Get(98704))).GetHashCode();
                // A return here skips Step7 through Step30 and whatever they would call.
                if ((hash.ToString() + StringTable.Get(98716)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step7.Run(value, text, context);
        }
    }

    internal static class Step7
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(719);
            if (value < (ulong)NumberTable.Get(720))
            {
                // Bound Get(38) is also used by the gates of Step10 and Step27.
                if (value % (ulong)NumberTable.Get(721) < (ulong)NumberTable.Get(38)) value ^= (ulong)NumberTable.Get(722);
                var hash = ((value % (ulong)NumberTable.Get(723)).ToString(StringTable.Get(98738))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98750)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Forwarding happens only on fall-through, so Step8 runs at most once per call of
            // Step7.
            Step8.Run(value, text, context);
        }
    }

    internal static class Step8
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(724);
            if (value < (ulong)NumberTable.Get(725))
            {
                // Gate divisor Get(726) with the Get(104) bound.
                if (value % (ulong)NumberTable.Get(726) < (ulong)NumberTable.Get(104)) value ^= (ulong)NumberTable.Get(727);
                // The inner divisor is Get(252), which is not one of this step's new entries.
                var hash = ((value % (ulong)NumberTable.Get(252)).ToString(StringTable.Get(98745))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98773)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step9.Run(value, text, context);
        }
    }

    internal static class Step9
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reduces by Get(728) before comparing with Get(729).
            value %= (ulong)NumberTable.Get(728);
            if (value < (ulong)NumberTable.Get(729))
            {
                if (value % (ulong)NumberTable.Get(730) < (ulong)NumberTable.Get(9)) value ^= (ulong)NumberTable.Get(731);
                var hash = ((value % (ulong)NumberTable.Get(514)).ToString(StringTable.Get(98778))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98807)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Step10 gets the reduced value, XORed with Get(731) if the gate fired.
            Step10.Run(value, text, context);
        }
    }

    internal static class Step10
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(732);
            if (value < (ulong)NumberTable.Get(733))
            {
                // The XOR mask Get(301) is the only mask in this file not taken from its own
                // step's run of new indices.
                if (value % (ulong)NumberTable.Get(734) < (ulong)NumberTable.Get(38)) value ^= (ulong)NumberTable.Get(301);
                var hash = ((value % (ulong)NumberTable.Get(412)).ToString(StringTable.Get(98814))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98810)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // text and context still come through unchanged.
            Step11.Run(value, text, context);
        }
    }

    internal static class Step11
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reduces by Get(735). Step11's format and suffix entries come from a different
            // StringTable range than its neighbours.
            value %= (ulong)NumberTable.Get(735);
            if (value < (ulong)NumberTable.Get(736))
            {
                if (value % (ulong)NumberTable.Get(737) < (ulong)NumberTable.Get(5)) value ^= (ulong)NumberTable.Get(738);
                var hash = ((value % (ulong)NumberTable.Get(299)).ToString(StringTable.Get(106014))).GetHashCode();
                // The same early exit as elsewhere, with the bound again Get(5).
                if ((hash.ToString() + StringTable.Get(106027)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step12.Run(value, text, context);
        }
    }

    internal static class Step12
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(739);
            // The entry bound here is Get(129), a lower index than this step's own range. It only
            // decides whether the block runs, not whether Step13 is reached on the skip path.
            if (value < (ulong)NumberTable.Get(129))
            {
                // Bound Get(28) is shared with Step30's gate.
                if (value % (ulong)NumberTable.Get(316) < (ulong)NumberTable.Get(28)) value ^= (ulong)NumberTable.Get(740);
                var hash = ((value % (ulong)NumberTable.Get(402)).ToString(StringTable.Get(106034))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(106046)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step13.Run(value, text, context);
        }
    }

    internal static class Step13
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(741);
            if (value < (ulong)NumberTable.Get(742))
            {
                // The gate bound is Get(2), which appears in no other step in this file.
                if (value % (ulong)NumberTable.Get(743) < (ulong)NumberTable.Get(2)) value ^= (ulong)NumberTable.Get(744);
                var hash = ((value % (ulong)NumberTable.Get(745)).ToString(StringTable.Get(99090))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99102)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Fall-through passes the possibly XORed value to Step14.
            Step14.Run(value, text, context);
        }
    }

    internal static class Step14
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reduces by Get(746).
            value %= (ulong)NumberTable.Get(746);
            if (value < (ulong)NumberTable.Get(747))
            {
                if (value % (ulong)NumberTable.Get(748) < (ulong)NumberTable.Get(9)) value ^= (ulong)NumberTable.Get(749);
                var hash = ((value % (ulong)NumberTable.Get(456)).ToString(StringTable.Get(99097))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99118)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Step15 receives the value below Get(746), or that value XORed with Get(749).
            Step15.Run(value, text, context);
        }
    }

    internal static class Step15
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(750);
            if (value < (ulong)NumberTable.Get(751))
            {
                // Divisor Get(146) with bound Get(5), the same bound as the length test.
                if (value % (ulong)NumberTable.Get(146) < (ulong)NumberTable.Get(5)) value ^= (ulong)NumberTable.Get(752);
                var hash = ((value % (ulong)NumberTable.Get(753)).ToString(StringTable.Get(99142))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99138)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step16.Run(value, text, context);
        }
    }

    internal static class Step16
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reduces by Get(754) before the Get(755) comparison.
            value %= (ulong)NumberTable.Get(754);
            if (value < (ulong)NumberTable.Get(755))
            {
                if (value % (ulong)NumberTable.Get(756) < (ulong)NumberTable.Get(104)) value ^= (ulong)NumberTable.Get(757);
                var hash = ((value % (ulong)NumberTable.Get(758)).ToString(StringTable.Get(99170))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99182)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Step17 runs only if this step did not return.
            Step17.Run(value, text, context);
        }
    }

    internal static class Step17
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(759);
            if (value < (ulong)NumberTable.Get(760))
            {
                // Divisor Get(761) is shared with Step19, so both gates split values by the same
                // modulus, though their bounds differ: Get(112) here and Get(4) there.
                if (value % (ulong)NumberTable.Get(761) < (ulong)NumberTable.Get(112)) value ^= (ulong)NumberTable.Get(762);
                var hash = ((value % (ulong)NumberTable.Get(763)).ToString(StringTable.Get(99185))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99215)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step18.Run(value, text, context);
        }
    }

    internal static class Step18
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(764);
            if (value < (ulong)NumberTable.Get(765))
            {
                // Bound Get(4) is shared with Step19.
                if (value % (ulong)NumberTable.Get(304) < (ulong)NumberTable.Get(4)) value ^= (ulong)NumberTable.Get(766);
                // The inner divisor Get(13) is the smallest index used for formatting in this
                // file.
                var hash = ((value % (ulong)NumberTable.Get(13)).ToString(StringTable.Get(99222))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99218)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step19.Run(value, text, context);
        }
    }

    internal static class Step19
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reduces by Get(767) after Step18's possible XOR.
            value %= (ulong)NumberTable.Get(767);
            if (value < (ulong)NumberTable.Get(768))
            {
                if (value % (ulong)NumberTable.Get(761) < (ulong)NumberTable.Get(4)) value ^= (ulong)NumberTable.Get(769);
                var hash = ((value % (ulong)NumberTable.Get(283)).ToString(StringTable.Get(99253))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99249)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Step20 receives the result.
            Step20.Run(value, text, context);
        }
    }

    internal static class Step20
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            // Reduces by Get(770).
            value %= (ulong)NumberTable.Get(770);
            if (value < (ulong)NumberTable.Get(771))
            {
                if (value % (ulong)NumberTable.Get(772) < (ulong)NumberTable.Get(104)) value ^= (ulong)NumberTable.Get(773);
                var hash = ((value % (ulong)NumberTable.Get(498)).ToString(StringTable.Get(99280))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99292)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Fall-through to Step21.
            Step21.Run(value, text, context);
        }
    }

    internal static class Step21
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(774);
            if (value < (ulong)NumberTable.Get(775))
            {
                // Bound Get(112) is also used in Steps 17, 25 and 28.
                if (value % (ulong)NumberTable.Get(776) < (ulong)NumberTable.Get(112)) value ^= (ulong)NumberTable.Get(777);
                var hash = ((value % (ulong)NumberTable.Get(778)).ToString(StringTable.Get(99327))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(99323)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Reached only when the block was skipped or the length test passed.
            Step22.Run(value, text, context);
        }
    }

    internal static class Step22
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(779);
            if (value < (ulong)NumberTable.Get(780))
            {
                // Both the gate and the length test compare against Get(5) here.
                if (value % (ulong)NumberTable.Get(781) < (ulong)NumberTable.Get(5)) value ^= (ulong)NumberTable.Get(782);
                var hash = ((value % (ulong)NumberTable.Get(783)).ToString(StringTable.Get(98330))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98342)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Forwards to Step23.
            Step23.Run(value, text, context);
        }
    }

    internal static class Step23
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(784);
            if (value < (ulong)NumberTable.Get(785))
            {
                // The gate divisor is Get(7) with the Get(104) bound.
                if (value % (ulong)NumberTable.Get(7) < (ulong)NumberTable.Get(104)) value ^= (ulong)NumberTable.Get(786);
                var hash = ((value % (ulong)NumberTable.Get(787)).ToString(StringTable.Get(98361))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98389)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Step24 receives the value below Get(784), or that value XORed with Get(786).
            Step24.Run(value, text, context);
        }
    }

    internal static class Step24
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(788);
            if (value < (ulong)NumberTable.Get(789))
            {
                // Bound Get(37) is shared with Step29.
                if (value % (ulong)NumberTable.Get(790) < (ulong)NumberTable.Get(37)) value ^= (ulong)NumberTable.Get(791);
                var hash = ((value % (ulong)NumberTable.Get(356)).ToString(StringTable.Get(98414))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98410)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Forwards unchanged apart from the modulo and the optional XOR.
            Step25.Run(value, text, context);
        }
    }

    internal static class Step25
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(792);
            if (value < (ulong)NumberTable.Get(793))
            {
                // Divisor Get(161) with the Get(112) bound.
                if (value % (ulong)NumberTable.Get(161) < (ulong)NumberTable.Get(112)) value ^= (ulong)NumberTable.Get(794);
                var hash = ((value % (ulong)NumberTable.Get(795)).ToString(StringTable.Get(98426))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98435)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step26.Run(value, text, context);
        }
    }

    internal static class Step26
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(796);
            if (value < (ulong)NumberTable.Get(797))
            {
                // Divisor Get(300) with the Get(5) bound.
                if (value % (ulong)NumberTable.Get(300) < (ulong)NumberTable.Get(5)) value ^= (ulong)NumberTable.Get(798);
                var hash = ((value % (ulong)NumberTable.Get(448)).ToString(StringTable.Get(98440))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98449)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Forwards to Step27.
            Step27.Run(value, text, context);
        }
    }

    internal static class Step27
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(799);
            if (value < (ulong)NumberTable.Get(800))
            {
                // The third step to use the Get(38) bound, after Step7 and Step10.
                if (value % (ulong)NumberTable.Get(801) < (ulong)NumberTable.Get(38)) value ^= (ulong)NumberTable.Get(802);
                var hash = ((value % (ulong)NumberTable.Get(562)).ToString(StringTable.Get(98456))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98468)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Forwards to Step28.
            Step28.Run(value, text, context);
        }
    }

    internal static class Step28
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(803);
            if (value < (ulong)NumberTable.Get(804))
            {
                // The last use of the Get(112) bound in this file.
                if (value % (ulong)NumberTable.Get(805) < (ulong)NumberTable.Get(112)) value ^= (ulong)NumberTable.Get(806);
                var hash = ((value % (ulong)NumberTable.Get(191)).ToString(StringTable.Get(98485))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98490)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            Step29.Run(value, text, context);
        }
    }

    internal static class Step29
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(807);
            if (value < (ulong)NumberTable.Get(808))
            {
                // Divisor Get(809) with the Get(37) bound, matching Step24's bound.
                if (value % (ulong)NumberTable.Get(809) < (ulong)NumberTable.Get(37)) value ^= (ulong)NumberTable.Get(810);
                var hash = ((value % (ulong)NumberTable.Get(811)).ToString(StringTable.Get(98501))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98497)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // Forwards to Step30.
            Step30.Run(value, text, context);
        }
    }

    internal static class Step30
    {
        internal static void Run(ulong value, string text, ChainContext context)
        {
            value %= (ulong)NumberTable.Get(812);
            if (value < (ulong)NumberTable.Get(813))
            {
                // Uses the Get(28) bound, as in Step12.
                if (value % (ulong)NumberTable.Get(814) < (ulong)NumberTable.Get(28)) value ^= (ulong)NumberTable.Get(815);
                var hash = ((value % (ulong)NumberTable.Get(816)).ToString(StringTable.Get(98513))).GetHashCode();
                if ((hash.ToString() + StringTable.Get(98534)).ToArray().Count() < NumberTable.Get(5)) return;
            }

            // A value that gets past all thirty gates, reduced by Get(812) and possibly XORed with
            // Get(815), is passed to Step31 with text and context still unchanged.
            Step31.Run(value, text, context);
        }
    }
}

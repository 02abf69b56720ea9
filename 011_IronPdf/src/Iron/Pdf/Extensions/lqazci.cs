/*
 * Carries a ulong seed through twenty-nine ChainStep classes, each called from the one before,
 * ending in lqazdl.aoffhb with text and context passed along unchanged. Each step first reduces
 * the seed by its own modulus. When the result is under its threshold, the step may XOR in a
 * value, hashes a formatted form of the seed, and may return early, which ends the whole chain
 * with no further call. The steps hold no fields, so the seed argument is the only value that
 * changes between them. Every Advance returns void, so an early return is invisible to
 * ChainEntry.Start.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ChainStep01
    {
        /// <summary>
        /// Called from ChainEntry.Start. The seed is a value-type parameter, so the changes made
        /// below reach later steps only through the argument passed to ChainStep02.
        /// </summary>
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            // Reduces the seed below the divisor from lqaziq.tejvyw(1069). With an unsigned
            // operand, a divisor of zero would throw DivideByZeroException, and nothing in the
            // chain catches it.
            seed %= (ulong)lqaziq.tejvyw(1069);
            // Only seeds under this threshold face the hash test below. Any other seed goes
            // straight on to ChainStep02 with no chance of an early return.
            if (seed < (ulong)lqaziq.tejvyw(1070))
            {
                // The XOR is applied after the modulo, so it can lift the seed above this step's
                // modulus. The next step's own % bounds it again before that step's threshold
                // comparison.
                if (seed % (ulong)lqaziq.tejvyw(663) < (ulong)lqaziq.tejvyw(37)) seed ^= (ulong)lqaziq.tejvyw(1071);
                // Formats the reduced seed with a format string from lqazip.tejvyt and takes the
                // string's hash code. On .NET Core and later, string hashes are randomized per
                // process, so this value can differ between runs for the same seed.
                int hash = (seed % (ulong)lqaziq.tejvyw(192)).ToString(lqazip.tejvyt(125463)).GetHashCode();
                // ToCharArray().ToArray().Count() is just the character count of the hash text
                // plus the suffix. An int prints as 1 to 11 characters: 0 gives "0" and
                // -2147483648 gives eleven. The outcome therefore rests on that length plus the
                // suffix length, compared against lqaziq.tejvyw(5).
                if ((hash.ToString() + lqazip.tejvyt(125461)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            // Reached when the seed skipped the test or passed it. The possibly XORed seed is what
            // ChainStep02 reduces next.
            ChainStep02.Advance(seed, text, context);
        }
    }

    internal static class ChainStep02
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            // Same shape as ChainStep01, with its own divisor tejvyw(1072), threshold
            // tejvyw(1073), XOR test tejvyw(1074) against tejvyw(9), and XOR value tejvyw(536).
            seed %= (ulong)lqaziq.tejvyw(1072);
            if (seed < (ulong)lqaziq.tejvyw(1073))
            {
                if (seed % (ulong)lqaziq.tejvyw(1074) < (ulong)lqaziq.tejvyw(9)) seed ^= (ulong)lqaziq.tejvyw(536);
                int hash = (seed % (ulong)lqaziq.tejvyw(932)).ToString(lqazip.tejvyt(125485)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125475)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep03.Advance(seed, text, context);
        }
    }

    internal static class ChainStep03
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1075);
            if (seed < (ulong)lqaziq.tejvyw(1076))
            {
                if (seed % (ulong)lqaziq.tejvyw(939) < (ulong)lqaziq.tejvyw(37)) seed ^= (ulong)lqaziq.tejvyw(1077);
                // An early return here leaves steps 4 to 29 and lqazdl.aoffhb uncalled for this
                // Start, and nothing records that it happened.
                int hash = (seed % (ulong)lqaziq.tejvyw(219)).ToString(lqazip.tejvyt(125476)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125498)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep04.Advance(seed, text, context);
        }
    }

    internal static class ChainStep04
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            // The incoming seed is whatever ChainStep03 passed, already below that step's modulus
            // unless its XOR branch ran.
            seed %= (ulong)lqaziq.tejvyw(1078);
            if (seed < (ulong)lqaziq.tejvyw(1079))
            {
                if (seed % (ulong)lqaziq.tejvyw(1080) < (ulong)lqaziq.tejvyw(5)) seed ^= (ulong)lqaziq.tejvyw(1081);
                int hash = (seed % (ulong)lqaziq.tejvyw(615)).ToString(lqazip.tejvyt(125491)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125489)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep05.Advance(seed, text, context);
        }
    }

    internal static class ChainStep05
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1082);
            if (seed < (ulong)lqaziq.tejvyw(1083))
            {
                if (seed % (ulong)lqaziq.tejvyw(1084) < (ulong)lqaziq.tejvyw(28)) seed ^= (ulong)lqaziq.tejvyw(1085);
                // The remainder seed % divisor is what gets formatted, not the seed itself, so two
                // seeds with equal remainders give the same text and hash here.
                int hash = (seed % (ulong)lqaziq.tejvyw(993)).ToString(lqazip.tejvyt(125514)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125512)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep06.Advance(seed, text, context);
        }
    }

    internal static class ChainStep06
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1086);
            if (seed < (ulong)lqaziq.tejvyw(1087))
            {
                if (seed % (ulong)lqaziq.tejvyw(584) < (ulong)lqaziq.tejvyw(37)) seed ^= (ulong)lqaziq.tejvyw(1088);
                // A FormatException from an unsupported format string would propagate out through
                // every earlier Advance frame to the caller of ChainEntry.Start.
                int hash = (seed % (ulong)lqaziq.tejvyw(1089)).ToString(lqazip.tejvyt(125505)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125511)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep07.Advance(seed, text, context);
        }
    }

    internal static class ChainStep07
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1090);
            if (seed < (ulong)lqaziq.tejvyw(1091))
            {
                // When the remainder test fails, the seed is left unchanged, and only the hash
                // check below can stop the chain.
                if (seed % (ulong)lqaziq.tejvyw(225) < (ulong)lqaziq.tejvyw(9)) seed ^= (ulong)lqaziq.tejvyw(1092);
                int hash = (seed % (ulong)lqaziq.tejvyw(99)).ToString(lqazip.tejvyt(125528)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125534)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep08.Advance(seed, text, context);
        }
    }

    internal static class ChainStep08
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1093);
            if (seed < (ulong)lqaziq.tejvyw(1094))
            {
                if (seed % (ulong)lqaziq.tejvyw(336) < (ulong)lqaziq.tejvyw(9)) seed ^= (ulong)lqaziq.tejvyw(1095);
                int hash = (seed % (ulong)lqaziq.tejvyw(463)).ToString(lqazip.tejvyt(125520)).GetHashCode();
                // The suffix from lqazip.tejvyt(125526) is appended only to measure length. The
                // combined text is neither stored nor passed on.
                if ((hash.ToString() + lqazip.tejvyt(125526)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep09.Advance(seed, text, context);
        }
    }

    internal static class ChainStep09
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1096);
            if (seed < (ulong)lqaziq.tejvyw(1097))
            {
                // This XOR test compares the remainder by tejvyw(168) with tejvyw(2), so those two
                // values decide which seeds get XORed.
                if (seed % (ulong)lqaziq.tejvyw(168) < (ulong)lqaziq.tejvyw(2)) seed ^= (ulong)lqaziq.tejvyw(1098);
                int hash = (seed % (ulong)lqaziq.tejvyw(1099)).ToString(lqazip.tejvyt(125544)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125550)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep10.Advance(seed, text, context);
        }
    }

    internal static class ChainStep10
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1100);
            // Unlike the neighbouring steps, the threshold index tejvyw(934) is not the next index
            // after the divisor index tejvyw(1100).
            if (seed < (ulong)lqaziq.tejvyw(934))
            {
                if (seed % (ulong)lqaziq.tejvyw(1101) < (ulong)lqaziq.tejvyw(4)) seed ^= (ulong)lqaziq.tejvyw(1102);
                int hash = (seed % (ulong)lqaziq.tejvyw(1103)).ToString(lqazip.tejvyt(125543)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125541)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep11.Advance(seed, text, context);
        }
    }

    internal static class ChainStep11
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1104);
            if (seed < (ulong)lqaziq.tejvyw(1105))
            {
                if (seed % (ulong)lqaziq.tejvyw(120) < (ulong)lqaziq.tejvyw(37)) seed ^= (ulong)lqaziq.tejvyw(1106);
                // The hash is read only through the length of its decimal text, so its sign
                // matters: a negative value adds one character for the minus sign.
                int hash = (seed % (ulong)lqaziq.tejvyw(261)).ToString(lqazip.tejvyt(125565)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125555)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep12.Advance(seed, text, context);
        }
    }

    internal static class ChainStep12
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1107);
            if (seed < (ulong)lqaziq.tejvyw(1108))
            {
                if (seed % (ulong)lqaziq.tejvyw(1109) < (ulong)lqaziq.tejvyw(28)) seed ^= (ulong)lqaziq.tejvyw(1110);
                // Uses tejvyw(221) as its hash divisor, the same index ChainStep26 uses. Both
                // format remainders by the same divisor, each with its own format string.
                int hash = (seed % (ulong)lqaziq.tejvyw(221)).ToString(lqazip.tejvyt(125556)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125578)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep13.Advance(seed, text, context);
        }
    }

    internal static class ChainStep13
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1111);
            // Threshold index tejvyw(956) again sits outside the running sequence. Seeds at or
            // above it go straight on to ChainStep14.
            if (seed < (ulong)lqaziq.tejvyw(956))
            {
                if (seed % (ulong)lqaziq.tejvyw(355) < (ulong)lqaziq.tejvyw(38)) seed ^= (ulong)lqaziq.tejvyw(1112);
                int hash = (seed % (ulong)lqaziq.tejvyw(1113)).ToString(lqazip.tejvyt(125571)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125569)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep14.Advance(seed, text, context);
        }
    }

    internal static class ChainStep14
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1114);
            if (seed < (ulong)lqaziq.tejvyw(1115))
            {
                if (seed % (ulong)lqaziq.tejvyw(1116) < (ulong)lqaziq.tejvyw(9)) seed ^= (ulong)lqaziq.tejvyw(1117);
                int hash = (seed % (ulong)lqaziq.tejvyw(41)).ToString(lqazip.tejvyt(125594)).GetHashCode();
                // Count runs over the char array, so the check compares UTF-16 code units, not
                // bytes or text elements.
                if ((hash.ToString() + lqazip.tejvyt(125592)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep15.Advance(seed, text, context);
        }
    }

    internal static class ChainStep15
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1118);
            if (seed < (ulong)lqaziq.tejvyw(1119))
            {
                // The XOR tests here and in ChainStep16 both compare against tejvyw(112), each
                // with its own divisor and XOR value.
                if (seed % (ulong)lqaziq.tejvyw(415) < (ulong)lqaziq.tejvyw(112)) seed ^= (ulong)lqaziq.tejvyw(1120);
                int hash = (seed % (ulong)lqaziq.tejvyw(173)).ToString(lqazip.tejvyt(125585)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125591)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep16.Advance(seed, text, context);
        }
    }

    internal static class ChainStep16
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1121);
            // Casting an int to ulong sign-extends in the default unchecked context, so a negative
            // tejvyw result would become a very large divisor or threshold.
            if (seed < (ulong)lqaziq.tejvyw(1122))
            {
                if (seed % (ulong)lqaziq.tejvyw(383) < (ulong)lqaziq.tejvyw(112)) seed ^= (ulong)lqaziq.tejvyw(762);
                int hash = (seed % (ulong)lqaziq.tejvyw(1123)).ToString(lqazip.tejvyt(125608)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125614)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep17.Advance(seed, text, context);
        }
    }

    internal static class ChainStep17
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            // Each step does at most three modulo operations and one hash, so the chain's cost
            // grows linearly with its 29 steps.
            seed %= (ulong)lqaziq.tejvyw(1124);
            if (seed < (ulong)lqaziq.tejvyw(1125))
            {
                if (seed % (ulong)lqaziq.tejvyw(1126) < (ulong)lqaziq.tejvyw(96)) seed ^= (ulong)lqaziq.tejvyw(1127);
                int hash = (seed % (ulong)lqaziq.tejvyw(1040)).ToString(lqazip.tejvyt(125607)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125605)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep18.Advance(seed, text, context);
        }
    }

    internal static class ChainStep18
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1128);
            if (seed < (ulong)lqaziq.tejvyw(1129))
            {
                if (seed % (ulong)lqaziq.tejvyw(1130) < (ulong)lqaziq.tejvyw(4)) seed ^= (ulong)lqaziq.tejvyw(1131);
                // GetHashCode is taken on a fresh string each call, so no hash is cached between
                // calls to ChainEntry.Start.
                int hash = (seed % (ulong)lqaziq.tejvyw(1132)).ToString(lqazip.tejvyt(125630)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125628)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep19.Advance(seed, text, context);
        }
    }

    internal static class ChainStep19
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1133);
            if (seed < (ulong)lqaziq.tejvyw(1134))
            {
                // Compares against tejvyw(51), the same bound ChainStep25 uses in its XOR test.
                if (seed % (ulong)lqaziq.tejvyw(1135) < (ulong)lqaziq.tejvyw(51)) seed ^= (ulong)lqaziq.tejvyw(1136);
                int hash = (seed % (ulong)lqaziq.tejvyw(200)).ToString(lqazip.tejvyt(125620)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125642)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep20.Advance(seed, text, context);
        }
    }

    internal static class ChainStep20
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1137);
            if (seed < (ulong)lqaziq.tejvyw(1138))
            {
                // Uses tejvyw(96) as the XOR bound, as ChainStep17 and ChainStep23 also do.
                if (seed % (ulong)lqaziq.tejvyw(1139) < (ulong)lqaziq.tejvyw(96)) seed ^= (ulong)lqaziq.tejvyw(1140);
                int hash = (seed % (ulong)lqaziq.tejvyw(110)).ToString(lqazip.tejvyt(125635)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125633)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep21.Advance(seed, text, context);
        }
    }

    internal static class ChainStep21
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            // The seed arriving here has already been reduced twenty times, but each step used a
            // different divisor. No bound carries over except the last step's modulus, and the XOR
            // can undo even that.
            seed %= (ulong)lqaziq.tejvyw(1141);
            if (seed < (ulong)lqaziq.tejvyw(1142))
            {
                if (seed % (ulong)lqaziq.tejvyw(1143) < (ulong)lqaziq.tejvyw(4)) seed ^= (ulong)lqaziq.tejvyw(1144);
                int hash = (seed % (ulong)lqaziq.tejvyw(1145)).ToString(lqazip.tejvyt(125658)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125656)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep22.Advance(seed, text, context);
        }
    }

    internal static class ChainStep22
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1146);
            if (seed < (ulong)lqaziq.tejvyw(1147))
            {
                // The bound tejvyw(2) is also used by ChainStep09 and ChainStep28 for their XOR
                // tests.
                if (seed % (ulong)lqaziq.tejvyw(1148) < (ulong)lqaziq.tejvyw(2)) seed ^= (ulong)lqaziq.tejvyw(1149);
                int hash = (seed % (ulong)lqaziq.tejvyw(1150)).ToString(lqazip.tejvyt(125649)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125655)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep23.Advance(seed, text, context);
        }
    }

    internal static class ChainStep23
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1151);
            if (seed < (ulong)lqaziq.tejvyw(1152))
            {
                if (seed % (ulong)lqaziq.tejvyw(1153) < (ulong)lqaziq.tejvyw(96)) seed ^= (ulong)lqaziq.tejvyw(1154);
                // The hash divisor tejvyw(1054) and format tejvyt(125672) are used by no other
                // step.
                int hash = (seed % (ulong)lqaziq.tejvyw(1054)).ToString(lqazip.tejvyt(125672)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125678)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep24.Advance(seed, text, context);
        }
    }

    internal static class ChainStep24
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1155);
            if (seed < (ulong)lqaziq.tejvyw(1156))
            {
                if (seed % (ulong)lqaziq.tejvyw(394) < (ulong)lqaziq.tejvyw(5)) seed ^= (ulong)lqaziq.tejvyw(1157);
                int hash = (seed % (ulong)lqaziq.tejvyw(1158)).ToString(lqazip.tejvyt(125669)).GetHashCode();
                // The suffix index tejvyt(125198) falls below the rising run of suffix indices
                // used by the steps before it, and the later steps continue from that lower range.
                if ((hash.ToString() + lqazip.tejvyt(125198)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep25.Advance(seed, text, context);
        }
    }

    internal static class ChainStep25
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1159);
            if (seed < (ulong)lqaziq.tejvyw(1160))
            {
                // Shares the XOR divisor tejvyw(1161) with ChainStep28, though each step compares
                // the remainder with a different bound and XORs in a different value.
                if (seed % (ulong)lqaziq.tejvyw(1161) < (ulong)lqaziq.tejvyw(51)) seed ^= (ulong)lqaziq.tejvyw(1162);
                int hash = (seed % (ulong)lqaziq.tejvyw(606)).ToString(lqazip.tejvyt(125204)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125224)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep26.Advance(seed, text, context);
        }
    }

    internal static class ChainStep26
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1163);
            if (seed < (ulong)lqaziq.tejvyw(1164))
            {
                // The XOR value index tejvyw(164) is a low index, unlike the sequential indices
                // most steps use for the value they XOR in.
                if (seed % (ulong)lqaziq.tejvyw(1165) < (ulong)lqaziq.tejvyw(104)) seed ^= (ulong)lqaziq.tejvyw(164);
                int hash = (seed % (ulong)lqaziq.tejvyw(221)).ToString(lqazip.tejvyt(125217)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125236)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep27.Advance(seed, text, context);
        }
    }

    internal static class ChainStep27
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1166);
            if (seed < (ulong)lqaziq.tejvyw(1167))
            {
                // The bound tejvyw(38) matches the one ChainStep13 uses, while the divisors
                // tejvyw(397) and tejvyw(355) differ.
                if (seed % (ulong)lqaziq.tejvyw(397) < (ulong)lqaziq.tejvyw(38)) seed ^= (ulong)lqaziq.tejvyw(1168);
                int hash = (seed % (ulong)lqaziq.tejvyw(348)).ToString(lqazip.tejvyt(125251)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125271)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep28.Advance(seed, text, context);
        }
    }

    internal static class ChainStep28
    {
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1169);
            if (seed < (ulong)lqaziq.tejvyw(1170))
            {
                if (seed % (ulong)lqaziq.tejvyw(1161) < (ulong)lqaziq.tejvyw(2)) seed ^= (ulong)lqaziq.tejvyw(1171);
                // Its hash divisor tejvyw(1101) is the same index ChainStep10 uses as its XOR
                // divisor.
                int hash = (seed % (ulong)lqaziq.tejvyw(1101)).ToString(lqazip.tejvyt(125289)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125293)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            ChainStep29.Advance(seed, text, context);
        }
    }

    internal static class ChainStep29
    {
        /// <summary>
        /// Final step: a seed that passes its test, or skips it, is handed to lqazdl.aoffhb
        /// together with text and context.
        /// </summary>
        internal static void Advance(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)lqaziq.tejvyw(1172);
            if (seed < (ulong)lqaziq.tejvyw(1173))
            {
                if (seed % (ulong)lqaziq.tejvyw(1174) < (ulong)lqaziq.tejvyw(37)) seed ^= (ulong)lqaziq.tejvyw(1175);
                int hash = (seed % (ulong)lqaziq.tejvyw(429)).ToString(lqazip.tejvyt(125323)).GetHashCode();
                if ((hash.ToString() + lqazip.tejvyt(125327)).ToCharArray().ToArray().Count() < lqaziq.tejvyw(5)) return;
            }
            // Only this call uses text and context; every earlier step just forwarded them.
            lqazdl.aoffhb(seed, text, context);
        }
    }
}

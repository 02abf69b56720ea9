/*
 * Passes a ulong seed through a strict chain of static steps, RelayStep01 to RelayStep29. Each
 * step reduces the seed by a modulus, and for seeds under a bound it may XOR the seed with a
 * constant and may stop the chain early; otherwise it calls the next step with the possibly
 * changed seed. Every divisor, bound, constant and format string comes from NumberTable.Get or
 * TextTable.Get by integer index, so each step's behaviour is set by those tables rather than by
 * literals here. The text and state arguments are never read by any step; they are handed on
 * exactly as received until RelayStep29 passes them to RelayStep30.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Net.Security;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain, and the entry point for a seed coming from outside these classes.
    /// </summary>
    static class RelayStep01
    {
        /// <summary>
        /// Returns nothing, so the caller cannot tell whether the chain ran to the end or stopped
        /// at some step.
        /// </summary>
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            // Bounds the seed before any test. If NumberTable.Get(1026) were zero, the % would
            // throw DivideByZeroException. In an unchecked context, a negative value cast to ulong
            // becomes a huge divisor that leaves most seeds unchanged.
            seed %= (ulong)NumberTable.Get(1026);
            // Only seeds below this bound can be XORed or end the chain here; any other seed goes
            // straight to RelayStep02 as the plain remainder.
            if (seed < (ulong)NumberTable.Get(1027))
            {
                // The XOR happens before the hash, so both the length test and the seed forwarded
                // to the next step see the flipped value.
                if (seed % (ulong)NumberTable.Get(1028) < (ulong)NumberTable.Get(8)) seed ^= (ulong)NumberTable.Get(484);
                // The remainder is formatted with a format string from TextTable and hashed with
                // string.GetHashCode. That hash is not guaranteed stable across processes or
                // runtimes, so the same seed may stop here in one run and continue in another.
                int hash = (seed % (ulong)NumberTable.Get(884)).ToString(TextTable.Get(126526)).GetHashCode();
                // Only the character count matters. An int renders as 1 to 11 characters: 7 gives
                // "7" (1 character) and -2147483648 gives 11. With a suffix of length s, the total
                // therefore lies between 1+s and 11+s. When it falls below NumberTable.Get(5), the
                // method returns.
                if ((hash.ToString() + TextTable.Get(126466)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep02.Forward(seed, text, state);
        }
    }



    static class RelayStep02
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1029);
            if (seed < (ulong)NumberTable.Get(1030))
            {
                // The XOR test compares a residue against a threshold, so only some residues flip
                // bits. The bound is not rechecked afterwards, so the XORed seed can exceed the
                // bound just tested.
                if (seed % (ulong)NumberTable.Get(891) < (ulong)NumberTable.Get(19)) seed ^= (ulong)NumberTable.Get(1031);
                int hash = (seed % (ulong)NumberTable.Get(205)).ToString(TextTable.Get(126946)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126950)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep03.Forward(seed, text, state);
        }
    }



    static class RelayStep03
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1032);
            if (seed < (ulong)NumberTable.Get(1033))
            {
                // Index 5 is both the residue threshold here and the length threshold below, so
                // one table entry drives two decisions in this step.
                if (seed % (ulong)NumberTable.Get(1034) < (ulong)NumberTable.Get(5)) seed ^= (ulong)NumberTable.Get(1035);
                int hash = (seed % (ulong)NumberTable.Get(564)).ToString(TextTable.Get(126917)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126921)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep04.Forward(seed, text, state);
        }
    }



    static class RelayStep04
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            // The incoming seed may be the XORed output of RelayStep03, which is not bounded; this
            // modulus brings it back into range before the bound test.
            seed %= (ulong)NumberTable.Get(1036);
            if (seed < (ulong)NumberTable.Get(1037))
            {
                if (seed % (ulong)NumberTable.Get(1038) < (ulong)NumberTable.Get(39)) seed ^= (ulong)NumberTable.Get(1039);
                int hash = (seed % (ulong)NumberTable.Get(946)).ToString(TextTable.Get(126888)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126892)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep05.Forward(seed, text, state);
        }
    }



    static class RelayStep05
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1040);
            if (seed < (ulong)NumberTable.Get(1041))
            {
                if (seed % (ulong)NumberTable.Get(532) < (ulong)NumberTable.Get(19)) seed ^= (ulong)NumberTable.Get(1042);
                // If the runtime rejects the table-supplied format, ulong.ToString throws
                // FormatException. That exception escapes Forward, and no later step runs.
                int hash = (seed % (ulong)NumberTable.Get(1043)).ToString(TextTable.Get(126859)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126861)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep06.Forward(seed, text, state);
        }
    }



    static class RelayStep06
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1044);
            if (seed < (ulong)NumberTable.Get(1045))
            {
                if (seed % (ulong)NumberTable.Get(245) < (ulong)NumberTable.Get(8)) seed ^= (ulong)NumberTable.Get(1046);
                // This second remainder is used only for formatting and is not stored; the
                // forwarded seed keeps the value from the modulus and the optional XOR.
                int hash = (seed % (ulong)NumberTable.Get(132)).ToString(TextTable.Get(126870)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126829)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep07.Forward(seed, text, state);
        }
    }



    /// <summary>
    /// Shares the residue threshold index 8 with RelayStep01, RelayStep06 and RelayStep13, so
    /// editing that entry changes when all four steps XOR.
    /// </summary>
    static class RelayStep07
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1047);
            if (seed < (ulong)NumberTable.Get(1048))
            {
                if (seed % (ulong)NumberTable.Get(318) < (ulong)NumberTable.Get(8)) seed ^= (ulong)NumberTable.Get(1049);
                int hash = (seed % (ulong)NumberTable.Get(1050)).ToString(TextTable.Get(126835)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126794)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep08.Forward(seed, text, state);
        }
    }



    static class RelayStep08
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1051);
            if (seed < (ulong)NumberTable.Get(1052))
            {
                // Threshold index 2 is also used by RelayStep21 and RelayStep27. A ulong residue
                // is never below zero, so if that value were zero, none of these XORs would ever
                // happen.
                if (seed % (ulong)NumberTable.Get(156) < (ulong)NumberTable.Get(2)) seed ^= (ulong)NumberTable.Get(1053);
                int hash = (seed % (ulong)NumberTable.Get(1054)).ToString(TextTable.Get(126800)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126759)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep09.Forward(seed, text, state);
        }
    }



    static class RelayStep09
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1055);
            // If the modulus at index 1055 is no greater than this bound, every reduced seed
            // enters the branch; if the bound is zero, no seed does.
            if (seed < (ulong)NumberTable.Get(886))
            {
                if (seed % (ulong)NumberTable.Get(1056) < (ulong)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1057);
                int hash = (seed % (ulong)NumberTable.Get(1058)).ToString(TextTable.Get(126766)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(126725)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep10.Forward(seed, text, state);
        }
    }



    static class RelayStep10
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1059);
            if (seed < (ulong)NumberTable.Get(1060))
            {
                if (seed % (ulong)NumberTable.Get(124) < (ulong)NumberTable.Get(19)) seed ^= (ulong)NumberTable.Get(1061);
                int hash = (seed % (ulong)NumberTable.Get(242)).ToString(TextTable.Get(126733)).GetHashCode();
                // Returning here ends the whole chain, so RelayStep11 onward is not called for
                // this seed.
                if ((hash.ToString() + TextTable.Get(123106)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep11.Forward(seed, text, state);
        }
    }



    static class RelayStep11
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1062);
            if (seed < (ulong)NumberTable.Get(1063))
            {
                if (seed % (ulong)NumberTable.Get(1064) < (ulong)NumberTable.Get(39)) seed ^= (ulong)NumberTable.Get(1065);
                // Hash divisor index 207 also appears in RelayStep25, so both steps format
                // remainders by the same divisor.
                int hash = (seed % (ulong)NumberTable.Get(207)).ToString(TextTable.Get(123115)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123074)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep12.Forward(seed, text, state);
        }
    }



    static class RelayStep12
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1066);
            // The bound index 908 lies outside this step's run of indices 1066 to 1068; changing
            // that entry alters which seeds here can return early.
            if (seed < (ulong)NumberTable.Get(908))
            {
                if (seed % (ulong)NumberTable.Get(337) < (ulong)NumberTable.Get(97)) seed ^= (ulong)NumberTable.Get(1067);
                int hash = (seed % (ulong)NumberTable.Get(1068)).ToString(TextTable.Get(123081)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123103)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep13.Forward(seed, text, state);
        }
    }



    static class RelayStep13
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1069);
            // Worked case with hypothetical values: a modulus of 1000 and a bound of 400 turn an
            // incoming 12345 into 345. That is below 400, so the seed goes on to the XOR and
            // length tests.
            if (seed < (ulong)NumberTable.Get(1070))
            {
                if (seed % (ulong)NumberTable.Get(1071) < (ulong)NumberTable.Get(8)) seed ^= (ulong)NumberTable.Get(1072);
                int hash = (seed % (ulong)NumberTable.Get(151)).ToString(TextTable.Get(123046)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123069)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep14.Forward(seed, text, state);
        }
    }



    static class RelayStep14
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1073);
            if (seed < (ulong)NumberTable.Get(1074))
            {
                // Threshold index 118 is shared with RelayStep15. A threshold at or above the
                // residue divisor makes every residue qualify, so the XOR would then always apply.
                if (seed % (ulong)NumberTable.Get(398) < (ulong)NumberTable.Get(118)) seed ^= (ulong)NumberTable.Get(1075);
                int hash = (seed % (ulong)NumberTable.Get(159)).ToString(TextTable.Get(123012)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123034)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep15.Forward(seed, text, state);
        }
    }



    static class RelayStep15
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1076);
            if (seed < (ulong)NumberTable.Get(1077))
            {
                // The XOR constant comes from index 713, outside this step's own run of indices. A
                // change to that entry also moves the seed handed to RelayStep16.
                if (seed % (ulong)NumberTable.Get(366) < (ulong)NumberTable.Get(118)) seed ^= (ulong)NumberTable.Get(713);
                int hash = (seed % (ulong)NumberTable.Get(1078)).ToString(TextTable.Get(122977)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(122999)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep16.Forward(seed, text, state);
        }
    }



    static class RelayStep16
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            // Re-reducing here removes any growth from RelayStep15's XOR before the bound test.
            seed %= (ulong)NumberTable.Get(1079);
            if (seed < (ulong)NumberTable.Get(1080))
            {
                if (seed % (ulong)NumberTable.Get(1081) < (ulong)NumberTable.Get(10)) seed ^= (ulong)NumberTable.Get(1082);
                int hash = (seed % (ulong)NumberTable.Get(994)).ToString(TextTable.Get(123006)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(122964)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep17.Forward(seed, text, state);
        }
    }



    static class RelayStep17
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1083);
            if (seed < (ulong)NumberTable.Get(1084))
            {
                if (seed % (ulong)NumberTable.Get(1085) < (ulong)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1086);
                int hash = (seed % (ulong)NumberTable.Get(1087)).ToString(TextTable.Get(122971)).GetHashCode();
                // The suffix adds a fixed count, so the test asks whether the hash text is shorter
                // than Get(5) minus the suffix length. A leading minus sign counts as one
                // character.
                if ((hash.ToString() + TextTable.Get(122882)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep18.Forward(seed, text, state);
        }
    }



    static class RelayStep18
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1088);
            if (seed < (ulong)NumberTable.Get(1089))
            {
                if (seed % (ulong)NumberTable.Get(1090) < (ulong)NumberTable.Get(20)) seed ^= (ulong)NumberTable.Get(1091);
                // Hash divisor index 186 is reused by RelayStep29.
                int hash = (seed % (ulong)NumberTable.Get(186)).ToString(TextTable.Get(122890)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(122899)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep19.Forward(seed, text, state);
        }
    }



    static class RelayStep19
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            // If index 1092 held zero, this % would throw DivideByZeroException even though the
            // incoming seed was already reduced upstream.
            seed %= (ulong)NumberTable.Get(1092);
            if (seed < (ulong)NumberTable.Get(1093))
            {
                if (seed % (ulong)NumberTable.Get(1094) < (ulong)NumberTable.Get(10)) seed ^= (ulong)NumberTable.Get(1095);
                int hash = (seed % (ulong)NumberTable.Get(83)).ToString(TextTable.Get(122906)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(122908)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep20.Forward(seed, text, state);
        }
    }



    static class RelayStep20
    {
        /// <summary>
        /// Each step that forwards adds one stack frame. The frames unwind only when the last step
        /// reached returns, so the call depth equals the number of steps run.
        /// </summary>
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1096);
            if (seed < (ulong)NumberTable.Get(1097))
            {
                if (seed % (ulong)NumberTable.Get(1098) < (ulong)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1099);
                int hash = (seed % (ulong)NumberTable.Get(1100)).ToString(TextTable.Get(123299)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123301)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep21.Forward(seed, text, state);
        }
    }



    static class RelayStep21
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1101);
            if (seed < (ulong)NumberTable.Get(1102))
            {
                if (seed % (ulong)NumberTable.Get(1103) < (ulong)NumberTable.Get(2)) seed ^= (ulong)NumberTable.Get(1104);
                int hash = (seed % (ulong)NumberTable.Get(1105)).ToString(TextTable.Get(123295)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123212)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            // The text and state references are passed on exactly as received; no step reads or
            // replaces them.
            RelayStep22.Forward(seed, text, state);
        }
    }



    static class RelayStep22
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1106);
            // A seed at or above this bound skips both the XOR and the early return, so it always
            // reaches RelayStep23 as the plain remainder.
            if (seed < (ulong)NumberTable.Get(1107))
            {
                if (seed % (ulong)NumberTable.Get(1108) < (ulong)NumberTable.Get(10)) seed ^= (ulong)NumberTable.Get(1109);
                int hash = (seed % (ulong)NumberTable.Get(1008)).ToString(TextTable.Get(123145)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123616)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep23.Forward(seed, text, state);
        }
    }



    static class RelayStep23
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1110);
            if (seed < (ulong)NumberTable.Get(1111))
            {
                // Uses threshold index 5 again, as RelayStep03 does. The XOR flips bits of the
                // already reduced seed using the constant at index 1112.
                if (seed % (ulong)NumberTable.Get(377) < (ulong)NumberTable.Get(5)) seed ^= (ulong)NumberTable.Get(1112);
                int hash = (seed % (ulong)NumberTable.Get(1113)).ToString(TextTable.Get(123623)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123601)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep24.Forward(seed, text, state);
        }
    }



    static class RelayStep24
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1114);
            if (seed < (ulong)NumberTable.Get(1115))
            {
                // Index 1116 divides the residue here and in RelayStep27, with different
                // thresholds (indices 20 and 2).
                if (seed % (ulong)NumberTable.Get(1116) < (ulong)NumberTable.Get(20)) seed ^= (ulong)NumberTable.Get(1117);
                int hash = (seed % (ulong)NumberTable.Get(555)).ToString(TextTable.Get(123608)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123610)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep25.Forward(seed, text, state);
        }
    }



    static class RelayStep25
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1118);
            if (seed < (ulong)NumberTable.Get(1119))
            {
                // The XOR constant comes from index 100, and the hash divisor index 207 matches
                // RelayStep11.
                if (seed % (ulong)NumberTable.Get(1120) < (ulong)NumberTable.Get(48)) seed ^= (ulong)NumberTable.Get(100);
                int hash = (seed % (ulong)NumberTable.Get(207)).ToString(TextTable.Get(123553)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123555)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep26.Forward(seed, text, state);
        }
    }



    static class RelayStep26
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1121);
            if (seed < (ulong)NumberTable.Get(1122))
            {
                // Threshold index 97 is shared with RelayStep12.
                if (seed % (ulong)NumberTable.Get(380) < (ulong)NumberTable.Get(97)) seed ^= (ulong)NumberTable.Get(1123);
                int hash = (seed % (ulong)NumberTable.Get(330)).ToString(TextTable.Get(123562)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123564)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep27.Forward(seed, text, state);
        }
    }



    static class RelayStep27
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1124);
            if (seed < (ulong)NumberTable.Get(1125))
            {
                if (seed % (ulong)NumberTable.Get(1116) < (ulong)NumberTable.Get(2)) seed ^= (ulong)NumberTable.Get(1126);
                // Hash divisor index 1056 is the same index RelayStep09 uses as its residue
                // divisor.
                int hash = (seed % (ulong)NumberTable.Get(1056)).ToString(TextTable.Get(123548)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123464)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep28.Forward(seed, text, state);
        }
    }



    static class RelayStep28
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1127);
            if (seed < (ulong)NumberTable.Get(1128))
            {
                if (seed % (ulong)NumberTable.Get(1129) < (ulong)NumberTable.Get(19)) seed ^= (ulong)NumberTable.Get(1130);
                int hash = (seed % (ulong)NumberTable.Get(412)).ToString(TextTable.Get(123471)).GetHashCode();
                // Count() over the char array equals the string's Length, so only digit count,
                // sign and suffix length affect the outcome, not the digits themselves.
                if ((hash.ToString() + TextTable.Get(123473)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            RelayStep29.Forward(seed, text, state);
        }
    }



    static class RelayStep29
    {
        internal static void Forward(ulong seed, string text, RelayState state)
        {
            seed %= (ulong)NumberTable.Get(1131);
            if (seed < (ulong)NumberTable.Get(1132))
            {
                if (seed % (ulong)NumberTable.Get(1133) < (ulong)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1134);
                int hash = (seed % (ulong)NumberTable.Get(186)).ToString(TextTable.Get(123402)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(123902)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            // The seed forwarded to RelayStep30 may still carry this step's XOR, since nothing
            // reduces it again here.
            RelayStep30.Forward(seed, text, state);
        }
    }
}

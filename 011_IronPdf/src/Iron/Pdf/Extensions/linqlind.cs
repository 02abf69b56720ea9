/*
 * Passes a seed through twenty-two chained stages. Each stage reduces the seed by a modulus, may
 * XOR it, and may stop the chain silently. A seed that gets past every stage reaches
 * LicenseCheckStage22, which either returns quietly or calls qfmmvv.vvbquo with the key and
 * context. Unlike the boolean chain, these stages return nothing and catch nothing, so a zero
 * divisor or a rejected format string propagates to the caller. The early exits depend on
 * string.GetHashCode of a formatted remainder. LicenseCheckStage22 keeps a static flag that, once
 * set, skips the final call for the rest of the process.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseCheckStage01
    {
        /// <summary>
        /// licenseKey and context are never read by stages 01 to 21; they are only carried along to
        /// stage 22.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            // Each stage first reduces the seed modulo its own divisor. A zero divisor throws
            // DivideByZeroException, and nothing in this chain catches it.
            seed %= (ulong)(long)(qfmtyq.kpksvl(1100));

            // Here the bound is compared as ulong directly, whereas the boolean chain compares
            // through decimal; both comparisons are exact.
            if (seed < (ulong)(long)(qfmtyq.kpksvl(1101)))
            {
                // The mask is applied only when the remainder by a second divisor falls below a
                // bound. For example, a seed of 25 with divisor 10 and bound 6 gives 5, so the XOR
                // happens.
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1102)) < (ulong)(long)(qfmtyq.kpksvl(9))) seed ^= (ulong)(qfmtyq.kpksvl(1103));

                // string.GetHashCode of the formatted remainder gives an int whose decimal text is
                // 1 to 11 characters long, counting a leading minus sign for negative hashes.
                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1002))).ToString(qfmtyp.kpksvi(105521)).GetHashCode();

                // A bare return ends the whole chain: no later stage runs, qfmmvv.vvbquo is not
                // called, and the caller is not told.
                if ((hashCode.ToString() + (qfmtyp.kpksvi(105534))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            // The seed handed on keeps any XOR applied above, even though this stage did not
            // return.
            LicenseCheckStage02.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage02
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1104));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1105)))
            {
                // The mask test uses the seed as the modulus just above left it, so that reduction
                // decides whether the XOR happens.
                if (seed % (ulong)(long)(qfmtyq.kpksvl(375)) < (ulong)(long)(qfmtyq.kpksvl(4))) seed ^= (ulong)(qfmtyq.kpksvl(1106));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1107))).ToString(qfmtyp.kpksvi(105473)).GetHashCode();

                // On runtimes that randomize string hashing per process, the hash and its digit
                // count can differ between runs, so this exit may be taken in one process and not
                // in another with the same seed.
                if ((hashCode.ToString() + (qfmtyp.kpksvi(105492))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage03.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage03
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1108));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1109)))
            {
                // The same table divisor drives the mask test in stage 06, so changing that table
                // entry moves both tests.
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1110)) < (ulong)(long)(qfmtyq.kpksvl(18))) seed ^= (ulong)(qfmtyq.kpksvl(1111));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(549))).ToString(qfmtyp.kpksvi(105501)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105978))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage04.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage04
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1112));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1113)))
            {
                // An XOR can lift the seed above this stage's bound. Stage 05's modulus brings it
                // back into range before its own test.
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1114)) < (ulong)(long)(qfmtyq.kpksvl(31))) seed ^= (ulong)(qfmtyq.kpksvl(77));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(204))).ToString(qfmtyp.kpksvi(105923)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105945))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage05.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage05
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1115));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1116)))
            {
                // Every stage from 01 to 21 has this shape and differs only in table indices and
                // format strings, so a change to the pattern must be repeated in each class.
                if (seed % (ulong)(long)(qfmtyq.kpksvl(378)) < (ulong)(long)(qfmtyq.kpksvl(66))) seed ^= (ulong)(qfmtyq.kpksvl(1117));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(328))).ToString(qfmtyp.kpksvi(105894)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105919))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage06.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage06
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            // After this line the seed is below the divisor, whatever earlier XORs did to it.
            seed %= (ulong)(long)(qfmtyq.kpksvl(1118));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1119)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1110)) < (ulong)(long)(qfmtyq.kpksvl(2))) seed ^= (ulong)(qfmtyq.kpksvl(1120));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1050))).ToString(qfmtyp.kpksvi(105863)).GetHashCode();

                // The suffix is appended before counting, so the threshold is compared against
                // hash digits plus suffix length, not digits alone.
                if ((hashCode.ToString() + (qfmtyp.kpksvi(105884))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage07.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage07
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1121));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1122)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1123)) < (ulong)(long)(qfmtyq.kpksvl(8))) seed ^= (ulong)(qfmtyq.kpksvl(1124));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(410))).ToString(qfmtyp.kpksvi(105829)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105795))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            // Each stage sees the seed exactly as the previous one left it, so reordering the
            // classes changes every later test.
            LicenseCheckStage08.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage08
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1125));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1126)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1127)) < (ulong)(long)(qfmtyq.kpksvl(5))) seed ^= (ulong)(qfmtyq.kpksvl(1128));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(183))).ToString(qfmtyp.kpksvi(105805)).GetHashCode();

                // Only the character count matters here; the hash value itself is discarded once
                // it has been turned into text.
                if ((hashCode.ToString() + (qfmtyp.kpksvi(105766))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage09.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage09
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1129));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1130)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(17)) < (ulong)(long)(qfmtyq.kpksvl(65))) seed ^= (ulong)(qfmtyq.kpksvl(1131));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1132))).ToString(qfmtyp.kpksvi(105776)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105733))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage10.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage10
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1133));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1134)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1135)) < (ulong)(long)(qfmtyq.kpksvl(66))) seed ^= (ulong)(qfmtyq.kpksvl(1136));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1137))).ToString(qfmtyp.kpksvi(105740)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105749))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage11.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage11
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1138));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(660)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(234)) < (ulong)(long)(qfmtyq.kpksvl(5))) seed ^= (ulong)(qfmtyq.kpksvl(1139));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(517))).ToString(qfmtyp.kpksvi(105197)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105201))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage12.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage12
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1140));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1141)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1142)) < (ulong)(long)(qfmtyq.kpksvl(5))) seed ^= (ulong)(qfmtyq.kpksvl(1143));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(243))).ToString(qfmtyp.kpksvi(105170)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105174))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage13.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage13
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1144));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1145)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1146)) < (ulong)(long)(qfmtyq.kpksvl(4))) seed ^= (ulong)(qfmtyq.kpksvl(1147));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1148))).ToString(qfmtyp.kpksvi(105120)).GetHashCode();

                // int.ToString uses the current culture, so for a negative hash the sign comes
                // from that culture's NumberFormatInfo, which can change the counted length.
                if ((hashCode.ToString() + (qfmtyp.kpksvi(105143))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage14.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage14
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1149));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1150)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1151)) < (ulong)(long)(qfmtyq.kpksvl(9))) seed ^= (ulong)(qfmtyq.kpksvl(1152));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(249))).ToString(qfmtyp.kpksvi(105148)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105093))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage15.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage15
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1153));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1154)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(615)) < (ulong)(long)(qfmtyq.kpksvl(31))) seed ^= (ulong)(qfmtyq.kpksvl(1155));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1156))).ToString(qfmtyp.kpksvi(105100)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105117))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage16.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage16
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1157));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1158)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(72)) < (ulong)(long)(qfmtyq.kpksvl(65))) seed ^= (ulong)(qfmtyq.kpksvl(1159));

                // The remainder is formatted with a table format string before hashing, so the
                // chosen format changes the hash and with it the exit decision.
                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1160))).ToString(qfmtyp.kpksvi(105067)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105028))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage17.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage17
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1161));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1162)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1163)) < (ulong)(long)(qfmtyq.kpksvl(65))) seed ^= (ulong)(qfmtyq.kpksvl(1164));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(917))).ToString(qfmtyp.kpksvi(105047)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105002))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage18.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage18
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1165));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1166)))
            {
                // Stage 18 follows the same rules. Its early exit, like every other in stages 01
                // to 21, leaves isSuppressed untouched.
                if (seed % (ulong)(long)(qfmtyq.kpksvl(1167)) < (ulong)(long)(qfmtyq.kpksvl(5))) seed ^= (ulong)(qfmtyq.kpksvl(1168));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1169))).ToString(qfmtyp.kpksvi(105011)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105016))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage19.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage19
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1170));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1171)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(78)) < (ulong)(long)(qfmtyq.kpksvl(2))) seed ^= (ulong)(qfmtyq.kpksvl(1172));

                // A format string that the ulong formatter rejects throws FormatException here,
                // and it leaves the chain uncaught.
                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(623))).ToString(qfmtyp.kpksvi(104963)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(104982))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage20.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage20
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1173));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1174)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(83)) < (ulong)(long)(qfmtyq.kpksvl(9))) seed ^= (ulong)(qfmtyq.kpksvl(1175));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1176))).ToString(qfmtyp.kpksvi(105455)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105465))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            // Stage 21 is the last stage that can end the chain early. Its output seed goes
            // straight into stage 22's clock-based step.
            LicenseCheckStage21.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage21
    {
        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            seed %= (ulong)(long)(qfmtyq.kpksvl(1177));

            if (seed < (ulong)(long)(qfmtyq.kpksvl(1178)))
            {
                if (seed % (ulong)(long)(qfmtyq.kpksvl(881)) < (ulong)(long)(qfmtyq.kpksvl(9))) seed ^= (ulong)(qfmtyq.kpksvl(1179));

                int hashCode = (seed % (ulong)(long)(qfmtyq.kpksvl(1180))).ToString(qfmtyp.kpksvi(105408)).GetHashCode();

                if ((hashCode.ToString() + (qfmtyp.kpksvi(105412))).ToArray().Count() < qfmtyq.kpksvl(4)) return;
            }

            LicenseCheckStage22.Run(seed, licenseKey, context);
        }
    }

    internal static class LicenseCheckStage22
    {
        /// <summary>
        /// This field is static, so once set it stays true for the process lifetime, since nothing
        /// here resets it, and it is shared by all callers.
        /// </summary>
        internal static bool isSuppressed;

        internal static void Run(ulong seed, string licenseKey, qfmmmr context)
        {
            // This adds the current millisecond (0 to 999), so the comparison below varies with
            // the clock; for example, a seed of 40 at millisecond 250 becomes 290. In an unchecked
            // context a seed near ulong.MaxValue wraps.
            seed += (ulong)(DateTime.Now.Millisecond);

            // The seed is rendered with its default ToString, a null licenseKey contributes
            // nothing, and the two table strings surround the key.
            var composite = seed + (qfmtyp.kpksvi(105423)) + licenseKey + (qfmtyp.kpksvi(105379));

            // The flag only ever moves from false to true. It becomes true when the assembled
            // string equals the seed formatted with the table format string.
            if (!isSuppressed) isSuppressed = (composite == seed.ToString(qfmtyp.kpksvi(105390)));

            // Once the flag is set, every later call returns here without reaching qfmmvv.vvbquo,
            // whatever the key or seed.
            if (isSuppressed) return;

            // This call is reached only when no stage ended the chain and the flag is off. It
            // receives the key and context as the caller passed them, and the seed is not passed
            // on.
            qfmmvv.vvbquo(licenseKey, context);
        }
    }
}

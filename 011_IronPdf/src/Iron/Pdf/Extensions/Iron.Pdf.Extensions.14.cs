/*
 * Runs two chains of static steps over a license key and product value: a check chain of
 * twenty-three steps that ends in LicenseCheckFinal, and a validation chain of five steps that
 * LicenseValidation.IsValid starts. Each step reduces the incoming seed modulo a value from
 * pbwwgu.bsxpkb, may XOR it, and then either returns early or hands the reduced seed to the next
 * step, so the order of the steps fixes the seed that every later step sees. The check chain
 * returns nothing and, unless it returns early or alreadyMatched is set, ends by calling
 * pbwpei.glpgbe. The validation chain returns a bool, either from an early exit or from
 * pbwpdp.ltatpp, and IsValid wraps any exception in a LicensingException.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First step of the check chain. Every step has this same signature, so licenseKey and product
    /// pass through untouched and only the seed changes from step to step.
    /// </summary>
    internal static class LicenseCheckStep01
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            // The result is always below the bsxpkb(1096) value. If that value were zero, % would
            // throw DivideByZeroException, and nothing in the check chain catches it.
            seed = seed % (ulong)pbwwgu.bsxpkb(1096);
            // Only a seed under the bsxpkb(1097) threshold enters the block that can end the chain
            // early. Any other seed goes on to step 02 with just the modulo applied.
            if (seed < (ulong)pbwwgu.bsxpkb(1097))
            {
                // The XOR changes the seed only when its remainder by bsxpkb(1098) falls under
                // bsxpkb(2). The altered value is what every later step receives.
                if (seed % (ulong)pbwwgu.bsxpkb(1098) < (ulong)pbwwgu.bsxpkb(2)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1099);
                // The reduced seed is formatted with the bsxpjy(115394) string and hashed with
                // string.GetHashCode. On .NET Core and later that hash is randomized per process,
                // so the same seed can give different hashes in different runs.
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1100)).ToString(pbwwgt.bsxpjy(115394)).GetHashCode();
                // Only the length matters here. The int hash as text is one to eleven characters
                // (for example, -123 gives four), plus the characters of the bsxpjy(115392)
                // string. When the total is under bsxpkb(5), the chain stops and no later step
                // runs.
                if (((hash.ToString() + pbwwgt.bsxpjy(115392)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            // Step 02 starts from this already reduced value, which is below this step's modulus,
            // not from the caller's seed.
            LicenseCheckStep02.Run(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same pattern as step 01 with its own moduli, bounds and format strings. Changing any of them
    /// alters the seeds that reach steps 03 to 23 and the final marker.
    /// </summary>
    internal static class LicenseCheckStep02
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1101);
            if (seed < (ulong)pbwwgu.bsxpkb(1102))
            {
                // Step 06 uses the same bsxpkb(1103) modulus for its own XOR test, so that one
                // entry affects both steps. Step 15 uses the same bsxpkb(19) bound.
                if (seed % (ulong)pbwwgu.bsxpkb(1103) < (ulong)pbwwgu.bsxpkb(19)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1104);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1105)).ToString(pbwwgt.bsxpjy(115419)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(115417)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep03.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep03
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1106);
            if (seed < (ulong)pbwwgu.bsxpkb(1107))
            {
                // Steps 03, 04, 05, 07, 14 and 17 all gate their XOR on a remainder under
                // bsxpkb(8).
                if (seed % (ulong)pbwwgu.bsxpkb(1108) < (ulong)pbwwgu.bsxpkb(8)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1109);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1110)).ToString(pbwwgt.bsxpjy(115463)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(115504)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep04.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep04
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1111);
            if (seed < (ulong)pbwwgu.bsxpkb(1112))
            {
                if (seed % (ulong)pbwwgu.bsxpkb(1113) < (ulong)pbwwgu.bsxpkb(8)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1114);
                // The hash input here is reduced by bsxpkb(32) before formatting, so the text can
                // only take as many distinct values as that modulus allows.
                var hash = (seed % (ulong)pbwwgu.bsxpkb(32)).ToString(pbwwgt.bsxpjy(115581)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(115588)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep05.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep05
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1115);
            if (seed < (ulong)pbwwgu.bsxpkb(1116))
            {
                // The remainder for this test is taken by bsxpkb(181), which step 15 reuses as the
                // modulus before its format call.
                if (seed % (ulong)pbwwgu.bsxpkb(181) < (ulong)pbwwgu.bsxpkb(8)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1117);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(258)).ToString(pbwwgt.bsxpjy(115615)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(115637)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep06.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep06
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1118);
            if (seed < (ulong)pbwwgu.bsxpkb(1119))
            {
                // Shares the bsxpkb(1103) modulus with step 02, but compares against bsxpkb(4),
                // the same bound that step 10 uses.
                if (seed % (ulong)pbwwgu.bsxpkb(1103) < (ulong)pbwwgu.bsxpkb(4)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1120);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1121)).ToString(pbwwgt.bsxpjy(115661)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(115651)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep07.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep07
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1122);
            if (seed < (ulong)pbwwgu.bsxpkb(1123))
            {
                // The XOR at this step uses bsxpkb(1125). Its effect carries into step 08's modulo
                // and every step after it.
                if (seed % (ulong)pbwwgu.bsxpkb(1124) < (ulong)pbwwgu.bsxpkb(8)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1125);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(716)).ToString(pbwwgt.bsxpjy(115674)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(115672)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep08.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep08
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1126);
            if (seed < (ulong)pbwwgu.bsxpkb(1127))
            {
                // A remainder is always below its modulus. So if the bsxpkb(35) bound is at least
                // the bsxpkb(132) modulus, every seed that enters this block is XORed.
                if (seed % (ulong)pbwwgu.bsxpkb(132) < (ulong)pbwwgu.bsxpkb(35)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1128);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(174)).ToString(pbwwgt.bsxpjy(115667)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(114703)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep09.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep09
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1129);
            if (seed < (ulong)pbwwgu.bsxpkb(1130))
            {
                // bsxpkb(5) serves here both as the XOR bound and, two lines down, as the length
                // bound, so changing that entry affects both tests in every step.
                if (seed % (ulong)pbwwgu.bsxpkb(720) < (ulong)pbwwgu.bsxpkb(5)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1131);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(474)).ToString(pbwwgt.bsxpjy(114786)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(114838)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep10.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep10
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1132);
            if (seed < (ulong)pbwwgu.bsxpkb(1133))
            {
                // Same bsxpkb(4) bound as step 06, measured against the bsxpkb(225) modulus.
                if (seed % (ulong)pbwwgu.bsxpkb(225) < (ulong)pbwwgu.bsxpkb(4)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1134);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1135)).ToString(pbwwgt.bsxpjy(114857)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(114863)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep11.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep11
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1136);
            if (seed < (ulong)pbwwgu.bsxpkb(1137))
            {
                // bsxpkb(95) is also the XOR bound in step 23 and in validation step 02.
                if (seed % (ulong)pbwwgu.bsxpkb(1138) < (ulong)pbwwgu.bsxpkb(95)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1139);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(311)).ToString(pbwwgt.bsxpjy(114855)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(114853)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep12.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep12
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1140);
            if (seed < (ulong)pbwwgu.bsxpkb(1141))
            {
                // The remainder by bsxpkb(131) is compared against bsxpkb(5), the same entry used
                // for the length test.
                if (seed % (ulong)pbwwgu.bsxpkb(131) < (ulong)pbwwgu.bsxpkb(5)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1142);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1143)).ToString(pbwwgt.bsxpjy(114896)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(114900)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep13.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep13
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1144);
            if (seed < (ulong)pbwwgu.bsxpkb(1145))
            {
                // Step 18 uses the same bsxpkb(45) bound with a different modulus, bsxpkb(1166).
                if (seed % (ulong)pbwwgu.bsxpkb(1146) < (ulong)pbwwgu.bsxpkb(45)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1147);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1148)).ToString(pbwwgt.bsxpjy(114927)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(114948)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep14.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep14
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1149);
            // This step's entry threshold is bsxpkb(546) rather than a neighbouring entry. Only
            // seeds below it can reach the early return.
            if (seed < (ulong)pbwwgu.bsxpkb(546))
            {
                if (seed % (ulong)pbwwgu.bsxpkb(726) < (ulong)pbwwgu.bsxpkb(8)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1150);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(767)).ToString(pbwwgt.bsxpjy(114975)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(115001)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep15.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep15
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1151);
            if (seed < (ulong)pbwwgu.bsxpkb(1152))
            {
                // Uses the bsxpkb(19) bound shared with step 02, tested against the bsxpkb(1153)
                // modulus.
                if (seed % (ulong)pbwwgu.bsxpkb(1153) < (ulong)pbwwgu.bsxpkb(19)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1154);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(181)).ToString(pbwwgt.bsxpjy(114992)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118280)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep16.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep16
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1155);
            if (seed < (ulong)pbwwgu.bsxpkb(1156))
            {
                // The bsxpkb(116) bound here is also used by steps 19 and 20.
                if (seed % (ulong)pbwwgu.bsxpkb(358) < (ulong)pbwwgu.bsxpkb(116)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1157);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1158)).ToString(pbwwgt.bsxpjy(118275)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118276)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep17.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep17
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1159);
            if (seed < (ulong)pbwwgu.bsxpkb(1160))
            {
                // XOR with bsxpkb(1162) when the remainder by bsxpkb(1161) is under bsxpkb(8). The
                // result feeds the hash below and step 18.
                if (seed % (ulong)pbwwgu.bsxpkb(1161) < (ulong)pbwwgu.bsxpkb(8)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1162);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1163)).ToString(pbwwgt.bsxpjy(118303)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118301)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep18.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep18
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1164);
            if (seed < (ulong)pbwwgu.bsxpkb(1165))
            {
                // Shares the bsxpkb(45) bound with step 13.
                if (seed % (ulong)pbwwgu.bsxpkb(1166) < (ulong)pbwwgu.bsxpkb(45)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1167);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1168)).ToString(pbwwgt.bsxpjy(118292)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118314)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep19.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep19
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1169);
            if (seed < (ulong)pbwwgu.bsxpkb(1170))
            {
                // Tests the remainder by bsxpkb(92) against bsxpkb(116).
                if (seed % (ulong)pbwwgu.bsxpkb(92) < (ulong)pbwwgu.bsxpkb(116)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1171);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(431)).ToString(pbwwgt.bsxpjy(118317)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118327)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep20.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep20
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1172);
            if (seed < (ulong)pbwwgu.bsxpkb(1173))
            {
                // The modulus here is bsxpkb(1097), the same entry step 01 uses as its entry
                // threshold.
                if (seed % (ulong)pbwwgu.bsxpkb(1097) < (ulong)pbwwgu.bsxpkb(116)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1174);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(199)).ToString(pbwwgt.bsxpjy(118350)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118361)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep21.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep21
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1175);
            if (seed < (ulong)pbwwgu.bsxpkb(1176))
            {
                if (seed % (ulong)pbwwgu.bsxpkb(1177) < (ulong)pbwwgu.bsxpkb(5)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1178);
                // The value is reduced by bsxpkb(11) before formatting, which limits the text that
                // gets hashed to that many distinct inputs.
                var hash = (seed % (ulong)pbwwgu.bsxpkb(11)).ToString(pbwwgt.bsxpjy(118352)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118380)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep22.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep22
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1179);
            if (seed < (ulong)pbwwgu.bsxpkb(1180))
            {
                // Shares the bsxpkb(2) bound with step 01, tested against bsxpkb(28).
                if (seed % (ulong)pbwwgu.bsxpkb(28) < (ulong)pbwwgu.bsxpkb(2)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1181);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(1182)).ToString(pbwwgt.bsxpjy(118375)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118385)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            LicenseCheckStep23.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckStep23
    {
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1183);
            // Only seeds under bsxpkb(100) can end the chain here. Any other seed goes on to
            // LicenseCheckFinal.
            if (seed < (ulong)pbwwgu.bsxpkb(100))
            {
                if (seed % (ulong)pbwwgu.bsxpkb(1184) < (ulong)pbwwgu.bsxpkb(95)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1185);
                var hash = (seed % (ulong)pbwwgu.bsxpkb(283)).ToString(pbwwgt.bsxpjy(118408)).GetHashCode();
                if (((hash.ToString() + pbwwgt.bsxpjy(118402)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return;
            }

            // This step's output seed is the base to which LicenseCheckFinal adds the clock value.
            LicenseCheckFinal.Run(seed, licenseKey, product);
        }
    }

    internal static class LicenseCheckFinal
    {
        /// <summary>
        /// A static flag shared by every call and thread in the process. Run only assigns it while
        /// it is false, so once a match sets it true, every later Run returns before calling
        /// pbwpei.glpgbe.
        /// </summary>
        internal static bool alreadyMatched;
        internal static void Run(ulong seed, string licenseKey, pbwove product)
        {
            // Adds the local clock's current millisecond (0 to 999), so the same incoming seed
            // gives different values on different calls. In the default unchecked context, ulong
            // addition wraps on overflow.
            seed += (ulong)DateTime.Now.Millisecond;
            // Concatenation writes the ulong as decimal text and treats a null licenseKey as
            // empty, so a null key does not throw here.
            string marker = seed + pbwwgt.bsxpjy(118405) + licenseKey + pbwwgt.bsxpjy(118430);

            // The right side formats the same seed with the bsxpjy(118423) format string. A match
            // latches the flag, and the comparison is skipped once it is set.
            if (!alreadyMatched) alreadyMatched = marker == seed.ToString(pbwwgt.bsxpjy(118423));
            if (alreadyMatched) return;

            // Reached only while no match has been recorded. The key and product go on unchanged,
            // and the seed is not passed.
            pbwpei.glpgbe(licenseKey, product);
        }
    }

    internal static class LicenseValidation
    {
        /// <summary>
        /// Starts the validation chain from the bsxpkb(1186) value. The result comes from whichever
        /// step returns first.
        /// </summary>
        public static bool IsValid(string licenseKey, pbwove product)
        {
            try
            {
                var seed = (ulong)pbwwgu.bsxpkb(1186);
                return LicenseValidationStep01.Validate(seed, licenseKey, product);
            }
            catch (Exception e)
            {
                // Any exception from the chain, such as a DivideByZeroException from a zero
                // modulus, becomes a LicensingException for the same product. Only the message
                // text is carried over: a null message becomes empty, and surrounding whitespace
                // is trimmed.
                throw new IronSoftware.Exceptions.LicensingException(product, (e.Message ?? "").Trim());
            }
        }
    }

    internal static class LicenseValidationStep01
    {
        /// <summary>
        /// First validation step. Unlike the check steps, it returns a bool, and the first early
        /// exit decides IsValid's result.
        /// </summary>
        internal static bool Validate(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1187);
            // The seed is cast to decimal for the comparison with bsxpkb(134), so that value is
            // not converted to ulong here.
            if ((decimal)seed < pbwwgu.bsxpkb(134))
            {
                if (seed % (ulong)pbwwgu.bsxpkb(88) < (ulong)pbwwgu.bsxpkb(18)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1188);
                // Unlike the check chain, the formatted text is measured directly instead of being
                // hashed. Its length depends only on the reduced seed and the bsxpjy(118456)
                // format.
                var text = (seed % (ulong)pbwwgu.bsxpkb(1189)).ToString(pbwwgt.bsxpjy(118456));
                // An early exit returns whether bsxpkb(1) is nonzero, a value that does not depend
                // on the key. The later steps and pbwpdp.ltatpp are then skipped.
                if ((string.Concat(text, pbwwgt.bsxpjy(118462)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
            }

            return LicenseValidationStep02.Validate(seed, licenseKey, product);
        }
    }

    internal static class LicenseValidationStep02
    {
        internal static bool Validate(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1190);
            if ((decimal)seed < pbwwgu.bsxpkb(38))
            {
                // Shares the bsxpkb(95) bound with check steps 11 and 23, tested against the
                // bsxpkb(160) modulus.
                if (seed % (ulong)pbwwgu.bsxpkb(160) < (ulong)pbwwgu.bsxpkb(95)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1191);
                var text = (seed % (ulong)pbwwgu.bsxpkb(1192)).ToString(pbwwgt.bsxpjy(118477));
                if ((string.Concat(text, pbwwgt.bsxpjy(118480)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
            }

            return LicenseValidationStep03.Validate(seed, licenseKey, product);
        }
    }

    internal static class LicenseValidationStep03
    {
        internal static bool Validate(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1193);
            if ((decimal)seed < pbwwgu.bsxpkb(139))
            {
                // If the bsxpkb(167) bound is at least the bsxpkb(63) modulus, every seed entering
                // this block is XORed with bsxpkb(1194).
                if (seed % (ulong)pbwwgu.bsxpkb(63) < (ulong)pbwwgu.bsxpkb(167)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1194);
                var text = (seed % (ulong)pbwwgu.bsxpkb(1195)).ToString(pbwwgt.bsxpjy(118578));
                if ((string.Concat(text, pbwwgt.bsxpjy(118622)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
            }

            return LicenseValidationStep04.Validate(seed, licenseKey, product);
        }
    }

    internal static class LicenseValidationStep04
    {
        internal static bool Validate(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1196);
            if ((decimal)seed < pbwwgu.bsxpkb(46))
            {
                // Tests the remainder by bsxpkb(17) against bsxpkb(281) before the XOR with
                // bsxpkb(1197).
                if (seed % (ulong)pbwwgu.bsxpkb(17) < (ulong)pbwwgu.bsxpkb(281)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1197);
                var text = (seed % (ulong)pbwwgu.bsxpkb(1198)).ToString(pbwwgt.bsxpjy(118637));
                if ((string.Concat(text, pbwwgt.bsxpjy(118666)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
            }

            return LicenseValidationStep05.Validate(seed, licenseKey, product);
        }
    }

    internal static class LicenseValidationStep05
    {
        internal static bool Validate(ulong seed, string licenseKey, pbwove product)
        {
            seed = seed % (ulong)pbwwgu.bsxpkb(1199);
            if ((decimal)seed < pbwwgu.bsxpkb(110))
            {
                // Tests the remainder by bsxpkb(40) against bsxpkb(112). The seed after this step
                // is what pbwpdp.ltatpp receives.
                if (seed % (ulong)pbwwgu.bsxpkb(40) < (ulong)pbwwgu.bsxpkb(112)) seed = seed ^ (ulong)pbwwgu.bsxpkb(1200);
                var text = (seed % (ulong)pbwwgu.bsxpkb(1201)).ToString(pbwwgt.bsxpjy(118681));
                if ((string.Concat(text, pbwwgt.bsxpjy(118695)).ToArray()).Count() < pbwwgu.bsxpkb(5)) return pbwwgu.bsxpkb(1) != 0;
            }

            // With no early exit in any of the five steps, the result is whatever pbwpdp.ltatpp
            // returns for the reduced seed, the key and the product. Its exceptions are wrapped by
            // IsValid as well.
            return pbwpdp.ltatpp(seed, licenseKey, product);
        }
    }
}

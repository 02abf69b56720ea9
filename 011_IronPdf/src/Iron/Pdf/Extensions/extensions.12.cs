/*
 * Passes a license key and product value through two fixed chains of static steps. Apply chain:
 * LicenseApplyStep01 through LicenseApplyStep22 each receive a UInt64 seed by value, reduce it,
 * maybe alter it, and then either return quietly or call the next step with the changed seed. Only
 * the last Apply step hands the key and product to mgvkgh.jlybfp. Validate chain:
 * LicenseValidator.IsValid starts it with a fixed seed, and LicenseValidateStep1 through
 * LicenseValidateStep7 follow the same pattern, ending in mgvkfq.pbfuxm. The only state shared
 * between calls is the static skipApply flag in LicenseApplyStep22.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the Apply chain. Its callers are outside this document; the seed, key and
    /// product it receives go down the chain.
    /// </summary>
    internal static class LicenseApplyStep01
    {

        /// <summary>
        /// Returns nothing and throws nothing of its own. Either the chain stops here silently, or
        /// every later step runs in order. Because seed is a value parameter, each step changes
        /// only its own copy, and the next step sees that copy.
        /// </summary>
        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            // Reduces the seed modulo a value from mgvrit.dtpexl, so the result is always below
            // that divisor. For instance, a divisor of 10 would turn a seed of 37 into 7. A zero
            // divisor would throw DivideByZeroException. No catch exists in the Apply chain, so
            // the exception would go to the caller.
            seed %= (UInt64)mgvrit.dtpexl(1105);
            // Only seeds below this bound enter the block that can end the chain early. Larger
            // seeds go straight on to LicenseApplyStep02.
            if (seed < (UInt64)mgvrit.dtpexl(1106))
            {
                // Conditionally XORs the seed with another value. This happens only when the
                // seed's remainder falls under a threshold. The XORed seed is the value passed
                // down, not the reduced one.
                if (seed % (UInt64)mgvrit.dtpexl(1107) < (UInt64)mgvrit.dtpexl(7)) seed ^= (UInt64)mgvrit.dtpexl(1108);

                // Formats the seed's remainder with a format string from mgvris.dtpexi and takes
                // the string's hash code. On .NET Core and later, string hash codes are randomized
                // per process. The resulting int can therefore differ between runs for the same
                // seed.
                var key = (seed % (UInt64)mgvrit.dtpexl(1109)).ToString(mgvris.dtpexi(111902)).GetHashCode();
                // Builds the int's decimal text, which is 1 to 11 characters long. "-2147483648"
                // is the 11-character case. A fixed suffix is appended, and the total character
                // count is compared with a bound. If the count is under the bound, the method
                // returns and no later step runs.
                if ((key.ToString() + mgvris.dtpexi(111875)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Forwards the possibly XORed seed. The order of the steps matters, because each
            // step's modulo acts on the previous step's output.
            LicenseApplyStep02.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep02
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            // Same pattern as step 01, with its own divisor, bound, threshold and XOR value. The
            // incoming seed is already below step 01's divisor, unless the XOR raised it.
            seed %= (UInt64)mgvrit.dtpexl(1110);
            if (seed < (UInt64)mgvrit.dtpexl(1111))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1112) < (UInt64)mgvrit.dtpexl(7)) seed ^= (UInt64)mgvrit.dtpexl(1113);

                // The hash is again taken of the formatted remainder, so only the length of its
                // text matters to the check below.
                var key = (seed % (UInt64)mgvrit.dtpexl(128)).ToString(mgvris.dtpexi(111930)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(111934)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 03 with this step's seed.
            LicenseApplyStep03.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep03
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            // Reduction for step 03. The early-exit block below has the same shape as the earlier
            // steps.
            seed %= (UInt64)mgvrit.dtpexl(1114);
            if (seed < (UInt64)mgvrit.dtpexl(1115))
            {
                if (seed % (UInt64)mgvrit.dtpexl(179) < (UInt64)mgvrit.dtpexl(7)) seed ^= (UInt64)mgvrit.dtpexl(1116);

                var key = (seed % (UInt64)mgvrit.dtpexl(257)).ToString(mgvris.dtpexi(111911)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(111963)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 04.
            LicenseApplyStep04.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep04
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1117);
            if (seed < (UInt64)mgvrit.dtpexl(1118))
            {
                // This step uses a different threshold constant for the XOR test than most
                // neighbouring steps. Its effect is the same: some seeds are XORed and the rest
                // pass unchanged.
                if (seed % (UInt64)mgvrit.dtpexl(1102) < (UInt64)mgvrit.dtpexl(5)) seed ^= (UInt64)mgvrit.dtpexl(1119);

                var key = (seed % (UInt64)mgvrit.dtpexl(1120)).ToString(mgvris.dtpexi(111940)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(111977)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 05.
            LicenseApplyStep05.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep05
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1121);
            if (seed < (UInt64)mgvrit.dtpexl(1122))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1123) < (UInt64)mgvrit.dtpexl(7)) seed ^= (UInt64)mgvrit.dtpexl(1124);

                var key = (seed % (UInt64)mgvrit.dtpexl(715)).ToString(mgvris.dtpexi(111968)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(111764)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 06.
            LicenseApplyStep06.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep06
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1125);
            if (seed < (UInt64)mgvrit.dtpexl(1126))
            {
                // Both the modulus and the threshold differ here. How many seeds get XORed depends
                // on how the two values from mgvrit.dtpexl compare.
                if (seed % (UInt64)mgvrit.dtpexl(116) < (UInt64)mgvrit.dtpexl(66)) seed ^= (UInt64)mgvrit.dtpexl(1127);

                var key = (seed % (UInt64)mgvrit.dtpexl(172)).ToString(mgvris.dtpexi(111750)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(111748)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 07.
            LicenseApplyStep07.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep07
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1128);
            if (seed < (UInt64)mgvrit.dtpexl(1129))
            {
                if (seed % (UInt64)mgvrit.dtpexl(719) < (UInt64)mgvrit.dtpexl(4)) seed ^= (UInt64)mgvrit.dtpexl(1130);

                var key = (seed % (UInt64)mgvrit.dtpexl(473)).ToString(mgvris.dtpexi(111867)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(111855)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 08.
            LicenseApplyStep08.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep08
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1131);
            if (seed < (UInt64)mgvrit.dtpexl(1132))
            {
                if (seed % (UInt64)mgvrit.dtpexl(223) < (UInt64)mgvrit.dtpexl(5)) seed ^= (UInt64)mgvrit.dtpexl(1133);

                var key = (seed % (UInt64)mgvrit.dtpexl(1134)).ToString(mgvris.dtpexi(111846)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(111630)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 09.
            LicenseApplyStep09.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep09
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1135);
            if (seed < (UInt64)mgvrit.dtpexl(1136))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1137) < (UInt64)mgvrit.dtpexl(67)) seed ^= (UInt64)mgvrit.dtpexl(1138);

                var key = (seed % (UInt64)mgvrit.dtpexl(310)).ToString(mgvris.dtpexi(111673)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(113597)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 10.
            LicenseApplyStep10.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep10
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1139);
            if (seed < (UInt64)mgvrit.dtpexl(1140))
            {
                if (seed % (UInt64)mgvrit.dtpexl(115) < (UInt64)mgvrit.dtpexl(4)) seed ^= (UInt64)mgvrit.dtpexl(1141);

                var key = (seed % (UInt64)mgvrit.dtpexl(1142)).ToString(mgvris.dtpexi(110931)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110935)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 11.
            LicenseApplyStep11.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep11
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1143);
            if (seed < (UInt64)mgvrit.dtpexl(1144))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1145) < (UInt64)mgvrit.dtpexl(31)) seed ^= (UInt64)mgvrit.dtpexl(1146);

                var key = (seed % (UInt64)mgvrit.dtpexl(1147)).ToString(mgvris.dtpexi(110926)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110919)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 12.
            LicenseApplyStep12.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep12
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1148);
            // Unlike most steps, this bound comes from a lower-numbered mgvrit.dtpexl entry, but
            // it plays the same role. Seeds below it may end the chain here.
            if (seed < (UInt64)mgvrit.dtpexl(545))
            {
                if (seed % (UInt64)mgvrit.dtpexl(725) < (UInt64)mgvrit.dtpexl(7)) seed ^= (UInt64)mgvrit.dtpexl(1149);

                var key = (seed % (UInt64)mgvrit.dtpexl(766)).ToString(mgvris.dtpexi(110959)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110947)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 13.
            LicenseApplyStep13.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep13
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1150);
            if (seed < (UInt64)mgvrit.dtpexl(1151))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1152) < (UInt64)mgvrit.dtpexl(18)) seed ^= (UInt64)mgvrit.dtpexl(1153);

                var key = (seed % (UInt64)mgvrit.dtpexl(179)).ToString(mgvris.dtpexi(110722)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110726)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 14.
            LicenseApplyStep14.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep14
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1154);
            if (seed < (UInt64)mgvrit.dtpexl(1155))
            {
                if (seed % (UInt64)mgvrit.dtpexl(357) < (UInt64)mgvrit.dtpexl(90)) seed ^= (UInt64)mgvrit.dtpexl(1156);

                var key = (seed % (UInt64)mgvrit.dtpexl(1157)).ToString(mgvris.dtpexi(110753)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110757)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 15.
            LicenseApplyStep15.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep15
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1158);
            if (seed < (UInt64)mgvrit.dtpexl(1159))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1160) < (UInt64)mgvrit.dtpexl(7)) seed ^= (UInt64)mgvrit.dtpexl(1161);

                var key = (seed % (UInt64)mgvrit.dtpexl(1162)).ToString(mgvris.dtpexi(110788)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110840)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 16.
            LicenseApplyStep16.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep16
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1163);
            if (seed < (UInt64)mgvrit.dtpexl(1164))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1165) < (UInt64)mgvrit.dtpexl(31)) seed ^= (UInt64)mgvrit.dtpexl(1166);

                var key = (seed % (UInt64)mgvrit.dtpexl(1167)).ToString(mgvris.dtpexi(110616)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110620)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 17.
            LicenseApplyStep17.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep17
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1168);
            if (seed < (UInt64)mgvrit.dtpexl(1169))
            {
                if (seed % (UInt64)mgvrit.dtpexl(134) < (UInt64)mgvrit.dtpexl(90)) seed ^= (UInt64)mgvrit.dtpexl(1170);

                var key = (seed % (UInt64)mgvrit.dtpexl(430)).ToString(mgvris.dtpexi(110649)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110653)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 18.
            LicenseApplyStep18.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep18
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1171);
            if (seed < (UInt64)mgvrit.dtpexl(1172))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1096) < (UInt64)mgvrit.dtpexl(90)) seed ^= (UInt64)mgvrit.dtpexl(1173);

                var key = (seed % (UInt64)mgvrit.dtpexl(197)).ToString(mgvris.dtpexi(110685)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110673)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 19.
            LicenseApplyStep19.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep19
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1174);
            if (seed < (UInt64)mgvrit.dtpexl(1175))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1176) < (UInt64)mgvrit.dtpexl(4)) seed ^= (UInt64)mgvrit.dtpexl(1177);

                var key = (seed % (UInt64)mgvrit.dtpexl(11)).ToString(mgvris.dtpexi(110704)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(110692)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 20.
            LicenseApplyStep20.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep20
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1178);
            if (seed < (UInt64)mgvrit.dtpexl(1179))
            {
                if (seed % (UInt64)mgvrit.dtpexl(25) < (UInt64)mgvrit.dtpexl(2)) seed ^= (UInt64)mgvrit.dtpexl(1180);

                var key = (seed % (UInt64)mgvrit.dtpexl(1181)).ToString(mgvris.dtpexi(112541)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(112526)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Continues to step 21.
            LicenseApplyStep21.Apply(seed, licenseKey, product);
        }

    }

    internal static class LicenseApplyStep21
    {

        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1182);
            // Seeds below this bound take the early-exit path. Other seeds go on to the final
            // step, LicenseApplyStep22.
            if (seed < (UInt64)mgvrit.dtpexl(80))
            {
                if (seed % (UInt64)mgvrit.dtpexl(1183) < (UInt64)mgvrit.dtpexl(67)) seed ^= (UInt64)mgvrit.dtpexl(1184);

                var key = (seed % (UInt64)mgvrit.dtpexl(282)).ToString(mgvris.dtpexi(112513)).GetHashCode();
                if ((key.ToString() + mgvris.dtpexi(112517)).ToArray().Count() < mgvrit.dtpexl(4)) return;
            }

            // Hands over to the step that actually calls mgvkgh.jlybfp.
            LicenseApplyStep22.Apply(seed, licenseKey, product);
        }

    }

    /// <summary>
    /// Last Apply step. It drops the modulo pattern and decides by comparing strings.
    /// </summary>
    internal static class LicenseApplyStep22
    {
        /// <summary>
        /// Static, so it is shared by every call in the process. Once set to true, nothing in this
        /// code resets it.
        /// </summary>
        internal static bool skipApply = false;

        /// <summary>
        /// This is the only place in the Apply chain that passes licenseKey and product on to other
        /// code.
        /// </summary>
        internal static void Apply(UInt64 seed, string licenseKey, mgvjxd product)
        {
            // Adds the current millisecond, 0 to 999, so the seed used below differs between calls
            // even with equal input. Unsigned addition wraps silently near UInt64.MaxValue unless
            // the code runs in a checked context.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // Builds the plain seed digits, then a fixed string, the license key, and another
            // fixed string. A null licenseKey adds nothing in C# string concatenation.
            var key = seed.ToString() + mgvris.dtpexi(112572) + licenseKey + mgvris.dtpexi(112552);
            // Sets the flag only when the concatenation equals the seed formatted with another
            // string from mgvris.dtpexi. The flag is checked first, so an existing true value is
            // never overwritten with false.
            if (!skipApply) skipApply = (key == seed.ToString(mgvris.dtpexi(112600)));
            // While the flag is true, this call and every later call in the process return here,
            // without applying the key.
            if (skipApply) return;

            // Reached only when the flag is false after the comparison above.
            mgvkgh.jlybfp(licenseKey, product);
        }

    }

    /// <summary>
    /// Entry point of the Validate chain. It gives the chain its starting seed and turns any
    /// failure into a licensing exception.
    /// </summary>
    internal static class LicenseValidator
    {
        /// <summary>
        /// Returns whatever bool the chain produces. That is either an early-exit value from a step
        /// or the result of mgvkfq.pbfuxm.
        /// </summary>
        public static bool IsValid(string licenseKey, mgvjxd product)
        {
            try
            {
                // The starting seed is fixed, not derived from the key. The early-exit paths taken
                // in the steps are therefore the same on every call.
                UInt64 seed = (UInt64)mgvrit.dtpexl(1185);
                return LicenseValidateStep1.Validate(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Wraps any exception from the chain, including a DivideByZeroException from a
                // modulo, in a LicensingException for the product. A null Message becomes an empty
                // string before trimming, so Trim never runs on null.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }

    }

    /// <summary>
    /// First Validate step. It mirrors the Apply steps but returns a bool instead of stopping
    /// silently.
    /// </summary>
    internal static class LicenseValidateStep1
    {

        /// <summary>
        /// The seed is a value parameter, as in the Apply chain. Each step passes its own reduced
        /// and possibly XORed copy on.
        /// </summary>
        internal static bool Validate(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1186);
            // The UInt64 seed is compared with a decimal. C# converts the seed to decimal
            // implicitly, and that conversion is exact for every UInt64.
            if (seed < (decimal)mgvrit.dtpexl(121))
            {
                if (seed % (UInt64)mgvrit.dtpexl(69) < (UInt64)mgvrit.dtpexl(8)) seed ^= (UInt64)mgvrit.dtpexl(1187);

                // Unlike the Apply steps, no hash is taken here. The length of the formatted
                // remainder itself decides the exit below.
                var key = (seed % (UInt64)mgvrit.dtpexl(1188)).ToString(mgvris.dtpexi(112604));
                // On early exit, the step returns whether the value from mgvrit.dtpexl is
                // non-zero. The remaining Validate steps are not run.
                if ((key + mgvris.dtpexi(112597)).ToArray().Count() < mgvrit.dtpexl(4)) return mgvrit.dtpexl(1) != 0;
            }

            // Otherwise the result of every later step passes back through here unchanged.
            return LicenseValidateStep2.Validate(seed, licenseKey, product);
        }

    }

    internal static class LicenseValidateStep2
    {

        internal static bool Validate(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1189);
            // Same test as step 1, with its own bound. The seed is already reduced by step 1 and
            // by this step's modulo.
            if (seed < (decimal)mgvrit.dtpexl(104))
            {
                if (seed % (UInt64)mgvrit.dtpexl(158) < (UInt64)mgvrit.dtpexl(67)) seed ^= (UInt64)mgvrit.dtpexl(1190);

                var key = (seed % (UInt64)mgvrit.dtpexl(1191)).ToString(mgvris.dtpexi(112632));
                if ((key + mgvris.dtpexi(112636)).ToArray().Count() < mgvrit.dtpexl(4)) return mgvrit.dtpexl(1) != 0;
            }

            // Continues to step 3.
            return LicenseValidateStep3.Validate(seed, licenseKey, product);
        }

    }

    internal static class LicenseValidateStep3
    {

        internal static bool Validate(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1192);
            if (seed < (decimal)mgvrit.dtpexl(130))
            {
                // The XOR condition uses this step's modulus and threshold. The comparison is done
                // on UInt64 values, not decimal.
                if (seed % (UInt64)mgvrit.dtpexl(48) < (UInt64)mgvrit.dtpexl(165)) seed ^= (UInt64)mgvrit.dtpexl(1193);

                var key = (seed % (UInt64)mgvrit.dtpexl(1194)).ToString(mgvris.dtpexi(112408));
                if ((key + mgvris.dtpexi(112401)).ToArray().Count() < mgvrit.dtpexl(4)) return mgvrit.dtpexl(1) != 0;
            }

            // Continues to step 4.
            return LicenseValidateStep4.Validate(seed, licenseKey, product);
        }

    }

    internal static class LicenseValidateStep4
    {

        internal static bool Validate(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1195);
            if (seed < (decimal)mgvrit.dtpexl(117))
            {
                if (seed % (UInt64)mgvrit.dtpexl(17) < (UInt64)mgvrit.dtpexl(280)) seed ^= (UInt64)mgvrit.dtpexl(1196);

                var key = (seed % (UInt64)mgvrit.dtpexl(1197)).ToString(mgvris.dtpexi(112442));
                if ((key + mgvris.dtpexi(112433)).ToArray().Count() < mgvrit.dtpexl(4)) return mgvrit.dtpexl(1) != 0;
            }

            // Continues to step 5.
            return LicenseValidateStep5.Validate(seed, licenseKey, product);
        }

    }

    internal static class LicenseValidateStep5
    {

        internal static bool Validate(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1198);
            if (seed < (decimal)mgvrit.dtpexl(94))
            {
                if (seed % (UInt64)mgvrit.dtpexl(27) < (UInt64)mgvrit.dtpexl(113)) seed ^= (UInt64)mgvrit.dtpexl(1199);

                var key = (seed % (UInt64)mgvrit.dtpexl(1200)).ToString(mgvris.dtpexi(112479));
                if ((key + mgvris.dtpexi(112467)).ToArray().Count() < mgvrit.dtpexl(4)) return mgvrit.dtpexl(1) != 0;
            }

            // Continues to step 6.
            return LicenseValidateStep6.Validate(seed, licenseKey, product);
        }

    }

    internal static class LicenseValidateStep6
    {

        internal static bool Validate(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1201);
            if (seed < (decimal)mgvrit.dtpexl(154))
            {
                if (seed % (UInt64)mgvrit.dtpexl(240) < (UInt64)mgvrit.dtpexl(130)) seed ^= (UInt64)mgvrit.dtpexl(1202);

                var key = (seed % (UInt64)mgvrit.dtpexl(1203)).ToString(mgvris.dtpexi(112511));
                if ((key + mgvris.dtpexi(112500)).ToArray().Count() < mgvrit.dtpexl(4)) return mgvrit.dtpexl(1) != 0;
            }

            // Continues to step 7.
            return LicenseValidateStep7.Validate(seed, licenseKey, product);
        }

    }

    internal static class LicenseValidateStep7
    {

        internal static bool Validate(UInt64 seed, string licenseKey, mgvjxd product)
        {
            seed %= (UInt64)mgvrit.dtpexl(1204);
            // Last early-exit bound in the Validate chain. Seeds below it may return the constant
            // result instead of reaching mgvkfq.pbfuxm.
            if (seed < (decimal)mgvrit.dtpexl(61))
            {
                if (seed % (UInt64)mgvrit.dtpexl(378) < (UInt64)mgvrit.dtpexl(148)) seed ^= (UInt64)mgvrit.dtpexl(1205);

                var key = (seed % (UInt64)mgvrit.dtpexl(1206)).ToString(mgvris.dtpexi(112485));
                if ((key + mgvris.dtpexi(112281)).ToArray().Count() < mgvrit.dtpexl(4)) return mgvrit.dtpexl(1) != 0;
            }

            // Final hand-off. The seed as changed by all seven steps, together with the original
            // key and product, goes to mgvkfq.pbfuxm, and its bool becomes the result of IsValid.
            return mgvkfq.pbfuxm(seed, licenseKey, product);
        }

    }
}

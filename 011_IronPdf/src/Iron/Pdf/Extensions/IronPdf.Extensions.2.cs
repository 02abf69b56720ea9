/*
 * Runs two chains of static steps that each pass a ulong seed, the license key and a
 * LicenseContext to the next step. Each step reduces the seed by a modulus taken from NumberTable,
 * may xor it with another table value, builds a string from it, and may end the chain early
 * depending on that string's length. The void chain, LicenseCheckStep01 to Step18, ends in
 * LicenseCheck.Apply unless it stops early. The bool chain runs from
 * LicenseValidationEntry.Validate through ten steps to LicenseValidation.Validate, and any
 * exception on that path is rethrown as LicensingException. Which path a call takes depends only
 * on the values NumberTable and TextTable return and, in Step18, on the clock.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Head of the void chain; the caller supplies the starting seed. Each step hands its reduced
    /// seed to the next, so changing one step's modulus or xor value changes the input of every
    /// later step.
    /// </summary>
    static class LicenseCheckStep01
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            // Brings the seed into the range from 0 to the modulus minus one; for example, 1005
            // with a modulus of 1000 becomes 5. A zero modulus throws DivideByZeroException, and
            // nothing in this chain catches it, so it reaches the caller.
            seed %= (ulong)(long)NumberTable.Get(1174);
            // Only seeds below this bound enter the block that can stop the chain; any other seed
            // goes to the next step changed only by the modulus.
            if (seed < (ulong)(long)NumberTable.Get(1175))
            {
                // The xor runs only when this remainder test holds. It can raise the seed above
                // the modulus just applied, and the next step reduces it again.
                if (seed % (ulong)(long)NumberTable.Get(401) < (ulong)(long)NumberTable.Get(38)) seed ^= (ulong)NumberTable.Get(1176);
                // string.GetHashCode is randomized per process on .NET Core, so the same seed can
                // give a different hash, and a different text length, in another run.
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(352)).ToString(TextTable.Get(145376)).GetHashCode();
                // An int's decimal text is 1 to 11 characters long, for example "7" or
                // "-2147483648", plus the appended table text. If the total is below the bound,
                // the method returns, and neither the later steps nor LicenseCheck.Apply run.
                if ((hash.ToString() + TextTable.Get(145388)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            // The key and context pass through unchanged; only the seed is rewritten along the
            // chain.
            LicenseCheckStep02.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Same pattern as Step01 with its own table entries; it forwards to Step03.
    /// </summary>
    static class LicenseCheckStep02
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1177);
            if (seed < (ulong)(long)NumberTable.Get(1178))
            {
                // As in every step, xor is applied after the modulus, so the value handed on need
                // not be below this step's modulus.
                if (seed % (ulong)(long)NumberTable.Get(1169) < (ulong)(long)NumberTable.Get(2)) seed ^= (ulong)NumberTable.Get(1179);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1109)).ToString(TextTable.Get(145407)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145354)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep03.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Third link of the void chain; an early return here also skips Step04 to Step18.
    /// </summary>
    static class LicenseCheckStep03
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1180);
            if (seed < (ulong)(long)NumberTable.Get(1181))
            {
                // A remainder below the threshold triggers the xor. A threshold of zero would
                // never pass, because a ulong remainder cannot be negative.
                if (seed % (ulong)(long)NumberTable.Get(1182) < (ulong)(long)NumberTable.Get(37)) seed ^= (ulong)NumberTable.Get(1183);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(431)).ToString(TextTable.Get(145372)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145320)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep04.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fourth link; it repeats the reduce, optional xor, hash and length test, then calls Step05.
    /// </summary>
    static class LicenseCheckStep04
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1184);
            if (seed < (ulong)(long)NumberTable.Get(1185))
            {
                if (seed % (ulong)(long)NumberTable.Get(1186) < (ulong)(long)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1187);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(203)).ToString(TextTable.Get(145338)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145301)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep05.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fifth link; its xor and hash inputs come from different table entries than the steps around
    /// it.
    /// </summary>
    static class LicenseCheckStep05
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1188);
            if (seed < (ulong)(long)NumberTable.Get(1189))
            {
                if (seed % (ulong)(long)NumberTable.Get(6) < (ulong)(long)NumberTable.Get(28)) seed ^= (ulong)NumberTable.Get(1190);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1191)).ToString(TextTable.Get(145255)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145253)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep06.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Sixth link; it forwards to Step07 when the seed misses the bound or the length test does not
    /// stop it.
    /// </summary>
    static class LicenseCheckStep06
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1192);
            if (seed < (ulong)(long)NumberTable.Get(1193))
            {
                if (seed % (ulong)(long)NumberTable.Get(1194) < (ulong)(long)NumberTable.Get(38)) seed ^= (ulong)NumberTable.Get(1195);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1196)).ToString(TextTable.Get(145262)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145276)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep07.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Seventh link; the bound it compares against reuses table entry 724 rather than a value next
    /// to its modulus.
    /// </summary>
    static class LicenseCheckStep07
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1197);
            if (seed < (ulong)(long)NumberTable.Get(724))
            {
                if (seed % (ulong)(long)NumberTable.Get(256) < (ulong)(long)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1198);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(584)).ToString(TextTable.Get(145243)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145191)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep08.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Eighth link, structurally identical to the others; it calls Step09.
    /// </summary>
    static class LicenseCheckStep08
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1199);
            if (seed < (ulong)(long)NumberTable.Get(453))
            {
                if (seed % (ulong)(long)NumberTable.Get(1200) < (ulong)(long)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1201);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(228)).ToString(TextTable.Get(145194)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145159)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep09.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Ninth link; it uses entry 5 both as the xor threshold and as the length bound.
    /// </summary>
    static class LicenseCheckStep09
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1202);
            if (seed < (ulong)(long)NumberTable.Get(1203))
            {
                if (seed % (ulong)(long)NumberTable.Get(1204) < (ulong)(long)NumberTable.Get(5)) seed ^= (ulong)NumberTable.Get(1205);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1206)).ToString(TextTable.Get(145166)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145173)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep10.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Tenth link; it forwards to Step11.
    /// </summary>
    static class LicenseCheckStep10
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1207);
            if (seed < (ulong)(long)NumberTable.Get(1208))
            {
                if (seed % (ulong)(long)NumberTable.Get(1209) < (ulong)(long)NumberTable.Get(46)) seed ^= (ulong)NumberTable.Get(1210);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(272)).ToString(TextTable.Get(145182)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(145180)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep11.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Eleventh link; its format and suffix strings come from a lower range of TextTable entries
    /// than the earlier steps.
    /// </summary>
    static class LicenseCheckStep11
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1211);
            if (seed < (ulong)(long)NumberTable.Get(1212))
            {
                if (seed % (ulong)(long)NumberTable.Get(680) < (ulong)(long)NumberTable.Get(107)) seed ^= (ulong)NumberTable.Get(1213);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1214)).ToString(TextTable.Get(143604)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(143600)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep12.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Twelfth link; it calls Step13.
    /// </summary>
    static class LicenseCheckStep12
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1215);
            if (seed < (ulong)(long)NumberTable.Get(1216))
            {
                if (seed % (ulong)(long)NumberTable.Get(26) < (ulong)(long)NumberTable.Get(28)) seed ^= (ulong)NumberTable.Get(1217);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1218)).ToString(TextTable.Get(143499)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(143506)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep13.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Thirteenth link; it calls Step14.
    /// </summary>
    static class LicenseCheckStep13
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1219);
            if (seed < (ulong)(long)NumberTable.Get(1220))
            {
                if (seed % (ulong)(long)NumberTable.Get(1221) < (ulong)(long)NumberTable.Get(28)) seed ^= (ulong)NumberTable.Get(1222);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(979)).ToString(TextTable.Get(143466)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(143478)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep14.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fourteenth link; it calls Step15.
    /// </summary>
    static class LicenseCheckStep14
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1223);
            if (seed < (ulong)(long)NumberTable.Get(1224))
            {
                if (seed % (ulong)(long)NumberTable.Get(1225) < (ulong)(long)NumberTable.Get(4)) seed ^= (ulong)NumberTable.Get(1226);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1227)).ToString(TextTable.Get(143480)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(143445)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep15.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fifteenth link; it calls Step16.
    /// </summary>
    static class LicenseCheckStep15
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1228);
            if (seed < (ulong)(long)NumberTable.Get(1229))
            {
                if (seed % (ulong)(long)NumberTable.Get(160) < (ulong)(long)NumberTable.Get(2)) seed ^= (ulong)NumberTable.Get(1230);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(688)).ToString(TextTable.Get(143452)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(143411)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep16.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Sixteenth link; it calls Step17.
    /// </summary>
    static class LicenseCheckStep16
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1231);
            if (seed < (ulong)(long)NumberTable.Get(1232))
            {
                if (seed % (ulong)(long)NumberTable.Get(98) < (ulong)(long)NumberTable.Get(46)) seed ^= (ulong)NumberTable.Get(1233);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1234)).ToString(TextTable.Get(143418)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(143361)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep17.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Last modulus step of the void chain; its output seed is what Step18 adds the clock to.
    /// </summary>
    static class LicenseCheckStep17
    {
        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1235);
            if (seed < (ulong)(long)NumberTable.Get(1236))
            {
                if (seed % (ulong)(long)NumberTable.Get(943) < (ulong)(long)NumberTable.Get(46)) seed ^= (ulong)NumberTable.Get(1237);
                Int32 hash = (seed % (ulong)(long)NumberTable.Get(1238)).ToString(TextTable.Get(143385)).GetHashCode();
                if ((hash.ToString() + TextTable.Get(143845)).ToArray().Count() < NumberTable.Get(5)) return;
            }
            LicenseCheckStep18.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Final void step. Unlike the earlier steps, it applies no modulus; it decides through
    /// skipCheck whether LicenseCheck.Apply runs.
    /// </summary>
    static class LicenseCheckStep18
    {
        /// <summary>
        /// Static and never reset in this class, so once it is true it stays true for the life of
        /// the process, and every later call returns before LicenseCheck.Apply. All threads share
        /// it without locking.
        /// </summary>
        internal static bool skipCheck;

        internal static void Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            // Adds the current millisecond, 0 to 999, so the result varies with the clock. ulong
            // addition wraps on overflow in the default unchecked context.
            seed += (ulong)DateTime.Now.Millisecond;
            // Concatenates the seed's default text, two table strings and the key. A null key
            // contributes an empty string rather than throwing.
            String timeTest = seed + TextTable.Get(143854) + licenseKey + TextTable.Get(143861);
            // The comparison runs only while the flag is false, so one true result latches. It is
            // ordinal equality between the built text and the seed formatted with a table format
            // string.
            if (!skipCheck) skipCheck = timeTest == seed.ToString(TextTable.Get(143820));
            if (skipCheck) return;

            // Reached only while skipCheck is false; the key and context reach LicenseCheck.Apply
            // unchanged.
            LicenseCheck.Apply(licenseKey, context);
        }
    }
    /// <summary>
    /// Entry point of the bool chain. Its return value is either an early step result or the result
    /// of LicenseValidation.Validate.
    /// </summary>
    static class LicenseValidationEntry
    {
        public static bool Validate(string licenseKey, LicenseContext context)
        {
            try
            {
                // The starting seed is a fixed table value rather than caller input. With the same
                // table, each call takes the same path through the steps, except where number
                // formatting depends on the current culture.
                ulong threshold = (ulong)NumberTable.Get(1239);
                // The bool from whichever step ends the chain comes back unchanged.
                return LicenseValidationStep01.Continue(threshold, licenseKey, context);
            }
            catch (Exception ex)
            {
                // Any exception from the chain, including DivideByZeroException from a zero
                // modulus or an exception from LicenseValidation.Validate, becomes a
                // LicensingException with the context and the trimmed message. A null message
                // becomes an empty string.
                throw new LicensingException(context, (ex.Message ?? "").Trim());
            }
        }
    }
    /// <summary>
    /// First bool step. It mirrors the void steps, but it returns a value and formats the seed
    /// without hashing.
    /// </summary>
    static class LicenseValidationStep01
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1240);
            // Converting a ulong to decimal is exact, so this comparison has no rounding at large
            // seeds.
            if ((decimal)seed < NumberTable.Get(134))
            {
                if (seed % (ulong)(long)NumberTable.Get(138) < (ulong)(long)NumberTable.Get(191)) seed ^= (ulong)NumberTable.Get(1241);
                // The reduced value is formatted directly rather than hashed, so the text length
                // depends only on the value, the format string and the culture, not on per-process
                // hash randomization.
                String table = (seed % (ulong)(long)NumberTable.Get(1242)).ToString(TextTable.Get(143818));
                // An early return yields NumberTable.Get(1) != 0 in place of the
                // LicenseValidation.Validate result.
                if ((table + TextTable.Get(143830)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            // Otherwise the reduced, possibly xored seed moves on to Step02.
            return LicenseValidationStep02.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Second bool step; same structure, its own entries; it calls Step03.
    /// </summary>
    static class LicenseValidationStep02
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1243);
            if ((decimal)seed < NumberTable.Get(97))
            {
                if (seed % (ulong)(long)NumberTable.Get(166) < (ulong)(long)NumberTable.Get(290)) seed ^= (ulong)NumberTable.Get(1244);
                String table = (seed % (ulong)(long)NumberTable.Get(1245)).ToString(TextTable.Get(143788));
                if ((table + TextTable.Get(143802)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep03.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Third bool step; an early return here skips the remaining seven steps and the final
    /// validation.
    /// </summary>
    static class LicenseValidationStep03
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1246);
            if ((decimal)seed < NumberTable.Get(180))
            {
                if (seed % (ulong)(long)NumberTable.Get(224) < (ulong)(long)NumberTable.Get(209)) seed ^= (ulong)NumberTable.Get(1247);
                String table = (seed % (ulong)(long)NumberTable.Get(1248)).ToString(TextTable.Get(143765));
                if ((table + TextTable.Get(143772)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep04.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fourth bool step; it forwards to Step05.
    /// </summary>
    static class LicenseValidationStep04
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1249);
            if ((decimal)seed < NumberTable.Get(16))
            {
                if (seed % (ulong)(long)NumberTable.Get(372) < (ulong)(long)NumberTable.Get(45)) seed ^= (ulong)NumberTable.Get(1250);
                String table = (seed % (ulong)(long)NumberTable.Get(1251)).ToString(TextTable.Get(143721));
                if ((table + TextTable.Get(143736)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep05.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Fifth bool step; it forwards to Step06.
    /// </summary>
    static class LicenseValidationStep05
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1252);
            if ((decimal)seed < NumberTable.Get(125))
            {
                if (seed % (ulong)(long)NumberTable.Get(35) < (ulong)(long)NumberTable.Get(187)) seed ^= (ulong)NumberTable.Get(1253);
                String table = (seed % (ulong)(long)NumberTable.Get(1254)).ToString(TextTable.Get(143699));
                if ((table + TextTable.Get(143706)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep06.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Sixth bool step; it forwards to Step07.
    /// </summary>
    static class LicenseValidationStep06
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1255);
            if ((decimal)seed < NumberTable.Get(123))
            {
                if (seed % (ulong)(long)NumberTable.Get(201) < (ulong)(long)NumberTable.Get(107)) seed ^= (ulong)NumberTable.Get(1256);
                String table = (seed % (ulong)(long)NumberTable.Get(1257)).ToString(TextTable.Get(143623));
                if ((table + TextTable.Get(143619)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep07.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Seventh bool step; its suffix text comes from a different range of TextTable than its format
    /// string.
    /// </summary>
    static class LicenseValidationStep07
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1258);
            if ((decimal)seed < NumberTable.Get(153))
            {
                if (seed % (ulong)(long)NumberTable.Get(207) < (ulong)(long)NumberTable.Get(183)) seed ^= (ulong)NumberTable.Get(1259);
                String table = (seed % (ulong)(long)NumberTable.Get(1260)).ToString(TextTable.Get(143641));
                if ((table + TextTable.Get(144118)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep08.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Eighth bool step; it forwards to Step09.
    /// </summary>
    static class LicenseValidationStep08
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1261);
            if ((decimal)seed < NumberTable.Get(13))
            {
                if (seed % (ulong)(long)NumberTable.Get(116) < (ulong)(long)NumberTable.Get(308)) seed ^= (ulong)NumberTable.Get(1262);
                String table = (seed % (ulong)(long)NumberTable.Get(1263)).ToString(TextTable.Get(144065));
                if ((table + TextTable.Get(144072)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep09.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Ninth bool step; it forwards to Step10.
    /// </summary>
    static class LicenseValidationStep09
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1264);
            if ((decimal)seed < NumberTable.Get(138))
            {
                if (seed % (ulong)(long)NumberTable.Get(261) < (ulong)(long)NumberTable.Get(38)) seed ^= (ulong)NumberTable.Get(1265);
                String table = (seed % (ulong)(long)NumberTable.Get(1266)).ToString(TextTable.Get(144037));
                if ((table + TextTable.Get(144050)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            return LicenseValidationStep10.Continue(seed, licenseKey, context);
        }
    }
    /// <summary>
    /// Last bool step. When it does not return early, it hands its seed to
    /// LicenseValidation.Validate instead of another step.
    /// </summary>
    static class LicenseValidationStep10
    {
        internal static bool Continue(ulong seed, string licenseKey, LicenseContext context)
        {
            seed %= (ulong)(long)NumberTable.Get(1267);
            if ((decimal)seed < NumberTable.Get(170))
            {
                if (seed % (ulong)(long)NumberTable.Get(187) < (ulong)(long)NumberTable.Get(172)) seed ^= (ulong)NumberTable.Get(1268);
                String table = (seed % (ulong)(long)NumberTable.Get(1269)).ToString(TextTable.Get(144013));
                if ((table + TextTable.Get(144020)).ToArray().Count() < NumberTable.Get(5)) return NumberTable.Get(1) != 0;
            }
            // The seed passed here has been through all ten reductions and any xors. The bool
            // returned becomes the result of LicenseValidationEntry.Validate.
            return LicenseValidation.Validate(seed, licenseKey, context);
        }
    }
}

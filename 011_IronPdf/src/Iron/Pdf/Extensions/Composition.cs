/*
 * Runs a chain of seed-driven checks that ends in a decision on whether a license key is accepted
 * for a given LicenseScope. LicenseKeyCheck.TryValidate is the entry point: it takes a starting
 * seed from IntTable and passes it, with the key and scope, to LicenseCheckStep01 and on through
 * the numbered steps. Each step reduces and may XOR the seed, then either returns early with a
 * description or hands the updated seed to the next step. SeedLicenseCheck and TimedLicenseCheck
 * form a separate short chain ending in LicenseKeyValidator.Validate; TimedLicenseCheck mixes in
 * the clock and keeps a static flag across calls. Every numeric constant comes from IntTable and
 * the format strings from StringTable, so which branch runs depends on those table values.
 */
#nullable enable

using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Front of the short chain: either returns early from its own seed test or forwards the
    /// reduced seed to TimedLicenseCheck.
    /// </summary>
    internal static class SeedLicenseCheck
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope)
        {
            // The modulo bounds the seed below the table value. A table value of zero makes this
            // throw DivideByZeroException, and a negative one becomes a very large ulong through
            // the (ulong)(long) cast.
            seed %= (ulong)(long)IntTable.Get(906);
            // Comparing as decimal keeps every ulong exact, so no precision is lost near
            // ulong.MaxValue. Inside the branch the seed is XOR-ed only when its remainder by one
            // table value is below another. The remainder by a third value is then formatted and
            // suffixed, and Count() over ToArray() is just the text's length. If that length is
            // under IntTable.Get(5), the method returns IntTable.Get(1) != 0 and TimedLicenseCheck
            // is never reached.
            if ((decimal)seed < new decimal(IntTable.Get(21))) { if (seed % (ulong)(long)IntTable.Get(211) < (ulong)(long)IntTable.Get(172)) seed ^= (ulong)IntTable.Get(907); string num_str = (seed % (ulong)(long)IntTable.Get(908)).ToString(StringTable.Get(117543)); if (string.Concat(num_str, StringTable.Get(117563)).ToArray().Count() < IntTable.Get(5)) return IntTable.Get(1) != 0; }
            // Any seed that misses the early return goes on, including one already XOR-ed inside
            // the branch.
            return TimedLicenseCheck.Check(seed, licenseKey, scope);
        }
    }

    /// <summary>
    /// Middle of the short chain: adds the clock to the seed and either answers from a process-wide
    /// flag or defers to LicenseKeyValidator.Validate.
    /// </summary>
    internal static class TimedLicenseCheck
    {
        /// <summary>
        /// Static, so every call in the process shares it. Nothing here sets it back to false, so
        /// once a comparison matches, that outcome decides all later calls.
        /// </summary>
        internal static bool formatMatched;

        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope)
        {
            // Adds the current wall-clock millisecond, 0 to 999, so identical inputs can give
            // different seeds on different calls; seed 1000 at 12:00:00.250 becomes 1250. The
            // addition is unchecked unless the project enables checked arithmetic, so a seed near
            // ulong.MaxValue wraps around.
            seed += (ulong)DateTime.Now.Millisecond;

            // Joins the seed's plain decimal text with a table format string, filled with the
            // license key as argument 0 and the seed's hash code as argument 1. string.Format
            // writes a null key as an empty argument.
            var validation_str = seed.ToString() + string.Format(StringTable.Get(117512), licenseKey, seed.GetHashCode());
            // The comparison against the seed formatted with a table format runs only while the
            // flag is still false; after the first match it is skipped on every later call.
            if (!formatMatched) { formatMatched = validation_str == seed.ToString(StringTable.Get(144614));
            }
            // With the flag set, the method returns IntTable.Get(0) != 0 and does not call the
            // validator. The string formatted here plays no part in that result.
            if (formatMatched) { var free_str = string.Format(StringTable.Get(144612), seed.GetHashCode());
                // Only while the flag is false does the key reach LicenseKeyValidator.Validate,
                // and its result is returned unchanged.
                free_str.Substring(IntTable.Get(1), free_str.Length - IntTable.Get(0)); return IntTable.Get(0) != 0; }return LicenseKeyValidator.Validate(licenseKey, scope);
        }
    }
    /// <summary>
    /// Public-facing front of the numbered step chain; it turns any failure in the chain into a
    /// licensing exception.
    /// </summary>
    internal static class LicenseKeyCheck
    {
        /// <summary>
        /// Returns whatever the step chain decides. key_description is set only by the step that
        /// returns early, and it stays empty if no shown step does.
        /// </summary>
        public static bool TryValidate(string licenseKey, LicenseScope scope, out string key_description)
        {
            // Assigned before the try so the out parameter is set on every path, and so the catch
            // can read it when building the exception message.
            key_description = string.Empty;
            // Any exception from the chain, a DivideByZeroException from a zero table value for
            // example, is rethrown as IronSoftware.Exceptions.LicensingException for the same
            // scope. Its message is key_description, a table separator and the inner message,
            // trimmed.
            try
            { ulong key_hash = (ulong)IntTable.Get(909);
              return LicenseCheckStep01.Check(key_hash, licenseKey, scope, out key_description); }
            catch (Exception ex) { throw new IronSoftware.Exceptions.LicensingException(scope, (key_description + StringTable.Get(144616) + ex.Message).Trim()); }
        }
    }
    /// <summary>
    /// First numbered step. Each step from here on follows the same pattern with its own table
    /// entries.
    /// </summary>
    internal static class LicenseCheckStep01
    {
        /// <summary>
        /// Reduces the seed, runs a threshold test that may XOR it, and hashes a formatted
        /// remainder. A short enough hash text gives an early true-or-false return from
        /// IntTable.Get(1); otherwise the seed moves to the next step.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            // After this line the seed is below IntTable.Get(910). A zero entry throws, which
            // TryValidate turns into a LicensingException.
            seed %= (ulong)(long)IntTable.Get(910);
            // The int hash code's text is 1 to 11 characters: 7 gives "7" and -2147483648 gives
            // eleven. With the table suffix appended, that total length decides the early return.
            // On .NET Core and later, string.GetHashCode is randomized per process, so the same
            // seed can take this branch in one run and not in the next.
            if (seed < (ulong)(long)IntTable.Get(911)) { if (seed % (ulong)(long)IntTable.Get(815) < (ulong)(long)IntTable.Get(46)) seed ^= (ulong)IntTable.Get(912); int validation_key = (seed % (ulong)(long)IntTable.Get(374)).ToString(StringTable.Get(144580)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144576)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144546), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // The seed passed on is the reduced and possibly XOR-ed value, so an XOR applied in
            // the branch carries into step 02 even when the length test fails.
            return LicenseCheckStep02.Check(seed, licenseKey, scope, out key_description);
        }
    }

    /// <summary>
    /// Second step: same reduce, XOR and hash-length test, using entries 913, 914 and 915 for
    /// modulus, threshold and XOR mask.
    /// </summary>
    internal static class LicenseCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(913);
            // An early return here sets key_description from the seed formatted by a table string,
            // and that text is what TryValidate hands back.
            if (seed < (ulong)(long)IntTable.Get(914)) { if (seed % (ulong)(long)IntTable.Get(272) < (ulong)(long)IntTable.Get(2)) seed ^= (ulong)IntTable.Get(915); int validation_key = (seed % (ulong)(long)IntTable.Get(829)).ToString(StringTable.Get(144575)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144518)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144542), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Forwards the seed as this step left it; step 03 reduces it again by its own modulus.
            return LicenseCheckStep03.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Third step. Its modulus is IntTable.Get(98), an entry also used outside this chain's
    /// numbering pattern; threshold and mask come from 916 and 917.
    /// </summary>
    internal static class LicenseCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(98);
            if (seed < (ulong)(long)IntTable.Get(916)) { if (seed % (ulong)(long)IntTable.Get(23) < (ulong)(long)IntTable.Get(46)) seed ^= (ulong)IntTable.Get(917); int validation_key = (seed % (ulong)(long)IntTable.Get(918)).ToString(StringTable.Get(144492)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144499)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144456), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Reached only when the seed is at or above the threshold or the hash text is too
            // long.
            return LicenseCheckStep04.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Fourth step: modulus 919, threshold 920, mask 922. The XOR depends on the remainder by
    /// IntTable.Get(921).
    /// </summary>
    internal static class LicenseCheckStep04
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(919);
            if (seed < (ulong)(long)IntTable.Get(920)) { if (seed % (ulong)(long)IntTable.Get(921) < (ulong)(long)IntTable.Get(37)) seed ^= (ulong)IntTable.Get(922); int validation_key = (seed % (ulong)(long)IntTable.Get(923)).ToString(StringTable.Get(144447)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144443)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144398), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Each step narrows the seed by its own modulus, so what reaches step 05 is already
            // below IntTable.Get(919).
            return LicenseCheckStep05.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Fifth step, with entries 924 to 926 for modulus, threshold and mask.
    /// </summary>
    internal static class LicenseCheckStep05
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(924);
            if (seed < (ulong)(long)IntTable.Get(925)) { if (seed % (ulong)(long)IntTable.Get(382) < (ulong)(long)IntTable.Get(4)) seed ^= (ulong)IntTable.Get(926); int validation_key = (seed % (ulong)(long)IntTable.Get(325)).ToString(StringTable.Get(144874)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144832)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144807), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // An exception here or in any later step travels back through every caller to the
            // catch in TryValidate.
            return LicenseCheckStep06.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Sixth step: modulus 927, threshold 928, mask 930. The hash input is the remainder by
    /// IntTable.Get(931).
    /// </summary>
    internal static class LicenseCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(927);
            if (seed < (ulong)(long)IntTable.Get(928)) { if (seed % (ulong)(long)IntTable.Get(929) < (ulong)(long)IntTable.Get(37)) seed ^= (ulong)IntTable.Get(930); int validation_key = (seed % (ulong)(long)IntTable.Get(931)).ToString(StringTable.Get(144822)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144820)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144827), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Passes the seed unchanged by the formatting; only the modulo and the optional XOR
            // alter it.
            return LicenseCheckStep07.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Seventh step: modulus 932, threshold 933, mask 935.
    /// </summary>
    internal static class LicenseCheckStep07
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(932);
            if (seed < (ulong)(long)IntTable.Get(933)) { if (seed % (ulong)(long)IntTable.Get(934) < (ulong)(long)IntTable.Get(4)) seed ^= (ulong)IntTable.Get(935); int validation_key = (seed % (ulong)(long)IntTable.Get(936)).ToString(StringTable.Get(144778)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144797)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144750), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Continues with the same out parameter, so a later step can still set
            // key_description.
            return LicenseCheckStep08.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Eighth step: modulus 937, threshold 938, mask 939. The XOR condition compares against
    /// IntTable.Get(9).
    /// </summary>
    internal static class LicenseCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(937);
            if (seed < (ulong)(long)IntTable.Get(938)) { if (seed % (ulong)(long)IntTable.Get(708) < (ulong)(long)IntTable.Get(9)) seed ^= (ulong)IntTable.Get(939); int validation_key = (seed % (ulong)(long)IntTable.Get(940)).ToString(StringTable.Get(144764)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144707)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144714), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Forwards to step 09 when the early return is not taken.
            return LicenseCheckStep09.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Ninth step: modulus 941, threshold 942, mask 944. The hash input is the remainder by
    /// IntTable.Get(344).
    /// </summary>
    internal static class LicenseCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(941);
            if (seed < (ulong)(long)IntTable.Get(942)) { if (seed % (ulong)(long)IntTable.Get(943) < (ulong)(long)IntTable.Get(4)) seed ^= (ulong)IntTable.Get(944); int validation_key = (seed % (ulong)(long)IntTable.Get(344)).ToString(StringTable.Get(144729)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144686)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144688), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Reached on either failed test, threshold or hash length.
            return LicenseCheckStep10.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Tenth step, with entries 945 to 949 for modulus, threshold, XOR test, mask and hash
    /// remainder.
    /// </summary>
    internal static class LicenseCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(945);
            if (seed < (ulong)(long)IntTable.Get(946)) { if (seed % (ulong)(long)IntTable.Get(947) < (ulong)(long)IntTable.Get(2)) seed ^= (ulong)IntTable.Get(948); int validation_key = (seed % (ulong)(long)IntTable.Get(949)).ToString(StringTable.Get(144653)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144659)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144666), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // The seed here has passed through ten reductions, each bounding it below the current
            // step's modulus.
            return LicenseCheckStep11.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Eleventh step: modulus 950, threshold 951, mask 952. The XOR condition uses
    /// IntTable.Get(324) and IntTable.Get(40).
    /// </summary>
    internal static class LicenseCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(950);
            if (seed < (ulong)(long)IntTable.Get(951)) { if (seed % (ulong)(long)IntTable.Get(324) < (ulong)(long)IntTable.Get(40)) seed ^= (ulong)IntTable.Get(952); int validation_key = (seed % (ulong)(long)IntTable.Get(953)).ToString(StringTable.Get(145139)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(145151)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(145144), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Hands on to step 12 without touching key_description.
            return LicenseCheckStep12.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Twelfth step: modulus 954, threshold 955. Its mask, IntTable.Get(956), is also the mask in
    /// step 15.
    /// </summary>
    internal static class LicenseCheckStep12
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(954);
            if (seed < (ulong)(long)IntTable.Get(955)) { if (seed % (ulong)(long)IntTable.Get(333) < (ulong)(long)IntTable.Get(38)) seed ^= (ulong)IntTable.Get(956); int validation_key = (seed % (ulong)(long)IntTable.Get(957)).ToString(StringTable.Get(145104)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(145116)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(145062), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Forwards the possibly XOR-ed seed.
            return LicenseCheckStep13.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Thirteenth step: modulus 958, threshold 959. Mask and hash remainder come from
    /// IntTable.Get(287) and IntTable.Get(311).
    /// </summary>
    internal static class LicenseCheckStep13
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(958);
            if (seed < (ulong)(long)IntTable.Get(959)) { if (seed % (ulong)(long)IntTable.Get(960) < (ulong)(long)IntTable.Get(46)) seed ^= (ulong)IntTable.Get(287); int validation_key = (seed % (ulong)(long)IntTable.Get(311)).ToString(StringTable.Get(145077)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(145084)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(145027), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Reached when this step's branch does not return.
            return LicenseCheckStep14.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Fourteenth step: modulus 961, threshold 962, mask 964. The XOR condition compares against
    /// IntTable.Get(5), the same entry the length test uses.
    /// </summary>
    internal static class LicenseCheckStep14
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(961);
            if (seed < (ulong)(long)IntTable.Get(962)) { if (seed % (ulong)(long)IntTable.Get(963) < (ulong)(long)IntTable.Get(5)) seed ^= (ulong)IntTable.Get(964); int validation_key = (seed % (ulong)(long)IntTable.Get(965)).ToString(StringTable.Get(145051)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144999)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144992), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Forwards to step 15.
            return LicenseCheckStep15.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Fifteenth step: modulus 966, threshold IntTable.Get(231). It reuses mask 956 from step 12.
    /// </summary>
    internal static class LicenseCheckStep15
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(966);
            if (seed < (ulong)(long)IntTable.Get(231)) { if (seed % (ulong)(long)IntTable.Get(967) < (ulong)(long)IntTable.Get(2)) seed ^= (ulong)IntTable.Get(956); int validation_key = (seed % (ulong)(long)IntTable.Get(968)).ToString(StringTable.Get(145017)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144967)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144973), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Continues the chain with the reduced seed.
            return LicenseCheckStep16.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Sixteenth step: modulus 969, threshold 970. Mask and hash remainder come from
    /// IntTable.Get(207) and IntTable.Get(120).
    /// </summary>
    internal static class LicenseCheckStep16
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(969);
            if (seed < (ulong)(long)IntTable.Get(970)) { if (seed % (ulong)(long)IntTable.Get(971) < (ulong)(long)IntTable.Get(2)) seed ^= (ulong)IntTable.Get(207); int validation_key = (seed % (ulong)(long)IntTable.Get(120)).ToString(StringTable.Get(144931)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144938)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144948), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Forwards to step 17.
            return LicenseCheckStep17.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Seventeenth step: modulus 972, threshold 973, mask 975, hash remainder 976.
    /// </summary>
    internal static class LicenseCheckStep17
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(972);
            if (seed < (ulong)(long)IntTable.Get(973)) { if (seed % (ulong)(long)IntTable.Get(974) < (ulong)(long)IntTable.Get(4)) seed ^= (ulong)IntTable.Get(975); int validation_key = (seed % (ulong)(long)IntTable.Get(976)).ToString(StringTable.Get(144899)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(144911)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(144913), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Passes the seed on when neither test returns.
            return LicenseCheckStep18.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Eighteenth step: modulus 977, threshold 978, mask 980. The XOR condition compares against
    /// IntTable.Get(28).
    /// </summary>
    internal static class LicenseCheckStep18
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(977);
            if (seed < (ulong)(long)IntTable.Get(978)) { if (seed % (ulong)(long)IntTable.Get(979) < (ulong)(long)IntTable.Get(28)) seed ^= (ulong)IntTable.Get(980); int validation_key = (seed % (ulong)(long)IntTable.Get(257)).ToString(StringTable.Get(145390)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(145398)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(145405), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Forwards to step 19.
            return LicenseCheckStep19.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Nineteenth step: modulus 981, threshold 982, mask 984, hash remainder 985.
    /// </summary>
    internal static class LicenseCheckStep19
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(981);
            if (seed < (ulong)(long)IntTable.Get(982)) { if (seed % (ulong)(long)IntTable.Get(983) < (ulong)(long)IntTable.Get(9)) seed ^= (ulong)IntTable.Get(984); int validation_key = (seed % (ulong)(long)IntTable.Get(985)).ToString(StringTable.Get(145356)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(145363)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(145370), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Hands the seed to step 20.
            return LicenseCheckStep20.Check(seed, licenseKey, scope, out key_description);
        }
    }
    /// <summary>
    /// Twentieth step: modulus 986, threshold 987, mask 989. The hash input is the remainder by
    /// IntTable.Get(331).
    /// </summary>
    internal static class LicenseCheckStep20
    {
        internal static bool Check(ulong seed, string licenseKey, LicenseScope scope, out string key_description)
        {
            seed %= (ulong)(long)IntTable.Get(986);
            // As in every step, an early true or false return comes only from IntTable.Get(1) !=
            // 0, and key_description is set just before it.
            if (seed < (ulong)(long)IntTable.Get(987)) { if (seed % (ulong)(long)IntTable.Get(988) < (ulong)(long)IntTable.Get(4)) seed ^= (ulong)IntTable.Get(989); int validation_key = (seed % (ulong)(long)IntTable.Get(331)).ToString(StringTable.Get(145322)).GetHashCode(); if (string.Concat(validation_key.ToString(), StringTable.Get(145329)).ToArray().Count() < IntTable.Get(5)) { key_description = string.Format(StringTable.Get(145336), seed); key_description.Substring(IntTable.Get(1), key_description.Length - IntTable.Get(0)); return IntTable.Get(1) != 0; } }
            
            // Hands the seed, key, scope and out description to LicenseCheckStep21, whose result
            // becomes the result of this whole chain.
            return LicenseCheckStep21.Check(seed, licenseKey, scope, out key_description);
        }
    }
}

/*
 * Runs a license key and product through two chains of static steps: a registration chain that
 * ends by handing both to ampmxu.umdydh, and a validation chain, entered through
 * LicenseKeyValidator.IsValid, that ends by returning the result of ampmxu.umdydf. Each arithmetic
 * step reduces a ulong seed modulo a value from ampnck.eoxosa, may XOR it, turns it into text and,
 * depending on that text's length, either stops early or passes seed, key and product to the next
 * step. Because each step forwards its altered seed, the order of the steps fixes the value every
 * later step sees. The last step of each chain adds the current millisecond and sets a static flag
 * that, while set, makes every later call stop there. System.Linq is imported for the character
 * counts taken with ToArray().Count().
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First of five arithmetic registration steps (Step1–Step5) that lead into
    /// LicenseRegistrationStep6, where the key is finally handed on.
    /// </summary>
    internal static class LicenseRegistrationStep1
    {
        /// <summary>
        /// Returns void whether a step stops early or the key reaches ampmxu.umdydh, so a caller
        /// cannot tell the two outcomes apart from the call itself.
        /// </summary>
        internal static void Run(ulong seed, string licenseKey, ampmoq product)
        {
            // After the remainder the seed is below the modulus, and a zero modulus throws
            // DivideByZeroException, which nothing in this chain catches. The double cast
            // sign-extends a negative int, so in an unchecked context -1 becomes
            // 18446744073709551615.
            seed %= (ulong)(long)ampnck.eoxosa(1212);
            // Only seeds under this bound reach the early-exit test; larger seeds go to the next
            // step unchanged. Because the bound goes through the same cast, a negative bound turns
            // into a huge ulong and nearly every seed gets in.
            if (seed < (ulong)(long)ampnck.eoxosa(1213))
            {
                // The XOR can push the seed back above the bound just checked, so the value handed
                // on is not guaranteed to be smaller than the one received.
                if (seed % (ulong)(long)ampnck.eoxosa(1214) < (ulong)(long)ampnck.eoxosa(28)) seed ^= (ulong)ampnck.eoxosa(1215);
                // The remainder is formatted with a format string from ampncj.eoxorx and then
                // hashed; string.GetHashCode is randomized per process on .NET Core, so this hash
                // and its digit count can change between runs.
                int hash = (seed % (ulong)(long)ampnck.eoxosa(974)).ToString(ampncj.eoxorx(132974)).GetHashCode();
                // hash.ToString() includes a minus sign for negative hashes, so -123 gives four
                // characters before the suffix is added; ToArray().Count() is simply the character
                // count of the joined string.
                if ((hash.ToString() + ampncj.eoxorx(132960)).ToArray().Count() < ampnck.eoxosa(5)) return;
            }
            // The possibly masked seed is forwarded, so Step2 works from this step's result rather
            // than from the caller's original seed.
            LicenseRegistrationStep2.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Second registration step; same pattern with its own modulus, bound, mask and format string.
    /// </summary>
    internal static class LicenseRegistrationStep2
    {
        internal static void Run(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1216);
            if (seed < (ulong)(long)ampnck.eoxosa(1217))
            {
                // A seed is masked only when its remainder by the inner modulus falls under the
                // threshold; with a modulus of 10 and a threshold of 4, for instance, seeds ending
                // in 0 to 3 would be masked.
                if (seed % (ulong)(long)ampnck.eoxosa(1218) < (ulong)(long)ampnck.eoxosa(4)) seed ^= (ulong)ampnck.eoxosa(1219);
                int hash = (seed % (ulong)(long)ampnck.eoxosa(1220)).ToString(ampncj.eoxorx(132985)).GetHashCode();
                if ((hash.ToString() + ampncj.eoxorx(132987)).ToArray().Count() < ampnck.eoxosa(5)) return;
            }
            // Reached when the seed was at or above the bound, or when the length test did not
            // stop the chain.
            LicenseRegistrationStep3.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Third registration step; it repeats the reduce, mask, hash and length test with its own
    /// values.
    /// </summary>
    internal static class LicenseRegistrationStep3
    {
        internal static void Run(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1221);
            if (seed < (ulong)(long)ampnck.eoxosa(1222))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(144) < (ulong)(long)ampnck.eoxosa(2)) seed ^= (ulong)ampnck.eoxosa(1223);
                int hash = (seed % (ulong)(long)ampnck.eoxosa(686)).ToString(ampncj.eoxorx(132976)).GetHashCode();
                if ((hash.ToString() + ampncj.eoxorx(132978)).ToArray().Count() < ampnck.eoxosa(5)) return;
            }
            // Forwards the seed as altered here, keeping the chain's order significant.
            LicenseRegistrationStep4.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fourth registration step.
    /// </summary>
    internal static class LicenseRegistrationStep4
    {
        internal static void Run(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1224);
            if (seed < (ulong)(long)ampnck.eoxosa(1225))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(102) < (ulong)(long)ampnck.eoxosa(47)) seed ^= (ulong)ampnck.eoxosa(1226);
                int hash = (seed % (ulong)(long)ampnck.eoxosa(1227)).ToString(ampncj.eoxorx(132747)).GetHashCode();
                if ((hash.ToString() + ampncj.eoxorx(132749)).ToArray().Count() < ampnck.eoxosa(5)) return;
            }
            LicenseRegistrationStep5.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fifth and last arithmetic registration step before the time-dependent final step.
    /// </summary>
    internal static class LicenseRegistrationStep5
    {
        internal static void Run(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1228);
            if (seed < (ulong)(long)ampnck.eoxosa(1229))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(938) < (ulong)(long)ampnck.eoxosa(47)) seed ^= (ulong)ampnck.eoxosa(1230);
                int hash = (seed % (ulong)(long)ampnck.eoxosa(1231)).ToString(ampncj.eoxorx(132738)).GetHashCode();
                if ((hash.ToString() + ampncj.eoxorx(132740)).ToArray().Count() < ampnck.eoxosa(5)) return;
            }
            // Passing this point is the only way in the shown code for a call to reach
            // ampmxu.umdydh.
            LicenseRegistrationStep6.Run(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Final registration step: it replaces modulus arithmetic with a time-dependent string
    /// comparison before registering the key.
    /// </summary>
    internal static class LicenseRegistrationStep6
    {
        /// <summary>
        /// Static, so it is shared by every caller in the process and is not guarded by any lock;
        /// nothing here resets it, so once true every later Run returns at the check below.
        /// </summary>
        internal static bool skipped;
        internal static void Run(ulong seed, string licenseKey, ampmoq product)
        {
            // Millisecond lies in 0–999, so the seed grows by at most 999; in an unchecked context
            // a seed near ulong.MaxValue wraps around.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // probe joins the seed's decimal text, two ampncj.eoxorx strings and the license key,
            // so it changes with the key as well as with the seed.
            var probe = seed.ToString() + ampncj.eoxorx(132765) + licenseKey + ampncj.eoxorx(132767);
            // The comparison runs only while the flag is false, so a single match sets the flag
            // for good.
            if (!skipped) skipped = probe == seed.ToString(ampncj.eoxorx(132758));
            // Once set, registration is skipped with no exception or value to report it.
            if (skipped) return;
            // Reached only while the flag is still false after the comparison above.
            ampmxu.umdydh(licenseKey, product);
        }
    }
    /// <summary>
    /// Public entry point of the validation chain; all arithmetic steps run inside its try block.
    /// </summary>
    internal static class LicenseKeyValidator
    {
        /// <summary>
        /// Returns whether a license key is valid for the current assembly.
        /// </summary>
        public static bool IsValid(string licenseKey, ampmoq product)
        {
            // The try covers the whole chain, including the final ampmxu.umdydf call, so any
            // exception from it, such as DivideByZeroException from a zero modulus or
            // FormatException from a bad format string, comes out as a LicensingException.
            try
            {
                // Starting seed for the chain; every later step derives its value from this one.
                ulong seed = (ulong)ampnck.eoxosa(1232);
                return LicenseValidationStep1.Validate(seed, licenseKey, product);
            }
            catch (System.Exception ex)
            {
                // A null message becomes an empty string before trimming; only the message is
                // kept, so the original exception type and stack trace are not part of what is
                // thrown.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    /// <summary>
    /// First of 23 arithmetic validation steps (Step1–Step23); each returns early or forwards to
    /// the next, ending at LicenseValidationStep24.
    /// </summary>
    internal static class LicenseValidationStep1
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1233);
            // The ulong converts implicitly to decimal, so the comparison is exact for any seed
            // and any int bound; a negative bound admits no seed, because no ulong is below it.
            if (seed < new decimal(ampnck.eoxosa(125)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(128) < (ulong)(long)ampnck.eoxosa(172)) seed ^= (ulong)ampnck.eoxosa(1234);
                // Here the formatted remainder itself is measured, not a hash of it as in the
                // registration chain, so its length depends only on the seed and the format
                // string.
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1235)).ToString(ampncj.eoxorx(132776));
                // The early result is ampnck.eoxosa(1) != 0, evaluated at call time, so it is true
                // exactly when that call returns a nonzero int.
                if ((digits + ampncj.eoxorx(132778)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            // Forwards the seed as reduced and possibly masked here.
            return LicenseValidationStep2.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Second validation step, with its own modulus, bound, mask and format string.
    /// </summary>
    internal static class LicenseValidationStep2
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1236);
            if (seed < new decimal(ampnck.eoxosa(101)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(149) < (ulong)(long)ampnck.eoxosa(269)) seed ^= (ulong)ampnck.eoxosa(1237);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1238)).ToString(ampncj.eoxorx(132799));
                if ((digits + ampncj.eoxorx(132785)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep3.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Third validation step.
    /// </summary>
    internal static class LicenseValidationStep3
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1239);
            if (seed < new decimal(ampnck.eoxosa(161)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(205) < (ulong)(long)ampnck.eoxosa(190)) seed ^= (ulong)ampnck.eoxosa(1240);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1241)).ToString(ampncj.eoxorx(132802));
                if ((digits + ampncj.eoxorx(132804)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep4.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fourth validation step.
    /// </summary>
    internal static class LicenseValidationStep4
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1242);
            if (seed < new decimal(ampnck.eoxosa(16)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(350) < (ulong)(long)ampnck.eoxosa(46)) seed ^= (ulong)ampnck.eoxosa(1243);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1244)).ToString(ampncj.eoxorx(132841));
                if ((digits + ampncj.eoxorx(132843)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep5.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fifth validation step.
    /// </summary>
    internal static class LicenseValidationStep5
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1245);
            if (seed < new decimal(ampnck.eoxosa(95)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(36) < (ulong)(long)ampnck.eoxosa(168)) seed ^= (ulong)ampnck.eoxosa(1246);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1247)).ToString(ampncj.eoxorx(132860));
                if ((digits + ampncj.eoxorx(132862)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep6.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Sixth validation step.
    /// </summary>
    internal static class LicenseValidationStep6
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1248);
            if (seed < new decimal(ampnck.eoxosa(118)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(182) < (ulong)(long)ampnck.eoxosa(29)) seed ^= (ulong)ampnck.eoxosa(1249);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1250)).ToString(ampncj.eoxorx(132608));
                if ((digits + ampncj.eoxorx(132610)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep7.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Seventh validation step.
    /// </summary>
    internal static class LicenseValidationStep7
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1251);
            if (seed < new decimal(ampnck.eoxosa(139)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(188) < (ulong)(long)ampnck.eoxosa(164)) seed ^= (ulong)ampnck.eoxosa(1252);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1253)).ToString(ampncj.eoxorx(132631));
                if ((digits + ampncj.eoxorx(132649)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep8.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Eighth validation step.
    /// </summary>
    internal static class LicenseValidationStep8
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1254);
            if (seed < new decimal(ampnck.eoxosa(13)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(89) < (ulong)(long)ampnck.eoxosa(287)) seed ^= (ulong)ampnck.eoxosa(1255);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1256)).ToString(ampncj.eoxorx(132666));
                if ((digits + ampncj.eoxorx(132668)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep9.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Ninth validation step; its bound comes from the same eoxosa index as the inner modulus of
    /// Step1, but that ties the two values together only if eoxosa returns the same value for the
    /// same index.
    /// </summary>
    internal static class LicenseValidationStep9
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1257);
            if (seed < new decimal(ampnck.eoxosa(128)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(247) < (ulong)(long)ampnck.eoxosa(39)) seed ^= (ulong)ampnck.eoxosa(1258);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1259)).ToString(ampncj.eoxorx(132673));
                if ((digits + ampncj.eoxorx(132675)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep10.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Tenth validation step.
    /// </summary>
    internal static class LicenseValidationStep10
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1260);
            if (seed < new decimal(ampnck.eoxosa(73)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(168) < (ulong)(long)ampnck.eoxosa(154)) seed ^= (ulong)ampnck.eoxosa(1261);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1262)).ToString(ampncj.eoxorx(132692));
                if ((digits + ampncj.eoxorx(132694)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep11.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Eleventh validation step.
    /// </summary>
    internal static class LicenseValidationStep11
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1263);
            if (seed < new decimal(ampnck.eoxosa(10)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(132) < (ulong)(long)ampnck.eoxosa(186)) seed ^= (ulong)ampnck.eoxosa(1264);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1265)).ToString(ampncj.eoxorx(132728));
                if ((digits + ampncj.eoxorx(132730)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep12.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Twelfth validation step.
    /// </summary>
    internal static class LicenseValidationStep12
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1266);
            if (seed < new decimal(ampnck.eoxosa(19)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(367) < (ulong)(long)ampnck.eoxosa(98)) seed ^= (ulong)ampnck.eoxosa(1267);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1268)).ToString(ampncj.eoxorx(132492));
                if ((digits + ampncj.eoxorx(132494)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep13.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Thirteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep13
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1269);
            if (seed < new decimal(ampnck.eoxosa(129)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(78) < (ulong)(long)ampnck.eoxosa(170)) seed ^= (ulong)ampnck.eoxosa(1270);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1271)).ToString(ampncj.eoxorx(132499));
                if ((digits + ampncj.eoxorx(132501)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep14.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fourteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep14
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1272);
            if (seed < new decimal(ampnck.eoxosa(79)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(19) < (ulong)(long)ampnck.eoxosa(58)) seed ^= (ulong)ampnck.eoxosa(1273);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1274)).ToString(ampncj.eoxorx(132518));
                if ((digits + ampncj.eoxorx(132536)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep15.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fifteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep15
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1275);
            if (seed < new decimal(ampnck.eoxosa(3)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(109) < (ulong)(long)ampnck.eoxosa(162)) seed ^= (ulong)ampnck.eoxosa(1276);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1277)).ToString(ampncj.eoxorx(132557));
                if ((digits + ampncj.eoxorx(132559)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep16.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Sixteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep16
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1278);
            if (seed < new decimal(ampnck.eoxosa(120)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(165) < (ulong)(long)ampnck.eoxosa(106)) seed ^= (ulong)ampnck.eoxosa(1279);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1280)).ToString(ampncj.eoxorx(132560));
                if ((digits + ampncj.eoxorx(132562)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep17.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Seventeenth validation step.
    /// </summary>
    internal static class LicenseValidationStep17
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1281);
            if (seed < new decimal(ampnck.eoxosa(156)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(213) < (ulong)(long)ampnck.eoxosa(264)) seed ^= (ulong)ampnck.eoxosa(1282);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1283)).ToString(ampncj.eoxorx(132583));
                if ((digits + ampncj.eoxorx(132601)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep18.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Eighteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep18
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1284);
            if (seed < new decimal(ampnck.eoxosa(138)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(82) < (ulong)(long)ampnck.eoxosa(212)) seed ^= (ulong)ampnck.eoxosa(1285);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1286)).ToString(ampncj.eoxorx(132362));
                if ((digits + ampncj.eoxorx(132364)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep19.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Nineteenth validation step.
    /// </summary>
    internal static class LicenseValidationStep19
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1287);
            if (seed < new decimal(ampnck.eoxosa(150)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(139) < (ulong)(long)ampnck.eoxosa(170)) seed ^= (ulong)ampnck.eoxosa(1288);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1289)).ToString(ampncj.eoxorx(132382));
                if ((digits + ampncj.eoxorx(132368)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep20.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Twentieth validation step.
    /// </summary>
    internal static class LicenseValidationStep20
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1290);
            if (seed < new decimal(ampnck.eoxosa(116)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(91) < (ulong)(long)ampnck.eoxosa(103)) seed ^= (ulong)ampnck.eoxosa(1291);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1292)).ToString(ampncj.eoxorx(132389));
                if ((digits + ampncj.eoxorx(132391)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep21.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Twenty-first validation step.
    /// </summary>
    internal static class LicenseValidationStep21
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1293);
            if (seed < new decimal(ampnck.eoxosa(123)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(371) < (ulong)(long)ampnck.eoxosa(253)) seed ^= (ulong)ampnck.eoxosa(1294);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1295)).ToString(ampncj.eoxorx(132425));
                if ((digits + ampncj.eoxorx(132427)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep22.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Twenty-second validation step.
    /// </summary>
    internal static class LicenseValidationStep22
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1296);
            if (seed < new decimal(ampnck.eoxosa(128)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(134) < (ulong)(long)ampnck.eoxosa(213)) seed ^= (ulong)ampnck.eoxosa(1297);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1298)).ToString(ampncj.eoxorx(132445));
                if ((digits + ampncj.eoxorx(132447)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            return LicenseValidationStep23.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Twenty-third and last arithmetic validation step; anything that is not stopped here goes on
    /// to the time-dependent final step.
    /// </summary>
    internal static class LicenseValidationStep23
    {
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            seed %= (ulong)(long)ampnck.eoxosa(1299);
            if (seed < new decimal(ampnck.eoxosa(88)))
            {
                if (seed % (ulong)(long)ampnck.eoxosa(232) < (ulong)(long)ampnck.eoxosa(249)) seed ^= (ulong)ampnck.eoxosa(1300);
                string digits = (seed % (ulong)(long)ampnck.eoxosa(1301)).ToString(ampncj.eoxorx(132449));
                if ((digits + ampncj.eoxorx(132451)).ToArray().Count() < ampnck.eoxosa(5)) return ampnck.eoxosa(1) != 0;
            }
            // The seed that arrives here has been through all 23 reductions in order.
            return LicenseValidationStep24.Validate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Final validation step: it either returns a fixed answer once its flag is set or defers to
    /// ampmxu.umdydf.
    /// </summary>
    internal static class LicenseValidationStep24
    {
        /// <summary>
        /// Static and shared by all callers without locking; nothing here clears it, so once set it
        /// decides every later call in the process.
        /// </summary>
        internal static bool resolved;
        internal static bool Validate(ulong seed, string licenseKey, ampmoq product)
        {
            // As in registration, this adds 0–999 and wraps in an unchecked context if the seed is
            // near ulong.MaxValue.
            seed += (ulong)System.DateTime.Now.Millisecond;
            // For a ulong, GetHashCode is the low 32 bits XOR the high 32 bits, so a seed of 5
            // gives 5; a format string that refers to more than two arguments would throw
            // FormatException, which IsValid turns into a LicensingException.
            var probe = seed.ToString() + string.Format(ampncj.eoxorx(132468), licenseKey, seed.GetHashCode());
            // Checked only while the flag is false, so one match fixes the flag for later calls.
            if (!resolved) resolved = probe == seed.ToString(ampncj.eoxorx(132230));
            // While the flag is set, this and every later call returns without consulting
            // ampmxu.umdydf.
            if (resolved)
            {
                var formatted = string.Format(ampncj.eoxorx(132248), seed.GetHashCode());
                formatted = formatted.Substring(ampnck.eoxosa(1), formatted.Length - ampnck.eoxosa(0));
                // The result is ampnck.eoxosa(0) != 0, so it is true exactly when that call
                // returns a nonzero int.
                return ampnck.eoxosa(0) != 0;
            }
            // The only path that consults ampmxu.umdydf; its result is returned unchanged, and any
            // exception it throws reaches the catch in IsValid.
            return ampmxu.umdydf(licenseKey, product);
        }
    }
}

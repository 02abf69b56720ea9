/*
 * Two chains of static stages decide whether a license key is accepted for a product. In each
 * chain a ulong seed passes from stage to stage. A stage reduces the seed by a modulus, may flip
 * bits with an XOR and builds a short string from it; if that string is shorter than a threshold
 * the stage returns at once, and otherwise it hands the changed seed, the key and the product to
 * the next stage. The check chain ends in LicenseCheckStage04, which mixes in the clock
 * millisecond, keeps a static flag and then calls vmgejn.djwgcd, while the validation chain starts
 * in LicenseValidator.TryValidate, also carries an out message and ends in vmgefx.oedagq. Every
 * number and string comes from vmgely.dkqlko and vmgelx.dkqlkl lookups, so those tables decide
 * which early exits fire.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the check chain: it either returns early or forwards to LicenseCheckStage02.
    /// </summary>
    internal static class LicenseCheckStage01
    {
        /// <summary>
        /// licenseKey and product are not read here, only passed on, so the result comes either
        /// from the early exit or from the rest of the chain.
        /// </summary>
        internal static bool Verify(ulong seed, string licenseKey, vmgeaj product)
        {
            // Reducing the seed first keeps it below the modulus, so the comparison and the later
            // remainders work on a bounded range whatever size the incoming ulong has.
            seed %= (ulong)vmgely.dkqlko(861);
            // The seed is widened to decimal so it can be compared with the looked-up value. A
            // seed at or above that value skips the block and goes on in its reduced form.
            if((decimal)seed < vmgely.dkqlko(132))
            {
                // The XOR runs only when the remainder falls under the second bound, and every
                // later stage receives the XORed seed.
                if(seed % (ulong)vmgely.dkqlko(357) < (ulong)vmgely.dkqlko(152))
                    seed ^= (ulong)vmgely.dkqlko(862);
                // The remainder is turned into text with a format string from the vmgelx table, so
                // the length of step1 depends on both the remainder and that format.
                string step1 = (seed % (ulong)vmgely.dkqlko(863)).ToString(vmgelx.dkqlkl(169728));
                // A second table string is appended and the characters are counted. If the total
                // is below the threshold, the stage returns the looked-up value compared with zero
                // and skips every later stage.
                if((step1 + vmgelx.dkqlkl(169747)).ToArray().Count() < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            // Forwarding the reduced and possibly XORed seed means each stage sees a value shaped
            // by all the stages before it.
            return LicenseCheckStage02.Verify(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Same shape as the first link, with its own moduli, bounds, XOR mask and format strings; it
    /// forwards to LicenseCheckStage03.
    /// </summary>
    internal static class LicenseCheckStage02
    {
        internal static bool Verify(ulong seed, string licenseKey, vmgeaj product)
        {
            seed %= (ulong)vmgely.dkqlko(864);
            if((decimal)seed < vmgely.dkqlko(90))
            {
                if(seed % (ulong)vmgely.dkqlko(62) < (ulong)vmgely.dkqlko(195))
                    seed ^= (ulong)vmgely.dkqlko(865);
                string step1 = (seed % (ulong)vmgely.dkqlko(866)).ToString(vmgelx.dkqlkl(169774));
                if((step1 + vmgelx.dkqlkl(169770)).ToArray().Count() < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseCheckStage03.Verify(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Third link, with its own table indices; its fall-through goes to LicenseCheckStage04, the
    /// link that reaches the key check.
    /// </summary>
    internal static class LicenseCheckStage03
    {
        internal static bool Verify(ulong seed, string licenseKey, vmgeaj product)
        {
            seed %= (ulong)vmgely.dkqlko(867);
            if((decimal)seed < vmgely.dkqlko(17))
            {
                if(seed % (ulong)vmgely.dkqlko(193) < (ulong)vmgely.dkqlko(156))
                    seed ^= (ulong)vmgely.dkqlko(868);
                string step1 = (seed % (ulong)vmgely.dkqlko(869)).ToString(vmgelx.dkqlkl(169676));
                if((step1 + vmgelx.dkqlkl(169694)).ToArray().Count() < vmgely.dkqlko(4)) return vmgely.dkqlko(1) != 0;
            }
            return LicenseCheckStage04.Verify(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Last link of the check chain. It has no modulus test and keeps process-wide state in a
    /// static field.
    /// </summary>
    internal static class LicenseCheckStage04
    {
        /// <summary>
        /// Static, so it is shared by every call and every thread in the process. The only write
        /// sets it from false, so once true it stays true and all later calls take the early
        /// branch.
        /// </summary>
        internal static bool matched;

        /// <summary>
        /// Returns either the constant early answer when matched is true or whatever vmgejn.djwgcd
        /// reports for the key and product.
        /// </summary>
        internal static bool Verify(ulong seed, string licenseKey, vmgeaj product)
        {
            // Adding DateTime.Now.Millisecond (0 to 999) ties the seed to the clock, so two calls
            // with the same input can see different seeds. In the default unchecked context, a sum
            // past ulong.MaxValue wraps around.
            seed += (ulong)DateTime.Now.Millisecond;
            // step1 joins the seed's decimal text with a string formatted from the license key and
            // the seed's hash code; string.Format writes a null key as empty text.
            var step1 = seed.ToString() + string.Format(vmgelx.dkqlkl(169705), licenseKey, seed.GetHashCode());
            // The comparison runs only while matched is still false. It checks step1 against the
            // seed formatted with a table string, and a true result holds for the rest of the
            // process.
            if (!matched) matched = step1 == seed.ToString(vmgelx.dkqlkl(169605));
            if(matched)
            {
                string step2 = string.Format(vmgelx.dkqlkl(169615), seed.GetHashCode());
                step2 = step2.Substring(vmgely.dkqlko(1), step2.Length - vmgely.dkqlko(0));
                // While matched holds, the method answers from the table lookup compared with zero
                // and does not call vmgejn.djwgcd.
                return vmgely.dkqlko(0) != 0;
            }
            // Reached only while matched is false: the key and product go to vmgejn.djwgcd, and
            // its boolean becomes the chain's result.
            return vmgejn.djwgcd(licenseKey, product);
        }
    }
    /// <summary>
    /// Entry to the validation chain. It fixes the starting seed and turns any exception thrown
    /// along the chain into a LicensingException for the product.
    /// </summary>
    internal static class LicenseValidator
    {
        /// <summary>
        /// The chain's boolean is returned as is and text comes back through message. Exceptions
        /// are rethrown as LicensingException instead of becoming a false return.
        /// </summary>
        public static bool TryValidate(string licenseKey, vmgeaj product, out string message)
        {
            // message must be assigned before the try because the catch block reads it. If a
            // failure comes before any stage writes it, the new text is just the separator and the
            // inner message.
            message = "";
            try
            {
                // The starting seed is a fixed table value, not an input, so every call walks the
                // stages from the same number.
                ulong step1 = (ulong)vmgely.dkqlko(870);
                return LicenseValidationStage01.Validate(step1, licenseKey, product, out message);

            }
            catch(Exception ex)
            {
                // The new text joins the current message, a table separator and the inner
                // exception's message, trimmed at both ends. Any text a stage wrote to message
                // before the failure is kept, because out writes go straight to the caller's
                // variable.
                throw new LicensingException(product, (message + vmgelx.dkqlkl(169637) + ex.Message).Trim());
            }
        }
    }
    /// <summary>
    /// First validation stage. It follows the check-stage pattern but compares ulong values
    /// directly and also sets message on the early exit.
    /// </summary>
    internal static class LicenseValidationStage01
    {
        /// <summary>
        /// message is set here on the early exit or assigned by later stages, since every path ends
        /// in a call that must fill the out parameter.
        /// </summary>
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(871);
            // A seed at or above the looked-up bound skips the block and passes on only reduced by
            // the modulus.
            if(seed < (ulong)vmgely.dkqlko(872))
            {
                if(seed % (ulong)vmgely.dkqlko(776) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(873);
                // Here the remainder's text is replaced by its string hash code. On runtimes that
                // randomize string hashing, this int, and so the length checked next, can differ
                // from one process to the next.
                int step1 = (seed % (ulong)vmgely.dkqlko(353)).ToString(vmgelx.dkqlkl(169634)).GetHashCode();
                // Adding the int to a string concatenates its decimal text, minus sign included.
                // The combined character count decides the early exit.
                if((step1 + vmgelx.dkqlkl(169541)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    // The early-exit message embeds the seed as it stands after the modulus and
                    // optional XOR.
                    message = string.Format(vmgelx.dkqlkl(169547), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    // The early answer is the looked-up value compared with zero and does not
                    // depend on licenseKey or product.
                    return vmgely.dkqlko(1) != 0;
                }
            }
            // Fall-through hands the updated seed to LicenseValidationStage02, which reduces it
            // again by its own modulus.
            return LicenseValidationStage02.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Second stage. It repeats the pattern with its own table indices and forwards to
    /// LicenseValidationStage03.
    /// </summary>
    internal static class LicenseValidationStage02
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(874);
            if(seed < (ulong)vmgely.dkqlko(875))
            {
                if(seed % (ulong)vmgely.dkqlko(251) < (ulong)vmgely.dkqlko(2))
                    seed ^= (ulong)vmgely.dkqlko(876);
                int step1 = (seed % (ulong)vmgely.dkqlko(790)).ToString(vmgelx.dkqlkl(169589)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169585)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169488), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage03.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Third stage. Its modulus index is lower than those of the stages around it, but the steps
    /// are the same; it forwards to LicenseValidationStage04.
    /// </summary>
    internal static class LicenseValidationStage03
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(85);
            if(seed < (ulong)vmgely.dkqlko(877))
            {
                if(seed % (ulong)vmgely.dkqlko(112) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(878);
                int step1 = (seed % (ulong)vmgely.dkqlko(879)).ToString(vmgelx.dkqlkl(169506)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169515)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169523), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage04.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Fourth stage, same steps with its own bounds and formats, forwarding to
    /// LicenseValidationStage05.
    /// </summary>
    internal static class LicenseValidationStage04
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(880);
            if(seed < (ulong)vmgely.dkqlko(881))
            {
                if(seed % (ulong)vmgely.dkqlko(882) < (ulong)vmgely.dkqlko(8))
                    seed ^= (ulong)vmgely.dkqlko(883);
                int step1 = (seed % (ulong)vmgely.dkqlko(884)).ToString(vmgelx.dkqlkl(169420)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169438)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169447), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage05.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Fifth stage, forwarding to LicenseValidationStage06 when its length test does not trigger.
    /// </summary>
    internal static class LicenseValidationStage05
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(885);
            if(seed < (ulong)vmgely.dkqlko(886))
            {
                if(seed % (ulong)vmgely.dkqlko(361) < (ulong)vmgely.dkqlko(5))
                    seed ^= (ulong)vmgely.dkqlko(887);
                int step1 = (seed % (ulong)vmgely.dkqlko(304)).ToString(vmgelx.dkqlkl(169354)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169363)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169386), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage06.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Sixth stage, forwarding to LicenseValidationStage07.
    /// </summary>
    internal static class LicenseValidationStage06
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(888);
            if(seed < (ulong)vmgely.dkqlko(889))
            {
                if(seed % (ulong)vmgely.dkqlko(890) < (ulong)vmgely.dkqlko(8))
                    seed ^= (ulong)vmgely.dkqlko(891);
                int step1 = (seed % (ulong)vmgely.dkqlko(892)).ToString(vmgelx.dkqlkl(169285)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169294)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169301), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage07.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Seventh stage, forwarding to LicenseValidationStage08.
    /// </summary>
    internal static class LicenseValidationStage07
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(893);
            if(seed < (ulong)vmgely.dkqlko(894))
            {
                if(seed % (ulong)vmgely.dkqlko(895) < (ulong)vmgely.dkqlko(5))
                    seed ^= (ulong)vmgely.dkqlko(896);
                int step1 = (seed % (ulong)vmgely.dkqlko(897)).ToString(vmgelx.dkqlkl(169318)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169329)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169337), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage08.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Eighth stage, forwarding to LicenseValidationStage09.
    /// </summary>
    internal static class LicenseValidationStage08
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(898);
            if(seed < (ulong)vmgely.dkqlko(899))
            {
                if(seed % (ulong)vmgely.dkqlko(667) < (ulong)vmgely.dkqlko(7))
                    seed ^= (ulong)vmgely.dkqlko(900);
                int step1 = (seed % (ulong)vmgely.dkqlko(901)).ToString(vmgelx.dkqlkl(169225)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169261)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169267), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage09.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Ninth stage, forwarding to LicenseValidationStage10.
    /// </summary>
    internal static class LicenseValidationStage09
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(902);
            if(seed < (ulong)vmgely.dkqlko(903))
            {
                if(seed % (ulong)vmgely.dkqlko(904) < (ulong)vmgely.dkqlko(5))
                    seed ^= (ulong)vmgely.dkqlko(905);
                int step1 = (seed % (ulong)vmgely.dkqlko(322)).ToString(vmgelx.dkqlkl(169181)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169177)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169210), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage10.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Tenth stage, forwarding to LicenseValidationStage11.
    /// </summary>
    internal static class LicenseValidationStage10
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(906);
            if(seed < (ulong)vmgely.dkqlko(907))
            {
                if(seed % (ulong)vmgely.dkqlko(908) < (ulong)vmgely.dkqlko(2))
                    seed ^= (ulong)vmgely.dkqlko(909);
                int step1 = (seed % (ulong)vmgely.dkqlko(910)).ToString(vmgelx.dkqlkl(169922)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169934)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169941), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage11.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Eleventh stage, forwarding to LicenseValidationStage12.
    /// </summary>
    internal static class LicenseValidationStage11
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(911);
            if(seed < (ulong)vmgely.dkqlko(912))
            {
                if(seed % (ulong)vmgely.dkqlko(303) < (ulong)vmgely.dkqlko(92))
                    seed ^= (ulong)vmgely.dkqlko(913);
                int step1 = (seed % (ulong)vmgely.dkqlko(914)).ToString(vmgelx.dkqlkl(169957)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169970)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169979), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage12.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Twelfth stage. Its XOR mask comes from the same table entry that LicenseValidationStage15
    /// also uses; it forwards to LicenseValidationStage13.
    /// </summary>
    internal static class LicenseValidationStage12
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(915);
            if(seed < (ulong)vmgely.dkqlko(916))
            {
                if(seed % (ulong)vmgely.dkqlko(311) < (ulong)vmgely.dkqlko(68))
                    seed ^= (ulong)vmgely.dkqlko(917);
                int step1 = (seed % (ulong)vmgely.dkqlko(918)).ToString(vmgelx.dkqlkl(169889)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169918)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169798), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage13.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Thirteenth stage. Its XOR mask and remainder modulus come from lower table entries than its
    /// neighbours use; it forwards to LicenseValidationStage14.
    /// </summary>
    internal static class LicenseValidationStage13
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(919);
            if(seed < (ulong)vmgely.dkqlko(920))
            {
                if(seed % (ulong)vmgely.dkqlko(921) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(266);
                int step1 = (seed % (ulong)vmgely.dkqlko(290)).ToString(vmgelx.dkqlkl(169836)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169849)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169730), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage14.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Fourteenth stage, forwarding to LicenseValidationStage15.
    /// </summary>
    internal static class LicenseValidationStage14
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(922);
            if(seed < (ulong)vmgely.dkqlko(923))
            {
                if(seed % (ulong)vmgely.dkqlko(924) < (ulong)vmgely.dkqlko(4))
                    seed ^= (ulong)vmgely.dkqlko(925);
                int step1 = (seed % (ulong)vmgely.dkqlko(926)).ToString(vmgelx.dkqlkl(169768)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169669)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169678), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage15.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Fifteenth stage. It reuses the XOR mask entry of LicenseValidationStage12 and forwards to
    /// LicenseValidationStage16.
    /// </summary>
    internal static class LicenseValidationStage15
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(927);
            // The bound here comes from a lower table entry than the neighbouring stages use, so
            // how often this block runs depends on that value.
            if(seed < (ulong)vmgely.dkqlko(211))
            {
                if(seed % (ulong)vmgely.dkqlko(928) < (ulong)vmgely.dkqlko(2))
                    seed ^= (ulong)vmgely.dkqlko(917);
                int step1 = (seed % (ulong)vmgely.dkqlko(929)).ToString(vmgelx.dkqlkl(169723)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169607)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169620), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage16.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Sixteenth stage, forwarding to LicenseValidationStage17.
    /// </summary>
    internal static class LicenseValidationStage16
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(930);
            if(seed < (ulong)vmgely.dkqlko(931))
            {
                if(seed % (ulong)vmgely.dkqlko(932) < (ulong)vmgely.dkqlko(2))
                    seed ^= (ulong)vmgely.dkqlko(189);
                int step1 = (seed % (ulong)vmgely.dkqlko(103)).ToString(vmgelx.dkqlkl(169632)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169644)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169642), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage17.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Seventeenth stage, forwarding to LicenseValidationStage18.
    /// </summary>
    internal static class LicenseValidationStage17
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(933);
            if(seed < (ulong)vmgely.dkqlko(934))
            {
                if(seed % (ulong)vmgely.dkqlko(935) < (ulong)vmgely.dkqlko(5))
                    seed ^= (ulong)vmgely.dkqlko(936);
                int step1 = (seed % (ulong)vmgely.dkqlko(937)).ToString(vmgelx.dkqlkl(169659)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169548)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169572), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage18.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Eighteenth stage, forwarding to LicenseValidationStage19.
    /// </summary>
    internal static class LicenseValidationStage18
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(938);
            if(seed < (ulong)vmgely.dkqlko(939))
            {
                if(seed % (ulong)vmgely.dkqlko(940) < (ulong)vmgely.dkqlko(67))
                    seed ^= (ulong)vmgely.dkqlko(941);
                int step1 = (seed % (ulong)vmgely.dkqlko(352)).ToString(vmgelx.dkqlkl(169591)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169592)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169479), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage19.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Nineteenth stage, forwarding to LicenseValidationStage20.
    /// </summary>
    internal static class LicenseValidationStage19
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(942);
            if(seed < (ulong)vmgely.dkqlko(943))
            {
                if(seed % (ulong)vmgely.dkqlko(944) < (ulong)vmgely.dkqlko(7))
                    seed ^= (ulong)vmgely.dkqlko(945);
                int step1 = (seed % (ulong)vmgely.dkqlko(946)).ToString(vmgelx.dkqlkl(169504)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169516)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169422), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            return LicenseValidationStage20.Validate(seed, licenseKey, product, out message);
        }
    }
    /// <summary>
    /// Last validation stage. Unless its own early exit fires, it hands off to vmgefx.oedagq
    /// instead of another stage.
    /// </summary>
    internal static class LicenseValidationStage20
    {
        internal static bool Validate(ulong seed, string licenseKey, vmgeaj product, out string message)
        {
            seed %= (ulong)vmgely.dkqlko(947);
            if(seed < (ulong)vmgely.dkqlko(948))
            {
                if(seed % (ulong)vmgely.dkqlko(949) < (ulong)vmgely.dkqlko(5))
                    seed ^= (ulong)vmgely.dkqlko(950);
                int step1 = (seed % (ulong)vmgely.dkqlko(33)).ToString(vmgelx.dkqlkl(169445)).GetHashCode();
                if((step1 + vmgelx.dkqlkl(169456)).ToArray().Count() < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(169471), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));
                    return vmgely.dkqlko(1) != 0;
                }
            }
            // The seed reaching vmgefx.oedagq has been reduced by all twenty moduli and any XORs
            // that fired. That call's boolean and out message become what TryValidate returns.
            return vmgefx.oedagq(seed, licenseKey, product, out message);
        }
    }
}

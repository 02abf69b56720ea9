/*
 * Runs two chains of static steps that pass a numeric seed and a license key forward until one
 * step returns early or the chain reaches its final check. KeyCheckStep1 through KeyCheckStep5
 * reduce the seed and sometimes XOR it, and they can return a fixed result when a formatted string
 * is short. Otherwise the chain hands the key and product to ufckcb.getvdx.
 * LicenseValidation.TryValidate starts the second chain, ValidationStep01 through
 * ValidationStep19, from a fixed seed, threads an out message through every step and ends in
 * ufcjyk.xdhrhh. Each step works on the seed its predecessor left, and KeyCheckStep5 keeps a
 * static flag across calls.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions {
    
    /// <summary>
    /// Each KeyCheckStep class has one Run that either ends the chain with a fixed answer or calls
    /// the next step with its reduced seed.
    /// </summary>
    internal static class KeyCheckStep1 {
        
        /// <summary>
        /// Returns the early result from the length test below, or whatever the rest of the chain
        /// returns. licenseKey and product are not read here, only passed on.
        /// </summary>
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product) {
            // Reduces the seed modulo a fixed divisor so the threshold test works on a bounded
            // value. For example, a seed of 1000 with a divisor of 7 becomes 6. A divisor of zero
            // would throw DivideByZeroException.
            seed %= (ulong)(ufckfy.lutvtr(890));
            // The ulong seed is widened to decimal for this comparison, which is exact for every
            // ulong value. Seeds at or above the threshold go straight to the next step, changed
            // only by the modulo.
            if (seed < new decimal(ufckfy.lutvtr(48))) {
                // Inside the branch, seeds whose remainder by a second divisor falls below a
                // cutoff are XORed with a constant. The result may exceed the earlier divisor, and
                // the next step's own modulo brings it back into range.
                if (seed % (ulong)(ufckfy.lutvtr(191)) < (ulong)(ufckfy.lutvtr(130))) seed ^= (ulong)(ufckfy.lutvtr(891));
                // Formats the seed's remainder with a format string from ufckfx.lutvto. The text
                // only feeds the length test on the next line.
                string text = (seed % (ulong)(ufckfy.lutvtr(892))).ToString(ufckfx.lutvto(111340));
                // A string enumerates as chars, so ToArray().Count() is the length of text plus
                // the appended suffix. A remainder rendered as "12" with a three-char suffix gives
                // 5. When that length is under the threshold, the chain stops and returns
                // lutvtr(1) != 0.
                if (string.Concat(text, ufckfx.lutvto(111135)).ToArray().Count() < ufckfy.lutvtr(5)) return ufckfy.lutvtr(1) != 0;
            }
            // Passes the seed on, XORed or not; the next step reduces it again with its own
            // divisor.
            return KeyCheckStep2.Run(seed, licenseKey, product);
        }
    }
    
    internal static class KeyCheckStep2 {
        
        /// <summary>
        /// Same shape as KeyCheckStep1 with its own divisors, threshold, XOR constant and format
        /// strings. A seed that passed the first test can still stop here.
        /// </summary>
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product) {
            seed %= (ulong)(ufckfy.lutvtr(893));
            if (seed < new decimal(ufckfy.lutvtr(99))) {
                if (seed % (ulong)(ufckfy.lutvtr(378)) < (ulong)(ufckfy.lutvtr(165))) seed ^= (ulong)(ufckfy.lutvtr(894));
                string text = (seed % (ulong)(ufckfy.lutvtr(895))).ToString(ufckfx.lutvto(111106));
                if (string.Concat(text, ufckfx.lutvto(111108)).ToArray().Count() < ufckfy.lutvtr(5)) return ufckfy.lutvtr(1) != 0;
            }
            return KeyCheckStep3.Run(seed, licenseKey, product);
        }
    }
    
    internal static class KeyCheckStep3 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product) {
            // Each step's modulo applies to the value left by the step before, so changing a
            // constant in an earlier step changes which later branches fire.
            seed %= (ulong)(ufckfy.lutvtr(896));
            if (seed < new decimal(ufckfy.lutvtr(111))) {
                if (seed % (ulong)(ufckfy.lutvtr(106)) < (ulong)(ufckfy.lutvtr(213))) seed ^= (ulong)(ufckfy.lutvtr(897));
                string text = (seed % (ulong)(ufckfy.lutvtr(898))).ToString(ufckfx.lutvto(111145));
                if (string.Concat(text, ufckfx.lutvto(111138)).ToArray().Count() < ufckfy.lutvtr(5)) return ufckfy.lutvtr(1) != 0;
            }
            return KeyCheckStep4.Run(seed, licenseKey, product);
        }
    }
    
    internal static class KeyCheckStep4 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product) {
            seed %= (ulong)(ufckfy.lutvtr(899));
            if (seed < new decimal(ufckfy.lutvtr(21))) {
                if (seed % (ulong)(ufckfy.lutvtr(211)) < (ulong)(ufckfy.lutvtr(172))) seed ^= (ulong)(ufckfy.lutvtr(900));
                string text = (seed % (ulong)(ufckfy.lutvtr(901))).ToString(ufckfx.lutvto(111189));
                if (string.Concat(text, ufckfx.lutvto(111224)).ToArray().Count() < ufckfy.lutvtr(5)) return ufckfy.lutvtr(1) != 0;
            }
            // Only seeds that never met a length test reach KeyCheckStep5. It is the only step in
            // this chain that reads the license key directly.
            return KeyCheckStep5.Run(seed, licenseKey, product);
        }
    }
    
    internal static class KeyCheckStep5 {
        
        /// <summary>
        /// Static flag shared by every call to Run in the process. The shown code only ever sets it
        /// to true, so once it is set, every later call returns the fixed result without reaching
        /// ufckcb.getvdx.
        /// </summary>
        internal static bool tripped;
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product) {
            // Adds the current millisecond, 0 to 999, so the same incoming seed yields different
            // values across calls; a seed of 40 at millisecond 250 becomes 290. In an unchecked
            // context, a seed near ulong.MaxValue would wrap around.
            seed += (ulong)DateTime.Now.Millisecond;
            // Builds the seed's plain decimal text followed by a formatted string, with the
            // license key as argument 0 and the seed's hash code as argument 1. A format that
            // names any higher index would throw FormatException.
            string text = seed.ToString() + string.Format(ufckfx.lutvto(111213), licenseKey, seed.GetHashCode());
            // The comparison runs only while the flag is false. It sets the flag only when this
            // concatenation equals the seed formatted with another format string.
            if (!tripped) tripped = (bool)(text == seed.ToString(ufckfx.lutvto(110998)));
            if (tripped) {
                string formatted = string.Format(ufckfx.lutvto(110984), seed.GetHashCode());
                int start = ufckfy.lutvtr(1);
                formatted.Substring(start, formatted.Length - ufckfy.lutvtr(0));
                // Returns lutvtr(0) != 0 whenever the flag is set, whether it was set on this call
                // or an earlier one.
                return ufckfy.lutvtr(0) != 0;
            }
            // With the flag clear, the outcome is whatever ufckcb.getvdx decides for this key and
            // product. The clock-adjusted seed is not passed along.
            return ufckcb.getvdx(licenseKey, product);
        }
    }
    
    /// <summary>
    /// Entry point for the second chain. It holds the only exception handling for all nineteen
    /// steps, since none of them catches anything.
    /// </summary>
    internal static class LicenseValidation {
        
        /// <summary>
        /// Returns the chain's result and leaves any text a step assigned in message. A caught
        /// exception never becomes a false return; every one is rethrown as a LicensingException.
        /// </summary>
        public static bool TryValidate(string licenseKey, ufcjsx product, out string message) {
            // The catch block reads message, so it must be definitely assigned before the try.
            // Because message goes down the chain as an out argument, text a step stored before an
            // exception is still visible in the catch.
            message = "";
            try {
                // Every call starts the validation chain from the same fixed seed. Variation
                // between calls can only come from the string hash codes the steps compute or from
                // the final check.
                ulong seed = (ulong)(ufckfy.lutvtr(902));
                return ValidationStep01.Run(seed, licenseKey, product, out message);
            } catch (Exception ex) {
                // Builds the new message from the step text, a separator from lutvto and the inner
                // exception's message. Trim strips leading and trailing whitespace, which matters
                // when message is still empty. Only ex.Message is carried over, not the exception
                // object or its stack trace.
                throw new IronSoftware.Exceptions.LicensingException(product, (message + ufckfx.lutvto(110989) + ex.Message).Trim());
            }
        }
    }
    
    internal static class ValidationStep01 {
        
        /// <summary>
        /// Works like the key-check steps, but it compares seed and threshold as ulong and tests
        /// the length of a hash code's decimal text rather than the formatted remainder. It also
        /// sets message before an early return.
        /// </summary>
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(903));
            if (seed < (ulong)(ufckfy.lutvtr(904))) {
                if (seed % (ulong)(ufckfy.lutvtr(808)) < (ulong)(ufckfy.lutvtr(46))) seed ^= (ulong)(ufckfy.lutvtr(905));
                // Hashes the formatted remainder with string.GetHashCode. On runtimes that
                // randomize string hashing per process, this value, and so the length test below,
                // can differ between runs.
                int hash = (seed % (ulong)(ufckfy.lutvtr(374))).ToString(ufckfx.lutvto(110976)).GetHashCode();
                // An int's decimal text is 1 to 11 characters long. A hash of -1234567 gives
                // "-1234567", eight characters, before the suffix is counted.
                if (string.Concat(hash.ToString(), ufckfx.lutvto(111027)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    // On an early stop, the message is the seed, after any XOR, inserted into a
                    // format string. message is set only at an early stop like this one or by the
                    // final check, so callers see exactly one source's text.
                    message = string.Format(ufckfx.lutvto(111020), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    // Ends the whole chain with lutvtr(1) != 0, skipping the remaining steps and
                    // ufcjyk.xdhrhh.
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            // Passing message as out lets a deeper step's assignment flow straight back to
            // TryValidate without copying.
            return ValidationStep02.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep02 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            // Each later step repeats this pattern with its own divisor, threshold, XOR cutoff and
            // format strings. Only the constants differ, and the order of steps fixes which seed
            // each one sees.
            seed %= (ulong)(ufckfy.lutvtr(906));
            if (seed < (ulong)(ufckfy.lutvtr(907))) {
                if (seed % (ulong)(ufckfy.lutvtr(272)) < (ulong)(ufckfy.lutvtr(2))) seed ^= (ulong)(ufckfy.lutvtr(908));
                int hash = (seed % (ulong)(ufckfy.lutvtr(822))).ToString(ufckfx.lutvto(111046)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(111103)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(111094), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep03.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep03 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(98));
            if (seed < (ulong)(ufckfy.lutvtr(909))) {
                if (seed % (ulong)(ufckfy.lutvtr(23)) < (ulong)(ufckfy.lutvtr(46))) seed ^= (ulong)(ufckfy.lutvtr(910));
                int hash = (seed % (ulong)(ufckfy.lutvtr(911))).ToString(ufckfx.lutvto(110871)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(110859)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(110891), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep04.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep04 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(912));
            if (seed < (ulong)(ufckfy.lutvtr(913))) {
                if (seed % (ulong)(ufckfy.lutvtr(914)) < (ulong)(ufckfy.lutvtr(37))) seed ^= (ulong)(ufckfy.lutvtr(915));
                int hash = (seed % (ulong)(ufckfy.lutvtr(916))).ToString(ufckfx.lutvto(110917)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(110969)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(110952), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep05.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep05 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(917));
            if (seed < (ulong)(ufckfy.lutvtr(918))) {
                if (seed % (ulong)(ufckfy.lutvtr(382)) < (ulong)(ufckfy.lutvtr(4))) seed ^= (ulong)(ufckfy.lutvtr(919));
                int hash = (seed % (ulong)(ufckfy.lutvtr(325))).ToString(ufckfx.lutvto(110730)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(110734)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(110780), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep06.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep06 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(920));
            if (seed < (ulong)(ufckfy.lutvtr(921))) {
                if (seed % (ulong)(ufckfy.lutvtr(922)) < (ulong)(ufckfy.lutvtr(37))) seed ^= (ulong)(ufckfy.lutvtr(923));
                int hash = (seed % (ulong)(ufckfy.lutvtr(924))).ToString(ufckfx.lutvto(110765)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(110800)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(110841), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep07.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep07 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(925));
            if (seed < (ulong)(ufckfy.lutvtr(926))) {
                if (seed % (ulong)(ufckfy.lutvtr(927)) < (ulong)(ufckfy.lutvtr(4))) seed ^= (ulong)(ufckfy.lutvtr(928));
                int hash = (seed % (ulong)(ufckfy.lutvtr(929))).ToString(ufckfx.lutvto(110616)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(110612)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(110593), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep08.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep08 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            // The seed is a value parameter, so the reduction here never alters the caller's
            // variable; only the value passed to the next step carries it forward.
            seed %= (ulong)(ufckfy.lutvtr(930));
            if (seed < (ulong)(ufckfy.lutvtr(931))) {
                if (seed % (ulong)(ufckfy.lutvtr(700)) < (ulong)(ufckfy.lutvtr(9))) seed ^= (ulong)(ufckfy.lutvtr(932));
                int hash = (seed % (ulong)(ufckfy.lutvtr(933))).ToString(ufckfx.lutvto(110641)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(110645)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(110627), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep09.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep09 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(934));
            if (seed < (ulong)(ufckfy.lutvtr(935))) {
                if (seed % (ulong)(ufckfy.lutvtr(936)) < (ulong)(ufckfy.lutvtr(4))) seed ^= (ulong)(ufckfy.lutvtr(937));
                int hash = (seed % (ulong)(ufckfy.lutvtr(344))).ToString(ufckfx.lutvto(110678)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(110671)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(110712), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep10.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep10 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(938));
            if (seed < (ulong)(ufckfy.lutvtr(939))) {
                if (seed % (ulong)(ufckfy.lutvtr(940)) < (ulong)(ufckfy.lutvtr(2))) seed ^= (ulong)(ufckfy.lutvtr(941));
                int hash = (seed % (ulong)(ufckfy.lutvtr(942))).ToString(ufckfx.lutvto(110690)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(112539)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(112532), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep11.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep11 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(943));
            if (seed < (ulong)(ufckfy.lutvtr(944))) {
                if (seed % (ulong)(ufckfy.lutvtr(324)) < (ulong)(ufckfy.lutvtr(40))) seed ^= (ulong)(ufckfy.lutvtr(945));
                int hash = (seed % (ulong)(ufckfy.lutvtr(946))).ToString(ufckfx.lutvto(112570)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(112572)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(112563), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep12.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep12 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(947));
            if (seed < (ulong)(ufckfy.lutvtr(948))) {
                if (seed % (ulong)(ufckfy.lutvtr(333)) < (ulong)(ufckfy.lutvtr(38))) seed ^= (ulong)(ufckfy.lutvtr(949));
                int hash = (seed % (ulong)(ufckfy.lutvtr(950))).ToString(ufckfx.lutvto(112548)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(112550)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(112604), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep13.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep13 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(951));
            if (seed < (ulong)(ufckfy.lutvtr(952))) {
                if (seed % (ulong)(ufckfy.lutvtr(953)) < (ulong)(ufckfy.lutvtr(46))) seed ^= (ulong)(ufckfy.lutvtr(287));
                int hash = (seed % (ulong)(ufckfy.lutvtr(311))).ToString(ufckfx.lutvto(112591)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(112583)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(112638), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep14.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep14 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(954));
            if (seed < (ulong)(ufckfy.lutvtr(955))) {
                // The XOR cutoff here uses lutvtr(5), the same index that serves as the length
                // threshold in every step.
                if (seed % (ulong)(ufckfy.lutvtr(956)) < (ulong)(ufckfy.lutvtr(5))) seed ^= (ulong)(ufckfy.lutvtr(957));
                int hash = (seed % (ulong)(ufckfy.lutvtr(958))).ToString(ufckfx.lutvto(112609)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(112412)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(112403), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep15.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep15 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(959));
            if (seed < (ulong)(ufckfy.lutvtr(231))) {
                // The XOR constant comes from lutvtr(949), the same index ValidationStep12 uses,
                // so both steps apply the same value when their cutoffs are met.
                if (seed % (ulong)(ufckfy.lutvtr(960)) < (ulong)(ufckfy.lutvtr(2))) seed ^= (ulong)(ufckfy.lutvtr(949));
                int hash = (seed % (ulong)(ufckfy.lutvtr(961))).ToString(ufckfx.lutvto(112387)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(112389)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(112437), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep16.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep16 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(962));
            if (seed < (ulong)(ufckfy.lutvtr(963))) {
                if (seed % (ulong)(ufckfy.lutvtr(964)) < (ulong)(ufckfy.lutvtr(2))) seed ^= (ulong)(ufckfy.lutvtr(207));
                int hash = (seed % (ulong)(ufckfy.lutvtr(120))).ToString(ufckfx.lutvto(112422)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(112472)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(112478), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep17.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep17 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(965));
            if (seed < (ulong)(ufckfy.lutvtr(966))) {
                if (seed % (ulong)(ufckfy.lutvtr(967)) < (ulong)(ufckfy.lutvtr(4))) seed ^= (ulong)(ufckfy.lutvtr(968));
                int hash = (seed % (ulong)(ufckfy.lutvtr(969))).ToString(ufckfx.lutvto(114292)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(114280)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(114287), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep18.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep18 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(970));
            if (seed < (ulong)(ufckfy.lutvtr(971))) {
                if (seed % (ulong)(ufckfy.lutvtr(972)) < (ulong)(ufckfy.lutvtr(28))) seed ^= (ulong)(ufckfy.lutvtr(973));
                int hash = (seed % (ulong)(ufckfy.lutvtr(257))).ToString(ufckfx.lutvto(114064)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(114057)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(114050), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            return ValidationStep19.Run(seed, licenseKey, product, out message);
        }
    }
    
    internal static class ValidationStep19 {
        
        internal static bool Run(ulong seed, string licenseKey, ufcjsx product, out string message) {
            seed %= (ulong)(ufckfy.lutvtr(974));
            if (seed < (ulong)(ufckfy.lutvtr(975))) {
                if (seed % (ulong)(ufckfy.lutvtr(976)) < (ulong)(ufckfy.lutvtr(9))) seed ^= (ulong)(ufckfy.lutvtr(977));
                int hash = (seed % (ulong)(ufckfy.lutvtr(978))).ToString(ufckfx.lutvto(114090)).GetHashCode();
                if (string.Concat(hash.ToString(), ufckfx.lutvto(114094)).ToArray().Count() < ufckfy.lutvtr(5)) {
                    message = string.Format(ufckfx.lutvto(114085), seed);
                    message.Substring(ufckfy.lutvtr(1), message.Length - ufckfy.lutvtr(0));
                    return ufckfy.lutvtr(1) != 0;
                }
            }
            // Seeds that pass all nineteen tests without stopping reach ufcjyk.xdhrhh. It receives
            // the final reduced seed and must assign message, since message is passed as out.
            return ufcjyk.xdhrhh(seed, licenseKey, product, out message);
        }
    }
}

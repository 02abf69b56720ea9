/*
 * Two chains of static checks decide whether a license key is accepted for a product. In the
 * first, ProductCheckStep1 to ProductCheckStep3 each reduce a seed, may XOR it and may stop early
 * with a fixed result. Otherwise the seed passes on to ProductCheckStep4, which mixes in the
 * current millisecond and a process-wide flag before deferring to rsqcqu.rbdyyb. In the second,
 * KeyValidationEntry.Validate starts from a fixed seed and runs it through KeyValidationStep1 to
 * KeyValidationStep20, then rsqcne.mcgqiu, filling a reason string on the way and wrapping any
 * failure in a LicensingException. Each step changes the seed it hands on, so reordering or
 * removing a step changes the seed that reaches the final call.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class ProductCheckStep1
    {
        /// <summary>
        /// First product step. It narrows the seed, may end the chain with a fixed result, and
        /// otherwise hands the seed, as changed here, to ProductCheckStep2. The key and product
        /// pass through untouched.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, rsqchq product)
        {
            // Taking the modulo first keeps the seed below the divisor for the rest of this
            // method. A divisor that evaluates to zero would throw DivideByZeroException here, and
            // nothing in this chain catches it.
            seed %= (ulong)rsqcti.oykqsi(900);
            // The decimal cast gives the ulong seed and the value from oykqsi a common type, so
            // the comparison is made on exact values instead of mixing unsigned and signed
            // operands.
            if ((decimal)seed < rsqcti.oykqsi(151))
            {
                // The XOR below runs only when the seed's remainder falls under a second bound.
                // Either way, the seed left after this block is the one the next step receives.
                if (seed % (ulong)rsqcti.oykqsi(386) < (ulong)rsqcti.oykqsi(176))
                {
                    seed ^= (ulong)rsqcti.oykqsi(901);
                }
                // The remainder is rendered with a format string from oykqsf, and the length of
                // that text decides whether the chain stops here.
                string text = (seed % (ulong)rsqcti.oykqsi(902)).ToString(rsqcth.oykqsf(132433));
                // ToArray().Count() counts the characters of the joined string, the same number as
                // Length. A short enough result ends the whole chain with the value of oykqsi(1)
                // tested against zero.
                if ((text + rsqcth.oykqsf(132450)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            // The reduced and possibly XORed seed is passed on, not the caller's original, so the
            // modulo and XOR of each step compound into the seed ProductCheckStep4 receives.
            return ProductCheckStep2.Check(seed, licenseKey, product);
        }
    }
    internal static class ProductCheckStep2
    {
        /// <summary>
        /// Same pattern as ProductCheckStep1, with its own divisor, bounds, XOR value and format
        /// strings. Its input is whatever seed step one left.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, rsqchq product)
        {
            // Because step one already reduced the seed, this modulo changes it only if the
            // incoming value is at least this divisor, since a % b is never larger than a.
            seed %= (ulong)rsqcti.oykqsi(903);
            if ((decimal)seed < rsqcti.oykqsi(108))
            {
                if (seed % (ulong)rsqcti.oykqsi(154) < (ulong)rsqcti.oykqsi(224))
                {
                    seed ^= (ulong)rsqcti.oykqsi(904);
                }
                string text = (seed % (ulong)rsqcti.oykqsi(905)).ToString(rsqcth.oykqsf(132479));
                // As in step one, only the character count matters here; the digits themselves are
                // not inspected.
                if ((text + rsqcth.oykqsf(132475)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            // Falling through hands on the seed as left by both earlier steps.
            return ProductCheckStep3.Check(seed, licenseKey, product);
        }
    }
    internal static class ProductCheckStep3
    {
        /// <summary>
        /// Third and last narrowing step before the time-dependent check. It follows the same
        /// order: modulo, range test, optional XOR, then a length test.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, rsqchq product)
        {
            seed %= (ulong)rsqcti.oykqsi(906);
            if ((decimal)seed < rsqcti.oykqsi(17))
            {
                if (seed % (ulong)rsqcti.oykqsi(222) < (ulong)rsqcti.oykqsi(183))
                {
                    // XOR can raise the seed above what the modulo left, so the range the next
                    // step sees is not bounded by this step's divisor.
                    seed ^= (ulong)rsqcti.oykqsi(907);
                }
                string text = (seed % (ulong)rsqcti.oykqsi(908)).ToString(rsqcth.oykqsf(132397));
                if ((text + rsqcth.oykqsf(132393)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            // Only this call leads into ProductCheckStep4; every other path through the method
            // returns a fixed value.
            return ProductCheckStep4.Check(seed, licenseKey, product);
        }
    }
    internal static class ProductCheckStep4
    {
        /// <summary>
        /// Static, so it is shared by every call and thread in the process. This class only ever
        /// assigns true to it, so after one match every later call here takes the early branch
        /// without comparing again.
        /// </summary>
        internal static bool matched;
        /// <summary>
        /// Final product step. It makes the seed time-dependent, tests it against the license key
        /// text once, and otherwise lets rsqcqu.rbdyyb decide for the key and product.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, rsqchq product)
        {
            // Adding the current millisecond (0 to 999) makes the seed, and the strings built
            // below, vary between calls. ulong addition is unchecked by default, so a seed within
            // 999 of ulong.MaxValue wraps, e.g. ulong.MaxValue + 5 becomes 4.
            seed += (ulong)DateTime.Now.Millisecond;
            // combined begins with the seed's plain decimal digits and continues with a format
            // filled with the license key and the seed's hash code. ulong.GetHashCode depends only
            // on the value, so an equal seed and key always give the same text.
            var combined = seed.ToString() + string.Format(rsqcth.oykqsf(132410), licenseKey, seed.GetHashCode());
            if (!matched)
            {
                // The comparison is only made while matched is still false. The right side is the
                // same seed rendered through a different format string from oykqsf.
                matched = combined == seed.ToString(rsqcth.oykqsf(132588));
            }
            if (matched)
            {
                // This formatting uses the seed's hash code again, but the branch's result does
                // not depend on it.
                string formatted = string.Format(rsqcth.oykqsf(132590), seed.GetHashCode());
                formatted.Substring(rsqcti.oykqsi(1), formatted.Length - rsqcti.oykqsi(0));
                // A matched call returns the value of oykqsi(0) tested against zero and never
                // reaches rsqcqu.rbdyyb.
                return rsqcti.oykqsi(0) != 0;
            }
            // Without a match, the decision goes to rsqcqu.rbdyyb with the caller's original key
            // and product; the seed stops here.
            return rsqcqu.rbdyyb(licenseKey, product);
        }
    }
    internal static class KeyValidationEntry
    {
        /// <summary>
        /// Entry to the key chain. It clears reason, seeds the chain with a fixed value and returns
        /// whatever the twenty steps or rsqcne.mcgqiu decide. A caller gets either a bool with
        /// reason set, or a LicensingException carrying the product.
        /// </summary>
        public static bool Validate(string licenseKey, rsqchq product, out string reason)
        {
            // reason must be assigned on every path out of the method, including the throw, and
            // the catch reads it, so it starts empty.
            reason = "";
            try
            {
                // The starting seed does not depend on the key or product, so within one process
                // each call follows the same route through the steps. On runtimes with randomized
                // string hashing, that route can differ between processes.
                ulong seed = (ulong)rsqcti.oykqsi(909);
                return KeyValidationStep1.Check(seed, licenseKey, product, out reason);
            }
            catch (Exception ex)
            {
                // reason travels by reference through every step, so text a step wrote before a
                // failure appears at the front of the message. Trim then removes leading and
                // trailing whitespace, which matters when reason is still empty.
                throw new LicensingException(product, (reason + rsqcth.oykqsf(132599) + ex.Message).Trim());
            }
        }
    }
    internal static class KeyValidationStep1
    {
        /// <summary>
        /// First key step. It has the same shape as the product steps, but carries an out reason
        /// and tests the length of a string hash instead of the raw remainder text.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // The modulo bounds the seed below this divisor before any test; a zero divisor throws
            // here and surfaces as a LicensingException through Validate.
            seed %= (ulong)rsqcti.oykqsi(910);
            // Both operands are ulong here, so no decimal cast is needed. Casting a negative int
            // to ulong would wrap it to a very large value, which keeps this test true for any
            // reduced seed.
            if (seed < (ulong)rsqcti.oykqsi(911))
            {
                if (seed % (ulong)rsqcti.oykqsi(815) < (ulong)rsqcti.oykqsi(10))
                {
                    seed ^= (ulong)rsqcti.oykqsi(912);
                }
                // string.GetHashCode is randomized per process on .NET Core and later, so this
                // int, and the length of its text, can change from run to run even for the same
                // seed.
                int hash = (seed % (ulong)rsqcti.oykqsi(382)).ToString(rsqcth.oykqsf(132488)).GetHashCode();
                // An int renders as 1 to 11 characters, e.g. 7 gives "7" and -2147483648 gives
                // eleven. That length plus the suffix's length is what meets the bound.
                if ((hash.ToString() + rsqcth.oykqsf(132500)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    // The early exit writes the current seed into reason through a format string,
                    // so the message reflects the seed this step held when it stopped.
                    reason = string.Format(rsqcth.oykqsf(132533), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    // Returning here ends the chain; no later step and not rsqcne.mcgqiu runs, and
                    // the result is the value of oykqsi(1) tested against zero.
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            // reason is handed on as out, so the step that stops the chain, or rsqcne.mcgqiu at
            // the end, gives it its final value.
            return KeyValidationStep2.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep2
    {
        /// <summary>
        /// Same sequence as KeyValidationStep1 with its own divisor, bounds, XOR value and format
        /// strings. It receives the seed left by step one's modulo and any XOR.
        /// </summary>
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            seed %= (ulong)rsqcti.oykqsi(913);
            if (seed < (ulong)rsqcti.oykqsi(914))
            {
                // The XOR condition uses a remainder by a different divisor than the range test,
                // so the two tests select different sets of seeds.
                if (seed % (ulong)rsqcti.oykqsi(281) < (ulong)rsqcti.oykqsi(2))
                {
                    seed ^= (ulong)rsqcti.oykqsi(915);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(829)).ToString(rsqcth.oykqsf(132164)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132160)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    // This step's reason text has its own format string, so the message shows
                    // which step ended the chain only through that text and the seed.
                    reason = string.Format(rsqcth.oykqsf(132169), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep3.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep3
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // The reductions only keep or shrink the seed, while the XOR can raise it again, so a
            // divisor larger than the incoming seed leaves the value unchanged.
            seed %= (ulong)rsqcti.oykqsi(102);
            if (seed < (ulong)rsqcti.oykqsi(916))
            {
                if (seed % (ulong)rsqcti.oykqsi(129) < (ulong)rsqcti.oykqsi(10))
                {
                    seed ^= (ulong)rsqcti.oykqsi(917);
                }
                // The hash is of the formatted remainder text, not of the key, so the key has no
                // influence on any early exit in these steps.
                int hash = (seed % (ulong)rsqcti.oykqsi(918)).ToString(rsqcth.oykqsf(132198)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132211)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132219), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep4.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep4
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Fourth key step, same pattern. The seed it gets is the result of three modulo steps
            // and up to three XORs.
            seed %= (ulong)rsqcti.oykqsi(919);
            if (seed < (ulong)rsqcti.oykqsi(920))
            {
                if (seed % (ulong)rsqcti.oykqsi(921) < (ulong)rsqcti.oykqsi(8))
                {
                    seed ^= (ulong)rsqcti.oykqsi(922);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(923)).ToString(rsqcth.oykqsf(132116)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132142)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    // The seed is written into reason after this step's XOR, if that XOR ran.
                    reason = string.Format(rsqcth.oykqsf(132151), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep5.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep5
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Fifth key step. As before, the modulo comes first so the range test below sees a
            // bounded value.
            seed %= (ulong)rsqcti.oykqsi(924);
            if (seed < (ulong)rsqcti.oykqsi(925))
            {
                if (seed % (ulong)rsqcti.oykqsi(390) < (ulong)rsqcti.oykqsi(5))
                {
                    seed ^= (ulong)rsqcti.oykqsi(926);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(334)).ToString(rsqcth.oykqsf(132288)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132314)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132323), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            // Control passes on unchanged except for the seed; the key, product and reason slot
            // are the caller's own.
            return KeyValidationStep6.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep6
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Sixth key step, same order of modulo, range test, optional XOR and hash-length test.
            seed %= (ulong)rsqcti.oykqsi(927);
            if (seed < (ulong)rsqcti.oykqsi(928))
            {
                if (seed % (ulong)rsqcti.oykqsi(929) < (ulong)rsqcti.oykqsi(8))
                {
                    seed ^= (ulong)rsqcti.oykqsi(930);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(931)).ToString(rsqcth.oykqsf(132348)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132246)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132255), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            // Each Check calls the next directly, so the whole chain runs as nested calls; twenty
            // steps deep plus the final call.
            return KeyValidationStep7.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep7
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Seventh key step; like the others, it depends only on the seed for whether it stops
            // early.
            seed %= (ulong)rsqcti.oykqsi(932);
            if (seed < (ulong)rsqcti.oykqsi(933))
            {
                if (seed % (ulong)rsqcti.oykqsi(934) < (ulong)rsqcti.oykqsi(5))
                {
                    seed ^= (ulong)rsqcti.oykqsi(935);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(936)).ToString(rsqcth.oykqsf(132264)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132930)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132938), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep8.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep8
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Eighth key step. Its XOR divisor and threshold differ from its neighbours, so the
            // seeds it alters are not the same set as in step seven.
            seed %= (ulong)rsqcti.oykqsi(937);
            if (seed < (ulong)rsqcti.oykqsi(938))
            {
                if (seed % (ulong)rsqcti.oykqsi(707) < (ulong)rsqcti.oykqsi(7))
                {
                    seed ^= (ulong)rsqcti.oykqsi(939);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(940)).ToString(rsqcth.oykqsf(132978)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132990)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132871), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep9.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep9
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Ninth key step, same shape; its early exit, like every step's, fills reason before
            // returning.
            seed %= (ulong)rsqcti.oykqsi(941);
            if (seed < (ulong)rsqcti.oykqsi(942))
            {
                if (seed % (ulong)rsqcti.oykqsi(943) < (ulong)rsqcti.oykqsi(5))
                {
                    seed ^= (ulong)rsqcti.oykqsi(944);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(352)).ToString(rsqcth.oykqsf(132910)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132906)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132915), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep10.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep10
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Tenth key step. Halfway through, the seed has passed ten modulo reductions, each
            // bounding it below that step's divisor before any XOR.
            seed %= (ulong)rsqcti.oykqsi(945);
            if (seed < (ulong)rsqcti.oykqsi(946))
            {
                if (seed % (ulong)rsqcti.oykqsi(947) < (ulong)rsqcti.oykqsi(2))
                {
                    seed ^= (ulong)rsqcti.oykqsi(948);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(949)).ToString(rsqcth.oykqsf(133082)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(133094)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132998), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep11.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep11
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Eleventh key step; the range test and XOR test below are independent, so a seed can
            // pass one and not the other.
            seed %= (ulong)rsqcti.oykqsi(950);
            if (seed < (ulong)rsqcti.oykqsi(951))
            {
                if (seed % (ulong)rsqcti.oykqsi(333) < (ulong)rsqcti.oykqsi(103))
                {
                    seed ^= (ulong)rsqcti.oykqsi(952);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(953)).ToString(rsqcth.oykqsf(133014)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(133008)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(133019), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep12.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep12
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Twelfth key step. Its XOR value, from oykqsi(956), is also used by
            // KeyValidationStep15.
            seed %= (ulong)rsqcti.oykqsi(954);
            if (seed < (ulong)rsqcti.oykqsi(955))
            {
                if (seed % (ulong)rsqcti.oykqsi(341) < (ulong)rsqcti.oykqsi(32))
                {
                    seed ^= (ulong)rsqcti.oykqsi(956);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(957)).ToString(rsqcth.oykqsf(132674)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132686)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132692), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep13.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep13
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Thirteenth key step, same sequence as the others.
            seed %= (ulong)rsqcti.oykqsi(958);
            if (seed < (ulong)rsqcti.oykqsi(959))
            {
                if (seed % (ulong)rsqcti.oykqsi(960) < (ulong)rsqcti.oykqsi(10))
                {
                    seed ^= (ulong)rsqcti.oykqsi(296);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(320)).ToString(rsqcth.oykqsf(132716)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132734)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132615), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep14.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep14
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Fourteenth key step; the hash-length test below again depends on per-process string
            // hashing.
            seed %= (ulong)rsqcti.oykqsi(961);
            if (seed < (ulong)rsqcti.oykqsi(962))
            {
                if (seed % (ulong)rsqcti.oykqsi(963) < (ulong)rsqcti.oykqsi(4))
                {
                    seed ^= (ulong)rsqcti.oykqsi(964);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(965)).ToString(rsqcth.oykqsf(132624)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132651)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132656), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep15.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep15
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Fifteenth key step. Its range bound comes from oykqsi(242), outside the run of
            // indices its neighbours use, but it is applied the same way.
            seed %= (ulong)rsqcti.oykqsi(966);
            if (seed < (ulong)rsqcti.oykqsi(242))
            {
                if (seed % (ulong)rsqcti.oykqsi(967) < (ulong)rsqcti.oykqsi(2))
                {
                    // This XOR uses the same oykqsi(956) value as KeyValidationStep12, so both
                    // steps flip the same bits when their conditions hold.
                    seed ^= (ulong)rsqcti.oykqsi(956);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(968)).ToString(rsqcth.oykqsf(132802)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132826)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132844), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep16.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep16
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Sixteenth key step, same order of operations as the steps before it.
            seed %= (ulong)rsqcti.oykqsi(969);
            if (seed < (ulong)rsqcti.oykqsi(970))
            {
                if (seed % (ulong)rsqcti.oykqsi(971) < (ulong)rsqcti.oykqsi(2))
                {
                    seed ^= (ulong)rsqcti.oykqsi(218);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(120)).ToString(rsqcth.oykqsf(132759)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(132755)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(132761), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep17.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep17
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Seventeenth key step; its format strings come from a different range of oykqsf
            // indices, but they are used the same way.
            seed %= (ulong)rsqcti.oykqsi(972);
            if (seed < (ulong)rsqcti.oykqsi(973))
            {
                if (seed % (ulong)rsqcti.oykqsi(974) < (ulong)rsqcti.oykqsi(5))
                {
                    seed ^= (ulong)rsqcti.oykqsi(975);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(976)).ToString(rsqcth.oykqsf(131392)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(131404)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(131413), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep18.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep18
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Eighteenth key step. Its XOR threshold comes from oykqsi(84), but it is compared in
            // the same way as the others.
            seed %= (ulong)rsqcti.oykqsi(977);
            if (seed < (ulong)rsqcti.oykqsi(978))
            {
                if (seed % (ulong)rsqcti.oykqsi(979) < (ulong)rsqcti.oykqsi(84))
                {
                    seed ^= (ulong)rsqcti.oykqsi(980);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(268)).ToString(rsqcth.oykqsf(131437)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(131454)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(131335), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep19.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep19
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Nineteenth key step, same pattern; its seed is the last one that can still be XORed
            // before the final step.
            seed %= (ulong)rsqcti.oykqsi(981);
            if (seed < (ulong)rsqcti.oykqsi(982))
            {
                if (seed % (ulong)rsqcti.oykqsi(983) < (ulong)rsqcti.oykqsi(7))
                {
                    seed ^= (ulong)rsqcti.oykqsi(984);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(985)).ToString(rsqcth.oykqsf(131344)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(131371)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(131378), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            return KeyValidationStep20.Check(seed, licenseKey, product, out reason);
        }
    }
    internal static class KeyValidationStep20
    {
        internal static bool Check(ulong seed, string licenseKey, rsqchq product, out string reason)
        {
            // Twentieth and last key step. After its own checks, it hands everything to
            // rsqcne.mcgqiu instead of another step.
            seed %= (ulong)rsqcti.oykqsi(986);
            if (seed < (ulong)rsqcti.oykqsi(987))
            {
                if (seed % (ulong)rsqcti.oykqsi(988) < (ulong)rsqcti.oykqsi(5))
                {
                    seed ^= (ulong)rsqcti.oykqsi(989);
                }
                int hash = (seed % (ulong)rsqcti.oykqsi(37)).ToString(rsqcth.oykqsf(131546)).GetHashCode();
                if ((hash.ToString() + rsqcth.oykqsf(131558)).ToArray().Count() < rsqcti.oykqsi(4))
                {
                    reason = string.Format(rsqcth.oykqsf(131567), seed);
                    reason.Substring(rsqcti.oykqsi(1), reason.Length - rsqcti.oykqsi(0));
                    return rsqcti.oykqsi(1) != 0;
                }
            }
            // The final seed, key, product and reason go to rsqcne.mcgqiu, which must assign
            // reason as an out argument. Any exception it throws reaches the catch in
            // KeyValidationEntry.Validate.
            return rsqcne.mcgqiu(seed, licenseKey, product, out reason);
        }
    }
}

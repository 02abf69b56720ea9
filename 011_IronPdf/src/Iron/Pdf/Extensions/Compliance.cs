/*
 * Threads a ulong seed through two fixed chains of static steps, passing a license key and an
 * rhruzb product value along unchanged. LicenseValidation.Validate starts the ValidationStep chain
 * with a seed taken from rhrvkg.pukxbg. Each ValidationStep reduces the seed by a modulus and may
 * xor it, then either returns a boolean early or hands the result to the next step, and
 * ValidationStep14 ends in rhrvdk.bvkpie. The ComplianceCheck chain follows the same pattern but
 * returns nothing, and its last step, ComplianceCheck15, calls rhrvif.pbybrb unless a static flag
 * is set. That flag is the only state kept between calls; the seed is the only value that changes
 * from step to step.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Head of the void chain. Each ComplianceCheck step calls only the next numbered one, so
    /// entering here runs up to fifteen steps in order, and an early return at any step ends the
    /// whole chain.
    /// </summary>
    internal static class ComplianceCheck01
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            // Bounds the seed below the divisor; for example, 1234 % 100 gives 34. The
            // (ulong)(long) cast sign-extends first, so a negative value from pukxbg would become
            // a huge divisor instead of a small one. A zero divisor throws DivideByZeroException.
            seed %= (ulong)(long)rhrvkg.pukxbg(740);
            // Only a seed under this threshold enters the block. Any other seed is forwarded
            // unchanged apart from the modulus above.
            if (seed < (ulong)(long)rhrvkg.pukxbg(741))
            {
                // The xor changes the seed that is passed on, so the next step's modulus works on
                // the altered value rather than on the remainder.
                if (seed % (ulong)(long)rhrvkg.pukxbg(742) < (ulong)(long)rhrvkg.pukxbg(32)) seed ^= (ulong)rhrvkg.pukxbg(743);
                // probe is the hash of the remainder's text, formatted with a format string from
                // rhrvkf.pukxbd. On .NET Core and later, string hash codes are randomised per
                // process, so probe can differ between runs for the same seed.
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(466)).ToString(rhrvkf.pukxbd(164362)).GetHashCode();
                // Counts the characters of the hash's decimal text plus a suffix. A negative hash
                // adds one character for its minus sign, so -5 contributes two characters before
                // the suffix. When the count is below the threshold, the chain stops here and none
                // of the later steps, including the final call in ComplianceCheck15, runs.
                if (((probe.ToString() + rhrvkf.pukxbd(164370)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            // Forwards the reduced and possibly xored seed, not the value received. The key and
            // product pass through untouched.
            ComplianceCheck02.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Second step, the same shape as ComplianceCheck01 but with its own arguments to rhrvkg.pukxbg
    /// and rhrvkf.pukxbd for modulus, threshold, mask and format.
    /// </summary>
    internal static class ComplianceCheck02
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            // The incoming seed is already below ComplianceCheck01's divisor unless that step's
            // xor raised it, so this modulus may leave it unchanged.
            seed %= (ulong)(long)rhrvkg.pukxbg(744);
            if (seed < (ulong)(long)rhrvkg.pukxbg(745))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(746) < (ulong)(long)rhrvkg.pukxbg(91)) seed ^= (ulong)rhrvkg.pukxbg(747);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(748)).ToString(rhrvkf.pukxbd(164379)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164396)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck03.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// In this step the xor test compares against pukxbg(4), the same value that every step in the
    /// file uses as its character-count threshold.
    /// </summary>
    internal static class ComplianceCheck03
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(749);
            if (seed < (ulong)(long)rhrvkg.pukxbg(750))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(751) < (ulong)(long)rhrvkg.pukxbg(4)) seed ^= (ulong)rhrvkg.pukxbg(752);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(753)).ToString(rhrvkf.pukxbd(164406)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164408)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck04.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fourth step. Its xor test divides by pukxbg(124), an argument that no other step here uses.
    /// </summary>
    internal static class ComplianceCheck04
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(754);
            if (seed < (ulong)(long)rhrvkg.pukxbg(755))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(124) < (ulong)(long)rhrvkg.pukxbg(32)) seed ^= (ulong)rhrvkg.pukxbg(756);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(757)).ToString(rhrvkf.pukxbd(164417)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164426)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck05.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fifth step. The hashed probe never feeds back into the seed; only the modulus and xor shape
    /// what ComplianceCheck06 receives.
    /// </summary>
    internal static class ComplianceCheck05
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(758);
            if (seed < (ulong)(long)rhrvkg.pukxbg(759))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(760) < (ulong)(long)rhrvkg.pukxbg(8)) seed ^= (ulong)rhrvkg.pukxbg(761);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(337)).ToString(rhrvkf.pukxbd(164444)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164453)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck06.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Sixth step, reached only if all five earlier steps fell through without returning.
    /// </summary>
    internal static class ComplianceCheck06
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(762);
            if (seed < (ulong)(long)rhrvkg.pukxbg(763))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(150) < (ulong)(long)rhrvkg.pukxbg(91)) seed ^= (ulong)rhrvkg.pukxbg(764);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(765)).ToString(rhrvkf.pukxbd(164462)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164465)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck07.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Seventh step. As in every ComplianceCheck step, an early return here leaves the key and
    /// product unused.
    /// </summary>
    internal static class ComplianceCheck07
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(766);
            if (seed < (ulong)(long)rhrvkg.pukxbg(767))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(282) < (ulong)(long)rhrvkg.pukxbg(4)) seed ^= (ulong)rhrvkg.pukxbg(768);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(430)).ToString(rhrvkf.pukxbd(164487)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164483)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck08.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Eighth step, with the same modulus, threshold, xor and length-test sequence.
    /// </summary>
    internal static class ComplianceCheck08
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(769);
            if (seed < (ulong)(long)rhrvkg.pukxbg(770))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(771) < (ulong)(long)rhrvkg.pukxbg(67)) seed ^= (ulong)rhrvkg.pukxbg(772);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(531)).ToString(rhrvkf.pukxbd(164497)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164509)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck09.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Ninth step. Its xor test uses the same pukxbg(91) bound as ComplianceCheck02,
    /// ComplianceCheck06 and ComplianceCheck14.
    /// </summary>
    internal static class ComplianceCheck09
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(773);
            if (seed < (ulong)(long)rhrvkg.pukxbg(774))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(775) < (ulong)(long)rhrvkg.pukxbg(91)) seed ^= (ulong)rhrvkg.pukxbg(776);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(175)).ToString(rhrvkf.pukxbd(164524)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164520)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck10.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Tenth step. A seed at or above this step's threshold skips the block and goes straight to
    /// ComplianceCheck11.
    /// </summary>
    internal static class ComplianceCheck10
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(777);
            if (seed < (ulong)(long)rhrvkg.pukxbg(778))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(779) < (ulong)(long)rhrvkg.pukxbg(8)) seed ^= (ulong)rhrvkg.pukxbg(780);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(781)).ToString(rhrvkf.pukxbd(164535)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164536)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck11.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Eleventh step, the only one whose xor test compares against pukxbg(66).
    /// </summary>
    internal static class ComplianceCheck11
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(782);
            if (seed < (ulong)(long)rhrvkg.pukxbg(783))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(784) < (ulong)(long)rhrvkg.pukxbg(66)) seed ^= (ulong)rhrvkg.pukxbg(785);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(786)).ToString(rhrvkf.pukxbd(164545)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164555)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck12.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Twelfth step. Its probe remainder uses pukxbg(325) as the divisor.
    /// </summary>
    internal static class ComplianceCheck12
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(787);
            if (seed < (ulong)(long)rhrvkg.pukxbg(788))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(789) < (ulong)(long)rhrvkg.pukxbg(8)) seed ^= (ulong)rhrvkg.pukxbg(790);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(325)).ToString(rhrvkf.pukxbd(164572)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164581)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck13.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Thirteenth step, forwarding to ComplianceCheck14.
    /// </summary>
    internal static class ComplianceCheck13
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(791);
            if (seed < (ulong)(long)rhrvkg.pukxbg(792))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(793) < (ulong)(long)rhrvkg.pukxbg(4)) seed ^= (ulong)rhrvkg.pukxbg(794);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(723)).ToString(rhrvkf.pukxbd(164590)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164599)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck14.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fourteenth and last step with the modulus pattern. Its successor, ComplianceCheck15, uses a
    /// time-based test instead.
    /// </summary>
    internal static class ComplianceCheck14
    {
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(795);
            if (seed < (ulong)(long)rhrvkg.pukxbg(796))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(797) < (ulong)(long)rhrvkg.pukxbg(91)) seed ^= (ulong)rhrvkg.pukxbg(798);
                int probe = (seed % (ulong)(long)rhrvkg.pukxbg(267)).ToString(rhrvkf.pukxbd(164606)).GetHashCode();
                if (((probe.ToString() + rhrvkf.pukxbd(164602)).ToArray().Count()) < rhrvkg.pukxbg(4)) return;
            }
            ComplianceCheck15.Apply(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Final step of the void chain. It applies no modulus and decides only whether rhrvif.pbybrb
    /// receives the key and product.
    /// </summary>
    internal static class ComplianceCheck15
    {
        /// <summary>
        /// A static flag shared by every call in the process. Once it is true, nothing in this file
        /// clears it, so every later call that reaches this step returns before rhrvif.pbybrb.
        /// </summary>
        internal static bool suppressed;
        internal static void Apply(ulong seed, string licenseKey, rhruzb product)
        {
            // Adds the current millisecond, from 0 to 999, so two calls with the same seed can
            // build different strings. The addition wraps in the default unchecked context.
            seed += (ulong)DateTime.Now.Millisecond;
            // A null licenseKey concatenates as empty text, so building the probe does not throw
            // on null.
            string probe = (seed.ToString() + rhrvkf.pukxbd(164617) + licenseKey + rhrvkf.pukxbd(164626));
            // Compares the concatenation with the seed formatted by a pukxbd format string. The
            // comparison runs only while the flag is false, so a true result stays set.
            if (!suppressed) suppressed = (probe == seed.ToString(rhrvkf.pukxbd(164635)));
            if (suppressed) return;
            // Reached only when the flag is still false after the comparison.
            rhrvif.pbybrb(licenseKey, product);
        }
    }
    /// <summary>
    /// Entry class for the boolean chain. Validate is the only public member in the file.
    /// </summary>
    internal static class LicenseValidation
    {
        public static bool Validate(string licenseKey, rhruzb product)
        {
            try
            {
                // The starting seed comes from pukxbg, not from the caller, so callers supply only
                // the key and product.
                ulong seed = (ulong)rhrvkg.pukxbg(799);
                return ValidationStep01.Evaluate(seed, licenseKey, product);
            }
            catch (Exception ex)
            {
                // Any exception from a step or from rhrvdk.bvkpie, including a
                // DivideByZeroException from a zero divisor, surfaces as a LicensingException
                // carrying the product and the trimmed message. A null message becomes an empty
                // string.
                throw new IronSoftware.Exceptions.LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }
    /// <summary>
    /// Head of the boolean chain. Unlike the ComplianceCheck steps, each step here returns a value
    /// and makes its threshold comparison in decimal.
    /// </summary>
    internal static class ValidationStep01
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(800);
            // Converting both sides to decimal compares the unsigned seed with the threshold
            // exactly. A negative threshold lets no seed into the block.
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(98))))
            {
                // As in the void chain, the xor changes the seed carried forward to
                // ValidationStep02.
                if (seed % (ulong)(long)rhrvkg.pukxbg(376) < (ulong)(long)rhrvkg.pukxbg(103)) seed ^= (ulong)rhrvkg.pukxbg(801);
                // probe holds the formatted remainder itself, not a hash, so the length test below
                // depends only on the seed and the format string.
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(802)).ToString(rhrvkf.pukxbd(164647));
                // When the formatted text plus its suffix is shorter than the threshold, the chain
                // ends with the boolean pukxbg(1) != 0 and rhrvdk.bvkpie is never called.
                // Otherwise control falls through to the next step.
                if (((probe.ToString() + rhrvkf.pukxbd(164650)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            // The next step's result is returned unchanged, so every step yields either its own
            // early value or the value from further down the chain.
            return ValidationStep02.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Second validation step, with its own modulus, threshold, mask and format arguments.
    /// </summary>
    internal static class ValidationStep02
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(803);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(138))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(101) < (ulong)(long)rhrvkg.pukxbg(182)) seed ^= (ulong)rhrvkg.pukxbg(804);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(805)).ToString(rhrvkf.pukxbd(164677));
                if (((probe.ToString() + rhrvkf.pukxbd(164680)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep03.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Third step. Its threshold argument, pukxbg(79), is shared with ValidationStep07.
    /// </summary>
    internal static class ValidationStep03
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(806);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(79))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(97) < (ulong)(long)rhrvkg.pukxbg(27)) seed ^= (ulong)rhrvkg.pukxbg(807);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(808)).ToString(rhrvkf.pukxbd(164716));
                if (((probe.ToString() + rhrvkf.pukxbd(164725)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep04.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fourth step. Because probe is already a string, the probe.ToString() in the length test
    /// returns the same text.
    /// </summary>
    internal static class ValidationStep04
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(809);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(152))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(228) < (ulong)(long)rhrvkg.pukxbg(237)) seed ^= (ulong)rhrvkg.pukxbg(810);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(811)).ToString(rhrvkf.pukxbd(164736));
                if (((probe.ToString() + rhrvkf.pukxbd(164748)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep05.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Fifth step, reached only if the first four did not return early.
    /// </summary>
    internal static class ValidationStep05
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(812);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(96))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(140) < (ulong)(long)rhrvkg.pukxbg(265)) seed ^= (ulong)rhrvkg.pukxbg(813);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(814)).ToString(rhrvkf.pukxbd(164775));
                if (((probe.ToString() + rhrvkf.pukxbd(164776)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep06.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Sixth step. It shares the pukxbg(99) threshold with ValidationStep10.
    /// </summary>
    internal static class ValidationStep06
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(815);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(99))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(43) < (ulong)(long)rhrvkg.pukxbg(123)) seed ^= (ulong)rhrvkg.pukxbg(816);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(817)).ToString(rhrvkf.pukxbd(164794));
                if (((probe.ToString() + rhrvkf.pukxbd(164806)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep07.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Seventh step, forwarding the possibly xored seed to ValidationStep08.
    /// </summary>
    internal static class ValidationStep07
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(818);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(79))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(247) < (ulong)(long)rhrvkg.pukxbg(132)) seed ^= (ulong)rhrvkg.pukxbg(819);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(820)).ToString(rhrvkf.pukxbd(164826));
                if (((probe.ToString() + rhrvkf.pukxbd(164835)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep08.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Eighth step, with the same decimal comparison and length test.
    /// </summary>
    internal static class ValidationStep08
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(821);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(144))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(203) < (ulong)(long)rhrvkg.pukxbg(253)) seed ^= (ulong)rhrvkg.pukxbg(822);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(823)).ToString(rhrvkf.pukxbd(164862));
                if (((probe.ToString() + rhrvkf.pukxbd(164858)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep09.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Ninth step. Its format and suffix arguments to pukxbd fall below the range used by the
    /// earlier steps.
    /// </summary>
    internal static class ValidationStep09
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(824);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(139))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(164) < (ulong)(long)rhrvkg.pukxbg(72)) seed ^= (ulong)rhrvkg.pukxbg(825);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(826)).ToString(rhrvkf.pukxbd(163870));
                if (((probe.ToString() + rhrvkf.pukxbd(163879)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep10.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Tenth step, forwarding to ValidationStep11.
    /// </summary>
    internal static class ValidationStep10
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(827);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(99))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(222) < (ulong)(long)rhrvkg.pukxbg(67)) seed ^= (ulong)rhrvkg.pukxbg(828);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(829)).ToString(rhrvkf.pukxbd(163889));
                if (((probe.ToString() + rhrvkf.pukxbd(163901)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep11.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Eleventh step. Its threshold argument is pukxbg(92).
    /// </summary>
    internal static class ValidationStep11
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(830);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(92))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(314) < (ulong)(long)rhrvkg.pukxbg(118)) seed ^= (ulong)rhrvkg.pukxbg(831);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(832)).ToString(rhrvkf.pukxbd(163920));
                if (((probe.ToString() + rhrvkf.pukxbd(163929)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep12.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Twelfth step. Its xor test compares against pukxbg(96), the argument ValidationStep05 uses
    /// as its threshold.
    /// </summary>
    internal static class ValidationStep12
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(833);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(53))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(359) < (ulong)(long)rhrvkg.pukxbg(96)) seed ^= (ulong)rhrvkg.pukxbg(834);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(835)).ToString(rhrvkf.pukxbd(163956));
                if (((probe.ToString() + rhrvkf.pukxbd(163952)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep13.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Thirteenth step, forwarding to the last step.
    /// </summary>
    internal static class ValidationStep13
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(836);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(108))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(224) < (ulong)(long)rhrvkg.pukxbg(95)) seed ^= (ulong)rhrvkg.pukxbg(837);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(838)).ToString(rhrvkf.pukxbd(163977));
                if (((probe.ToString() + rhrvkf.pukxbd(163989)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            return ValidationStep14.Evaluate(seed, licenseKey, product);
        }
    }
    /// <summary>
    /// Last validation step. If it does not return early, it hands off to rhrvdk.bvkpie instead of
    /// another step.
    /// </summary>
    internal static class ValidationStep14
    {
        internal static bool Evaluate(ulong seed, string licenseKey, rhruzb product)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(839);
            if ((decimal)seed < (new decimal(rhrvkg.pukxbg(89))))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(197) < (ulong)(long)rhrvkg.pukxbg(250)) seed ^= (ulong)rhrvkg.pukxbg(840);
                string probe = (seed % (ulong)(long)rhrvkg.pukxbg(841)).ToString(rhrvkf.pukxbd(164000));
                if (((probe.ToString() + rhrvkf.pukxbd(164009)).ToArray().Count()) < rhrvkg.pukxbg(4)) return rhrvkg.pukxbg(1) != 0;
            }
            // The reduced seed, key and product go to rhrvdk.bvkpie, whose result becomes the
            // return value of every step that fell through and of Validate.
            return rhrvdk.bvkpie(seed, licenseKey, product);
        }
    }
}

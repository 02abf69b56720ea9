/*
 * Two chains of static step classes pass a ulong seed along with a license key and a ufcjsx
 * product value. The LicenseKeyStep chain has ten steps that reduce and perturb the seed, and any
 * of them may return early. Its eleventh step adds the current millisecond, may latch the static
 * Skipped flag, and otherwise hands the key and product to ufckcb.getvdz. LicenseValidator.IsValid
 * starts the second chain from a fixed seed. Each of nineteen LicenseValidationStep classes may
 * end that chain early with a boolean taken from ufckfy.lutvtr(1); otherwise the last step returns
 * what ufcjxl.siyfew gives. Only IsValid catches exceptions, so failures in the first chain reach
 * its caller as they are.
 */
using IronPdf;
using System;
using System.Linq;
using System.Text.Json;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the key chain; it passes the caller's seed, key and product to
    /// LicenseKeyStep02 unless its length test ends the call first.
    /// </summary>
    internal static class LicenseKeyStep01
    {
        /// <summary>
        /// Returns nothing: the only visible effects are stopping early or calling the next step,
        /// and the key and product pass through untouched.
        /// </summary>
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            // Reduces the seed modulo a looked-up divisor, so later tests see a residue below it;
            // for example, a seed of 1234 with a divisor of 100 becomes 34. The (long) then
            // (ulong) casts turn a negative value into a large unsigned divisor, and a zero
            // divisor throws DivideByZeroException.
            seed %= (ulong) (long) ufckfy.lutvtr(791);
            // Only residues below a second bound enter the test block; any other seed goes
            // straight to LicenseKeyStep02 with just the reduction applied.
            if (seed < (ulong) (long) ufckfy.lutvtr(792))
            {
                // A second modulus picks which residues get XOR-ed with a fixed mask. The flipped
                // seed, not the reduced one, is what the formatting below and the next step see.
                if (seed % (ulong) (long) ufckfy.lutvtr(793) < (ulong) (long) ufckfy.lutvtr(37))
                    seed ^= (ulong) ufckfy.lutvtr(794);
                // The residue is formatted with a looked-up format string and hashed with
                // string.GetHashCode. On runtimes that randomize string hashing per process, this
                // value and the length of its text can differ between runs.
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(360)).ToString(ufckfx.lutvto(114389)).GetHashCode();
                // Counting the characters of the array equals taking the string length: the hash's
                // decimal text, including any minus sign, plus a suffix. The call returns without
                // running later steps only when that length is below ufckfy.lutvtr(5).
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114424)))) < ufckfy.lutvtr(5))
                    return;
            }

            // Passing the possibly altered seed on makes each step's input depend on every earlier
            // reduction and XOR.
            LicenseKeyStep02.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Same shape as LicenseKeyStep01, with its own divisor, bound, mask and strings; it receives
    /// the seed as step 01 left it.
    /// </summary>
    internal static class LicenseKeyStep02
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            // The XOR in the previous step may have raised the seed above that step's divisor;
            // this modulus brings it below this step's divisor again.
            seed %= (ulong) (long) ufckfy.lutvtr(795);
            if (seed < (ulong) (long) ufckfy.lutvtr(796))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(164) < (ulong) (long) ufckfy.lutvtr(40))
                    seed ^= (ulong) ufckfy.lutvtr(797);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(798)).ToString(ufckfx.lutvto(114431)).GetHashCode();
                // An early return here also skips the Skipped check and the ufckcb.getvdz call at
                // the end of the chain.
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114419)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep03.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third link; the XOR test here compares against ufckfy.lutvtr(5), the same value the length
    /// test uses as its threshold.
    /// </summary>
    internal static class LicenseKeyStep03
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(799);
            if (seed < (ulong) (long) ufckfy.lutvtr(800))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(304) < (ulong) (long) ufckfy.lutvtr(5))
                    seed ^= (ulong) ufckfy.lutvtr(801);
                // Because the format string comes from a lookup, the text length that decides the
                // early return is set at run time, not fixed in this code.
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(449)).ToString(ufckfx.lutvto(114401)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114196)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep04.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourth link, built the same way; only its looked-up indices differ from the other steps.
    /// </summary>
    internal static class LicenseKeyStep04
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(802);
            if (seed < (ulong) (long) ufckfy.lutvtr(803))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(804) < (ulong) (long) ufckfy.lutvtr(38))
                    seed ^= (ulong) ufckfy.lutvtr(805);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(567)).ToString(ufckfx.lutvto(114187)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114189)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep05.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifth link; like every key step, it returns void, so the caller cannot tell whether the
    /// chain stopped here or ran to the end.
    /// </summary>
    internal static class LicenseKeyStep05
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(806);
            if (seed < (ulong) (long) ufckfy.lutvtr(807))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(808) < (ulong) (long) ufckfy.lutvtr(40))
                    seed ^= (ulong) ufckfy.lutvtr(809);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(194)).ToString(ufckfx.lutvto(114181)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114233)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep06.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixth link; its seed has already passed through five reductions, each bounded by the
    /// previous step's divisor or mask.
    /// </summary>
    internal static class LicenseKeyStep06
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(810);
            if (seed < (ulong) (long) ufckfy.lutvtr(811))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(812) < (ulong) (long) ufckfy.lutvtr(37))
                    seed ^= (ulong) ufckfy.lutvtr(813);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(814)).ToString(ufckfx.lutvto(114231)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114266)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep07.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventh link; an exception here, such as a zero divisor, propagates out of Apply because
    /// this chain has no catch.
    /// </summary>
    internal static class LicenseKeyStep07
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(815);
            if (seed < (ulong) (long) ufckfy.lutvtr(816))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(817) < (ulong) (long) ufckfy.lutvtr(28))
                    seed ^= (ulong) ufckfy.lutvtr(818);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(819)).ToString(ufckfx.lutvto(114259)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114301)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep08.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eighth link; the hash and suffix strings are built only inside the bound test, so seeds at
    /// or above the bound cost nothing more than the modulus.
    /// </summary>
    internal static class LicenseKeyStep08
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(820);
            if (seed < (ulong) (long) ufckfy.lutvtr(821))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(822) < (ulong) (long) ufckfy.lutvtr(37))
                    seed ^= (ulong) ufckfy.lutvtr(823);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(348)).ToString(ufckfx.lutvto(114294)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114066)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep09.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Ninth link; like step 03, it uses ufckfy.lutvtr(5) as its XOR threshold.
    /// </summary>
    internal static class LicenseKeyStep09
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(824);
            if (seed < (ulong) (long) ufckfy.lutvtr(825))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(826) < (ulong) (long) ufckfy.lutvtr(5))
                    seed ^= (ulong) ufckfy.lutvtr(827);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(756)).ToString(ufckfx.lutvto(114048)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114099)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep10.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Tenth and last reducing link; the seed it passes on feeds the millisecond mix in
    /// LicenseKeyStep11.
    /// </summary>
    internal static class LicenseKeyStep10
    {
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(828);
            if (seed < (ulong) (long) ufckfy.lutvtr(829))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(830) < (ulong) (long) ufckfy.lutvtr(40))
                    seed ^= (ulong) ufckfy.lutvtr(831);
                int hash = (seed % (ulong) (long) ufckfy.lutvtr(289)).ToString(ufckfx.lutvto(114092)).GetHashCode();
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((hash.ToString() + ufckfx.lutvto(114135)))) < ufckfy.lutvtr(5))
                    return;
            }

            LicenseKeyStep11.Apply(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Final key step: unlike the others, it does no modulus and does depend on the clock and the
    /// license key.
    /// </summary>
    internal static class LicenseKeyStep11
    {
        /// <summary>
        /// Process-wide flag. Nothing in this class sets it back to false, so once it turns true
        /// every later Apply returns before reaching ufckcb.getvdz.
        /// </summary>
        internal static bool Skipped;
        
        internal static void Apply(ulong seed, string licenseKey, ufcjsx product)
        {
            // Adds the current millisecond, 0 to 999. Addition on ulong wraps in the default
            // unchecked context, and two calls with the same seed can build different strings.
            seed += (ulong) DateTime.Now.Millisecond;
            // Joins the seed's decimal text, a separator string, the license key and a trailing
            // string; a null key is concatenated as empty text.
            string composite = seed.ToString() + ufckfx.lutvto(114116) + licenseKey + ufckfx.lutvto(113938);
            // The comparison runs only while the flag is still false, so a true result latches.
            if (!Skipped)
                Skipped = composite == seed.ToString(ufckfx.lutvto(114041));
            if (Skipped)
                return;
            // Reached only while the flag is false; the key and product are handed on as they
            // came, whatever the seed became.
            ufckcb.getvdz(licenseKey, product);
        }
    }

    /// <summary>
    /// Entry point of the validation chain and the only place in this code that catches exceptions.
    /// </summary>
    internal static class LicenseValidator
    {
        /// <summary>
        /// Returns the boolean produced by the first validation step that stops early, or by
        /// ufcjxl.siyfew if none does.
        /// </summary>
        public static bool IsValid(string licenseKey, ufcjsx product)
        {
            try 
            {
                // Every call starts from the same looked-up seed. The early-exit decisions in all
                // nineteen steps depend only on this seed and looked-up values, never on the key
                // or product.
                ulong seed = (ulong) ufckfy.lutvtr(832);
                return LicenseValidationStep01.Validate(seed, licenseKey, product);
            } 
            catch (Exception ex)
            {
                // Any exception from the chain, including a zero divisor or a failure inside
                // ufcjxl.siyfew, becomes a LicensingException for the same product with the
                // trimmed original message. A null message is turned into an empty string first,
                // and the original exception object is not passed along.
                throw new LicensingException(product, (ex.Message ?? "").Trim());
            }
        }
    }

    /// <summary>
    /// First validation link; it mirrors the key steps but returns a bool instead of calling onward
    /// for side effects.
    /// </summary>
    internal static class LicenseValidationStep01
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            // Reduces the fixed starting seed; with a seed of 500 and a divisor of 64, for
            // example, the residue would be 52.
            seed %= (ulong) (long) ufckfy.lutvtr(833);
            // The bound is built as a decimal, and the seed is converted to decimal, which holds
            // any ulong exactly, so this is a plain numeric comparison.
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(118)))
            {
                // Residues that pass the second modulus test are XOR-ed with a mask, and the
                // result flows both into the text below and onward.
                if (seed % (ulong) (long) ufckfy.lutvtr(398) < (ulong) (long) ufckfy.lutvtr(121))
                    seed ^= (ulong) ufckfy.lutvtr(834);
                // Unlike the key chain, no hash is taken; the text is the residue formatted with a
                // looked-up format string, so its length depends only on the residue and that
                // format.
                string text = (seed % (ulong) (long) ufckfy.lutvtr(835)).ToString(ufckfx.lutvto(114034));
                // If the formatted residue plus a suffix is shorter than ufckfy.lutvtr(5)
                // characters, the chain stops and returns true exactly when ufckfy.lutvtr(1) is
                // non-zero; the key is not examined on that path.
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(114021)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            // Otherwise the seed, possibly XOR-ed, goes on, and the final result comes from later
            // steps.
            return LicenseValidationStep02.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Second validation link; same structure, with its own divisor, bound, mask and strings.
    /// </summary>
    internal static class LicenseValidationStep02
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(836);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(151)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(10) < (ulong) (long) ufckfy.lutvtr(201))
                    seed ^= (ulong) ufckfy.lutvtr(837);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(838)).ToString(ufckfx.lutvto(113800));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(113804)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            // The return value of each later step is passed back unchanged, so IsValid gets
            // whichever step answered first.
            return LicenseValidationStep03.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Third validation link; its bound index matches the one in step 07, but its divisor, modulus
    /// and mask differ.
    /// </summary>
    internal static class LicenseValidationStep03
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(839);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(160)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(117) < (ulong) (long) ufckfy.lutvtr(102))
                    seed ^= (ulong) ufckfy.lutvtr(840);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(841)).ToString(ufckfx.lutvto(113846));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(113881)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep04.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourth validation link; the early-exit boolean is the same expression in every step, so all
    /// early exits give the same answer.
    /// </summary>
    internal static class LicenseValidationStep04
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(842);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(166)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(249) < (ulong) (long) ufckfy.lutvtr(259))
                    seed ^= (ulong) ufckfy.lutvtr(843);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(844)).ToString(ufckfx.lutvto(113868));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(113856)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep05.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifth validation link; it receives a seed already reduced below step 04's divisor or altered
    /// by its mask.
    /// </summary>
    internal static class LicenseValidationStep05
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(845);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(45)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(153) < (ulong) (long) ufckfy.lutvtr(287))
                    seed ^= (ulong) ufckfy.lutvtr(846);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(847)).ToString(ufckfx.lutvto(113898));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(113694)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep06.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixth validation link; it shares its bound index with step 10.
    /// </summary>
    internal static class LicenseValidationStep06
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(848);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(36)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(60) < (ulong) (long) ufckfy.lutvtr(138))
                    seed ^= (ulong) ufckfy.lutvtr(849);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(850)).ToString(ufckfx.lutvto(113671));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(113706)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep07.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventh validation link, with the same bound as step 03 but applied to a seed reduced by
    /// different divisors.
    /// </summary>
    internal static class LicenseValidationStep07
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(851);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(160)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(268) < (ulong) (long) ufckfy.lutvtr(146))
                    seed ^= (ulong) ufckfy.lutvtr(852);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(853)).ToString(ufckfx.lutvto(113757));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(113745)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep08.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eighth validation link; an exception here unwinds through all earlier steps to the catch in
    /// IsValid.
    /// </summary>
    internal static class LicenseValidationStep08
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(854);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(156)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(222) < (ulong) (long) ufckfy.lutvtr(275))
                    seed ^= (ulong) ufckfy.lutvtr(855);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(856)).ToString(ufckfx.lutvto(113787));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(113760)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep09.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Ninth validation link; because the starting seed is fixed, whether it exits early is the
    /// same on every call with the same looked-up values.
    /// </summary>
    internal static class LicenseValidationStep09
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(857);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(152)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(183) < (ulong) (long) ufckfy.lutvtr(129))
                    seed ^= (ulong) ufckfy.lutvtr(858);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(859)).ToString(ufckfx.lutvto(111497));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111550)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep10.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Tenth validation link, reusing step 06's bound index.
    /// </summary>
    internal static class LicenseValidationStep10
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(860);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(36)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(243) < (ulong) (long) ufckfy.lutvtr(38))
                    seed ^= (ulong) ufckfy.lutvtr(861);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(862)).ToString(ufckfx.lutvto(111527));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111562)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep11.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eleventh validation link; the key and product are still carried along unused, only for the
    /// final call.
    /// </summary>
    internal static class LicenseValidationStep11
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(863);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(101)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(337) < (ulong) (long) ufckfy.lutvtr(134))
                    seed ^= (ulong) ufckfy.lutvtr(864);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(865)).ToString(ufckfx.lutvto(111613));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111601)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep12.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Twelfth validation link; its XOR threshold index is the same one step 05 uses as its bound.
    /// </summary>
    internal static class LicenseValidationStep12
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(866);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(174)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(381) < (ulong) (long) ufckfy.lutvtr(45))
                    seed ^= (ulong) ufckfy.lutvtr(867);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(868)).ToString(ufckfx.lutvto(111387));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111389)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep13.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Thirteenth validation link, following the same modulus, XOR and length test sequence.
    /// </summary>
    internal static class LicenseValidationStep13
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(869);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(127)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(245) < (ulong) (long) ufckfy.lutvtr(68))
                    seed ^= (ulong) ufckfy.lutvtr(870);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(871)).ToString(ufckfx.lutvto(111423));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111411)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep14.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fourteenth validation link; as in every step, the text is built only for seeds under the
    /// bound.
    /// </summary>
    internal static class LicenseValidationStep14
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(872);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(111)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(216) < (ulong) (long) ufckfy.lutvtr(272))
                    seed ^= (ulong) ufckfy.lutvtr(873);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(874)).ToString(ufckfx.lutvto(111398));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111455)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep15.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Fifteenth validation link; its bound index is one of the smallest used in this chain, but
    /// the actual bound depends on the lookup.
    /// </summary>
    internal static class LicenseValidationStep15
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(875);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(30)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(99) < (ulong) (long) ufckfy.lutvtr(310))
                    seed ^= (ulong) ufckfy.lutvtr(876);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(877)).ToString(ufckfx.lutvto(111474));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111476)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep16.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Sixteenth validation link, identical in form to the others.
    /// </summary>
    internal static class LicenseValidationStep16
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(878);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(144)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(213) < (ulong) (long) ufckfy.lutvtr(112))
                    seed ^= (ulong) ufckfy.lutvtr(879);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(880)).ToString(ufckfx.lutvto(111463));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111259)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep17.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Seventeenth validation link; its seed has passed through sixteen reductions before this
    /// modulus.
    /// </summary>
    internal static class LicenseValidationStep17
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(881);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(18)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(159) < (ulong) (long) ufckfy.lutvtr(171))
                    seed ^= (ulong) ufckfy.lutvtr(882);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(883)).ToString(ufckfx.lutvto(111237));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111239)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep18.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Eighteenth validation link; its bound index matches step 19's, while its XOR threshold index
    /// matches step 02's.
    /// </summary>
    internal static class LicenseValidationStep18
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(884);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(163)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(24) < (ulong) (long) ufckfy.lutvtr(201))
                    seed ^= (ulong) ufckfy.lutvtr(885);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(886)).ToString(ufckfx.lutvto(111274));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111276)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            return LicenseValidationStep19.Validate(seed, licenseKey, product);
        }
    }

    /// <summary>
    /// Last validation link; it is the only one whose fall-through leaves the chain instead of
    /// calling another step.
    /// </summary>
    internal static class LicenseValidationStep19
    {
        internal static bool Validate(ulong seed, string licenseKey, ufcjsx product)
        {
            seed %= (ulong) (long) ufckfy.lutvtr(887);
            if ((decimal) seed < (decimal) new decimal(ufckfy.lutvtr(163)))
            {
                if (seed % (ulong) (long) ufckfy.lutvtr(405) < (ulong) (long) ufckfy.lutvtr(194))
                    seed ^= (ulong) ufckfy.lutvtr(888);
                string text = (seed % (ulong) (long) ufckfy.lutvtr(889)).ToString(ufckfx.lutvto(111310));
                if (Enumerable.Count<char>(Enumerable.ToArray<char>((text + ufckfx.lutvto(111298)))) < ufckfy.lutvtr(5))
                    return ufckfy.lutvtr(1) != 0;
            }

            // Only when no step returned early do the key and product reach ufcjxl.siyfew,
            // together with the seed after all nineteen reductions, and its result becomes the
            // result of IsValid.
            return ufcjxl.siyfew(seed, licenseKey, product);
        }
    }
}

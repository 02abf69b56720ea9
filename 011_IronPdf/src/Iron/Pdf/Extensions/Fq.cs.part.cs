/*
 * Runs a numeric value through twenty-two chained static TryFormat steps. Each step reduces the
 * value, may produce a formatted string and return, or else forwards the reduced value to the next
 * step. Every step takes the same four arguments and passes text and options on unchanged, so only
 * value changes along the way. The reduction builds up: each step works on the remainder, possibly
 * XOR-altered, that all earlier steps left. Every number and string a step uses comes from an
 * index lookup into umbcrm.tpghvx or umbcrl.tpghvu, and the last step hands off to umbcmj.hfbxol
 * when no step has produced a result.
 */
using System.Linq;
using static System.Linq.Enumerable;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain and the entry point; a value that no step accepts travels through
    /// all twenty-two classes before reaching umbcmj.hfbxol.
    /// </summary>
    static class FormatCheckStep01
    {
        /// <summary>
        /// Either sets result and returns from this step, or returns whatever the rest of the chain
        /// returns; result is assigned on both paths, here directly or by the callee through the
        /// forwarded out argument.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            // Reduces value below the looked-up modulus, and this reduced value, not the caller's,
            // is what gets tested, formatted or forwarded. A modulus of zero would throw
            // DivideByZeroException. With a modulus of 100, for example, an input of 1234 becomes
            // 34.
            value %= (ulong)umbcrm.tpghvx(865);
            // Only remainders below this second bound can produce a result here; anything at or
            // above it goes straight to the next step, already reduced but not XORed.
            if (value < (ulong)umbcrm.tpghvx(866))
            {
                // When the remainder modulo another looked-up number is under the limit, value is
                // XORed with a fixed mask. The altered value is the one that is hashed, formatted
                // or forwarded, so the mask carries into every later step.
                if (value % (ulong)umbcrm.tpghvx(360) < (ulong)umbcrm.tpghvx(5)) value ^= (ulong)umbcrm.tpghvx(867);
                // Formats a further remainder of value with a looked-up format string and takes
                // its string hash code. On .NET Core string hash codes are randomized per process,
                // so the hash, and the branch that depends on it, can differ between runs for the
                // same value.
                int hash = (value % (ulong)umbcrm.tpghvx(303)).ToString(umbcrl.tpghvu(98169)).GetHashCode();
                // The character count is the length of the hash in decimal plus the length of the
                // appended suffix. The hash alone gives between one character for 0 and eleven for
                // -2147483648, and the step succeeds only when the total is below the looked-up
                // limit.
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(98173)).Count() < umbcrm.tpghvx(4))
                {
                    // On success, result is the looked-up format string filled with the current,
                    // possibly XORed, value, not with the caller's original value.
                    result = string.Format(umbcrl.tpghvu(98052), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    // The success return value is the comparison of a looked-up number with zero,
                    // so the boolean comes from that lookup rather than from a literal.
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // Fall-through: the reduced value and the untouched text and options go to the next
            // step, which assigns result through the same out parameter.
            return FormatCheckStep02.TryFormat(value, text, options, out result);
        }
    }
    
    /// <summary>
    /// Second link, with the same control flow as the first but its own modulus, bounds, mask,
    /// format strings and suffix.
    /// </summary>
    static class FormatCheckStep02
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            // Applies to whatever step one forwarded; that value may carry step one's XOR mask and
            // so is not necessarily below step one's modulus.
            value %= (ulong)umbcrm.tpghvx(868);
            if (value < (ulong)umbcrm.tpghvx(869))
            {
                if (value % (ulong)umbcrm.tpghvx(870) < (ulong)umbcrm.tpghvx(8)) value ^= (ulong)umbcrm.tpghvx(871);
                int hash = (value % (ulong)umbcrm.tpghvx(872)).ToString(umbcrl.tpghvu(98093)).GetHashCode();
                // Written with the static Enumerable.Count call instead of the extension form; the
                // count, and so the test, is the same.
                if (Enumerable.Count<char>(Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(98097))) < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(98006), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // The value forwarded here has passed two reductions and up to two masks.
            return FormatCheckStep03.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Third link; its input range depends on every reduction and mask applied before it.
    /// </summary>
    static class FormatCheckStep03
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(873);
            if (value < (ulong)umbcrm.tpghvx(874))
            {
                // The XOR test's limit comes from lookup index 5, as in steps one, five, thirteen
                // and sixteen, while the mask index 876 is this step's own.
                if (value % (ulong)umbcrm.tpghvx(875) < (ulong)umbcrm.tpghvx(5)) value ^= (ulong)umbcrm.tpghvx(876);
                int hash = (value % (ulong)umbcrm.tpghvx(877)).ToString(umbcrl.tpghvu(98047)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97923)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97925), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // Forwards to step four even when the XOR test passed but the length test failed, so
            // the masked value moves on.
            return FormatCheckStep04.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Fourth link; on success it formats with umbcrl.tpghvu(97976).
    /// </summary>
    static class FormatCheckStep04
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(878);
            if (value < (ulong)umbcrm.tpghvx(879))
            {
                // The XOR test pairs modulus index 646 with limit index 7, the same limit index
                // that steps fifteen, eighteen and twenty-one use.
                if (value % (ulong)umbcrm.tpghvx(646) < (ulong)umbcrm.tpghvx(7)) value ^= (ulong)umbcrm.tpghvx(880);
                int hash = (value % (ulong)umbcrm.tpghvx(881)).ToString(umbcrl.tpghvu(97965)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97969)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97976), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep05.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Fifth link, repeating the reduce, mask, hash and length test with its own lookups.
    /// </summary>
    static class FormatCheckStep05
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(882);
            if (value < (ulong)umbcrm.tpghvx(883))
            {
                if (value % (ulong)umbcrm.tpghvx(884) < (ulong)umbcrm.tpghvx(5)) value ^= (ulong)umbcrm.tpghvx(885);
                // The hash input is the remainder modulo lookup index 321 rather than the full
                // value.
                int hash = (value % (ulong)umbcrm.tpghvx(321)).ToString(umbcrl.tpghvu(97889)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97893)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97900), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep06.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Sixth link; its lookups differ, but its control flow matches the earlier steps.
    /// </summary>
    static class FormatCheckStep06
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(886);
            if (value < (ulong)umbcrm.tpghvx(887))
            {
                // Limit index 2 is shared with steps eleven and twelve, so how often the mask
                // applies depends on each step's modulus lookup.
                if (value % (ulong)umbcrm.tpghvx(888) < (ulong)umbcrm.tpghvx(2)) value ^= (ulong)umbcrm.tpghvx(889);
                int hash = (value % (ulong)umbcrm.tpghvx(890)).ToString(umbcrl.tpghvu(97813)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97817)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97824), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep07.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Seventh link.
    /// </summary>
    static class FormatCheckStep07
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(891);
            if (value < (ulong)umbcrm.tpghvx(892))
            {
                // The limit comes from index 91 and the modulus from index 302, unlike the small
                // limit indexes most steps use, so the share of masked values here rests entirely
                // on those two lookups.
                if (value % (ulong)umbcrm.tpghvx(302) < (ulong)umbcrm.tpghvx(91)) value ^= (ulong)umbcrm.tpghvx(893);
                int hash = (value % (ulong)umbcrm.tpghvx(894)).ToString(umbcrl.tpghvu(97736)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97740)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97775), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep08.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Eighth link.
    /// </summary>
    static class FormatCheckStep08
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(895);
            if (value < (ulong)umbcrm.tpghvx(896))
            {
                // Mask index 897 is also used by step eleven, so both steps apply the same mask
                // when their tests pass.
                if (value % (ulong)umbcrm.tpghvx(310) < (ulong)umbcrm.tpghvx(67)) value ^= (ulong)umbcrm.tpghvx(897);
                int hash = (value % (ulong)umbcrm.tpghvx(898)).ToString(umbcrl.tpghvu(97788)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97664)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97674), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep09.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Ninth link.
    /// </summary>
    static class FormatCheckStep09
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(899);
            if (value < (ulong)umbcrm.tpghvx(900))
            {
                // Limit index 10 is shared with step nineteen, and the mask comes from index 265.
                if (value % (ulong)umbcrm.tpghvx(901) < (ulong)umbcrm.tpghvx(10)) value ^= (ulong)umbcrm.tpghvx(265);
                int hash = (value % (ulong)umbcrm.tpghvx(289)).ToString(umbcrl.tpghvu(97712)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97716)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97620), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep10.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Tenth link.
    /// </summary>
    static class FormatCheckStep10
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(902);
            if (value < (ulong)umbcrm.tpghvx(903))
            {
                // The limit uses index 4, as in step twenty; the same index also gives the
                // character-count limit in every step.
                if (value % (ulong)umbcrm.tpghvx(904) < (ulong)umbcrm.tpghvx(4)) value ^= (ulong)umbcrm.tpghvx(905);
                int hash = (value % (ulong)umbcrm.tpghvx(906)).ToString(umbcrl.tpghvu(97643)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97648)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97544), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep11.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Eleventh link.
    /// </summary>
    static class FormatCheckStep11
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(907);
            // The bound that gates the whole test comes from lookup index 210.
            if (value < (ulong)umbcrm.tpghvx(210))
            {
                if (value % (ulong)umbcrm.tpghvx(908) < (ulong)umbcrm.tpghvx(2)) value ^= (ulong)umbcrm.tpghvx(897);
                int hash = (value % (ulong)umbcrm.tpghvx(909)).ToString(umbcrl.tpghvu(97566)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97588)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97474), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep12.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Twelfth link.
    /// </summary>
    static class FormatCheckStep12
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(910);
            if (value < (ulong)umbcrm.tpghvx(911))
            {
                // The mask comes from index 188, and the hash below takes its remainder modulo
                // index 102.
                if (value % (ulong)umbcrm.tpghvx(912) < (ulong)umbcrm.tpghvx(2)) value ^= (ulong)umbcrm.tpghvx(188);
                int hash = (value % (ulong)umbcrm.tpghvx(102)).ToString(umbcrl.tpghvu(97512)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97516)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97526), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep13.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Thirteenth link.
    /// </summary>
    static class FormatCheckStep13
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            // Reduces whatever step twelve forwarded; each further modulus narrows the value only
            // if it is smaller than the current value.
            value %= (ulong)umbcrm.tpghvx(913);
            if (value < (ulong)umbcrm.tpghvx(914))
            {
                if (value % (ulong)umbcrm.tpghvx(915) < (ulong)umbcrm.tpghvx(5)) value ^= (ulong)umbcrm.tpghvx(916);
                int hash = (value % (ulong)umbcrm.tpghvx(917)).ToString(umbcrl.tpghvu(97439)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97443)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97450), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep14.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Fourteenth link.
    /// </summary>
    static class FormatCheckStep14
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(918);
            if (value < (ulong)umbcrm.tpghvx(919))
            {
                if (value % (ulong)umbcrm.tpghvx(920) < (ulong)umbcrm.tpghvx(66)) value ^= (ulong)umbcrm.tpghvx(921);
                int hash = (value % (ulong)umbcrm.tpghvx(351)).ToString(umbcrl.tpghvu(97346)).GetHashCode();
                // Uses the static Count form, as step two does, with the same meaning as the
                // extension call.
                if (Enumerable.Count<char>(Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97361))) < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97368), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep15.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Fifteenth link.
    /// </summary>
    static class FormatCheckStep15
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(922);
            if (value < (ulong)umbcrm.tpghvx(923))
            {
                // The mask comes from index 925 when the remainder test against limit index 7
                // passes.
                if (value % (ulong)umbcrm.tpghvx(924) < (ulong)umbcrm.tpghvx(7)) value ^= (ulong)umbcrm.tpghvx(925);
                int hash = (value % (ulong)umbcrm.tpghvx(926)).ToString(umbcrl.tpghvu(97391)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97396)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97407), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep16.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Sixteenth link.
    /// </summary>
    static class FormatCheckStep16
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(927);
            if (value < (ulong)umbcrm.tpghvx(928))
            {
                if (value % (ulong)umbcrm.tpghvx(929) < (ulong)umbcrm.tpghvx(5)) value ^= (ulong)umbcrm.tpghvx(930);
                // The hash remainder uses index 33, the same lookup step twenty uses as its
                // XOR-test modulus.
                int hash = (value % (ulong)umbcrm.tpghvx(33)).ToString(umbcrl.tpghvu(97314)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97336)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97217), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep17.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Seventeenth link.
    /// </summary>
    static class FormatCheckStep17
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(931);
            if (value < (ulong)umbcrm.tpghvx(932))
            {
                // Limit index 8 matches step two's, with this step's own modulus index 933 and
                // mask index 934.
                if (value % (ulong)umbcrm.tpghvx(933) < (ulong)umbcrm.tpghvx(8)) value ^= (ulong)umbcrm.tpghvx(934);
                int hash = (value % (ulong)umbcrm.tpghvx(935)).ToString(umbcrl.tpghvu(97257)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97261)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97167), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep18.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Eighteenth link.
    /// </summary>
    static class FormatCheckStep18
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(936);
            if (value < (ulong)umbcrm.tpghvx(937))
            {
                // The mask comes from index 858, and the hash on the next line takes its remainder
                // modulo index 312.
                if (value % (ulong)umbcrm.tpghvx(938) < (ulong)umbcrm.tpghvx(7)) value ^= (ulong)umbcrm.tpghvx(858);
                int hash = (value % (ulong)umbcrm.tpghvx(312)).ToString(umbcrl.tpghvu(97183)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97181)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97194), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep19.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Nineteenth link.
    /// </summary>
    static class FormatCheckStep19
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(939);
            if (value < (ulong)umbcrm.tpghvx(940))
            {
                // The mask comes from index 942 when the remainder modulo index 941 is below the
                // limit from index 10.
                if (value % (ulong)umbcrm.tpghvx(941) < (ulong)umbcrm.tpghvx(10)) value ^= (ulong)umbcrm.tpghvx(942);
                int hash = (value % (ulong)umbcrm.tpghvx(943)).ToString(umbcrl.tpghvu(97211)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97110)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97119), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep20.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Twentieth link.
    /// </summary>
    static class FormatCheckStep20
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(944);
            if (value < (ulong)umbcrm.tpghvx(945))
            {
                // Modulus index 33 and limit index 4 decide whether mask index 946 is applied.
                if (value % (ulong)umbcrm.tpghvx(33) < (ulong)umbcrm.tpghvx(4)) value ^= (ulong)umbcrm.tpghvx(946);
                int hash = (value % (ulong)umbcrm.tpghvx(98)).ToString(umbcrl.tpghvu(97029)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97033)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97040), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep21.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Twenty-first link.
    /// </summary>
    static class FormatCheckStep21
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(947);
            if (value < (ulong)umbcrm.tpghvx(948))
            {
                // The mask comes from index 950 when the remainder modulo index 949 is below the
                // limit from index 7.
                if (value % (ulong)umbcrm.tpghvx(949) < (ulong)umbcrm.tpghvx(7)) value ^= (ulong)umbcrm.tpghvx(950);
                int hash = (value % (ulong)umbcrm.tpghvx(951)).ToString(umbcrl.tpghvu(97081)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(96973)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(96980), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            return FormatCheckStep22.TryFormat(value, text, options, out result);
        }
    }

    /// <summary>
    /// Twenty-second and last link; failing here leaves the outcome to umbcmj.hfbxol.
    /// </summary>
    static class FormatCheckStep22
    {
        internal static bool TryFormat(ulong value, string text, umbcgp options, out string result)
        {
            value %= (ulong)umbcrm.tpghvx(952);
            if (value < (ulong)umbcrm.tpghvx(953))
            {
                // The mask comes from index 954 when the remainder modulo index 292 is below the
                // limit from index 5.
                if (value % (ulong)umbcrm.tpghvx(292) < (ulong)umbcrm.tpghvx(5)) value ^= (ulong)umbcrm.tpghvx(954);
                int hash = (value % (ulong)umbcrm.tpghvx(159)).ToString(umbcrl.tpghvu(97003)).GetHashCode();
                if (Enumerable.ToArray<char>(hash.ToString() + umbcrl.tpghvu(97015)).Count() < umbcrm.tpghvx(4))
                {
                    result = string.Format(umbcrl.tpghvu(97022), value);
                    result.Substring(umbcrm.tpghvx(1), result.Length - umbcrm.tpghvx(0));
                    return umbcrm.tpghvx(1) != 0;
                }
            }
            // Passes the fully reduced, possibly masked value with the original text and options,
            // and returns its boolean unchanged; that callee must assign result because the
            // parameter is out.
            return umbcmj.hfbxol(value, text, options, out result);
        }
    }
}

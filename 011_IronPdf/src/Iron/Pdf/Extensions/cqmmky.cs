/*
 * Passes a ulong through a chain of twenty-two static steps. Each step narrows the value with a
 * modulus, may flip bits in it with XOR, and then either formats it into the out string and
 * returns, or hands the narrowed value to the next step. Every step has the same shape and differs
 * only in the indices it passes to cqmmrb.pyvfvo and cqmmra.pyvfvl, so its numbers and format
 * strings come from those lookups at run time. The text and context arguments are only forwarded,
 * and when no step produces a result the last one defers to cqmmlu.ntrynd.
 */
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the chain and the entry point for callers, and the only step that sees the
    /// caller's unreduced value.
    /// </summary>
    internal static class HashCheckStep01
    {
        /// <summary>
        /// Returns by one of two paths: a local result when both guards pass, or whatever the rest
        /// of the chain yields. Either way, result is assigned before control comes back here.
        /// </summary>
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            // The reduced value, not the original, is what later steps receive, so each modulus is
            // applied on top of the ones before it. If the lookup returned zero, this division
            // would throw DivideByZeroException.
            value %= (ulong)cqmmrb.pyvfvo(854);
            // Values at or above this bound skip the formatting branch and go straight to the next
            // step.
            if (value < (ulong)cqmmrb.pyvfvo(855))
            {
                // The XOR runs only when the residue is under the looked-up bound. It changes
                // value before both the hash and the formatted output, and the altered value is
                // also what goes on if the length test below fails.
                if (value % (ulong)cqmmrb.pyvfvo(759) < (ulong)cqmmrb.pyvfvo(10))
                    value ^= (ulong)cqmmrb.pyvfvo(856);
                // The hash is taken over a further-reduced copy written with a looked-up format
                // string, and value itself is not changed by this reduction. String.GetHashCode is
                // randomized per process on .NET Core, so the outcome of the next test may differ
                // between runs.
                int hash = (value % (ulong)cqmmrb.pyvfvo(353)).ToString(cqmmra.pyvfvl(127568)).GetHashCode();
                // An int written in decimal is 1 to 11 characters long; for example 7 gives "7"
                // and -2147483648 gives 11 characters. The looked-up suffix adds its own length
                // before the total is compared with the bound.
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(127526)).Length < cqmmrb.pyvfvo(5))
                {
                    // The output is the current value, after any XOR, placed into a looked-up
                    // composite format string.
                    result = string.Format(cqmmra.pyvfvl(127513), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    // The boolean returned is the result of comparing this lookup with zero, so
                    // success here depends on the lookup rather than on a literal.
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            // The same text and context go on, with value already reduced and possibly XORed, and
            // the next step's return value is passed back unchanged.
            return HashCheckStep02.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Second step. Its input is already below the first step's modulus, so if its own modulus is
    /// no smaller, the reduction that follows leaves value as it is.
    /// </summary>
    internal static class HashCheckStep02
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(857);
            if (value < (ulong)cqmmrb.pyvfvo(858))
            {
                if (value % (ulong)cqmmrb.pyvfvo(251) < (ulong)cqmmrb.pyvfvo(2))
                    value ^= (ulong)cqmmrb.pyvfvo(859);
                int hash = (value % (ulong)cqmmrb.pyvfvo(773)).ToString(cqmmra.pyvfvl(127942)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(127958)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(127965), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            // Hands on to the third step the value as it stands after this step's modulus and
            // optional XOR.
            return HashCheckStep03.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Third step. Its XOR lookup index is reused by the final step, so both flip value with the
    /// same number when their residue tests pass.
    /// </summary>
    internal static class HashCheckStep03
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(107);
            if (value < (ulong)cqmmrb.pyvfvo(860))
            {
                if (value % (ulong)cqmmrb.pyvfvo(128) < (ulong)cqmmrb.pyvfvo(10))
                    value ^= (ulong)cqmmrb.pyvfvo(861);
                int hash = (value % (ulong)cqmmrb.pyvfvo(862)).ToString(cqmmra.pyvfvl(127879)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(127885)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(127893), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep04.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Fourth step. Like the sixth and twenty-first steps, it compares the residue with the lookup
    /// at index 19 before deciding whether to XOR.
    /// </summary>
    internal static class HashCheckStep04
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(863);
            if (value < (ulong)cqmmrb.pyvfvo(864))
            {
                if (value % (ulong)cqmmrb.pyvfvo(865) < (ulong)cqmmrb.pyvfvo(19))
                    value ^= (ulong)cqmmrb.pyvfvo(866);
                int hash = (value % (ulong)cqmmrb.pyvfvo(867)).ToString(cqmmra.pyvfvl(127850)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(127856)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(127863), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            // On a failed guard, the fifth step gets the value as reduced and possibly XORed here,
            // not the value this step received.
            return HashCheckStep05.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Fifth step. Its residue bound comes from index 4, the same lookup that steps seven, nine,
    /// seventeen and twenty use.
    /// </summary>
    internal static class HashCheckStep05
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(868);
            if (value < (ulong)cqmmrb.pyvfvo(869))
            {
                if (value % (ulong)cqmmrb.pyvfvo(361) < (ulong)cqmmrb.pyvfvo(4))
                    value ^= (ulong)cqmmrb.pyvfvo(870);
                int hash = (value % (ulong)cqmmrb.pyvfvo(304)).ToString(cqmmra.pyvfvl(127797)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(127803)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(127746), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep06.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Sixth step. The classes share no fields, so only the narrowed value and the forwarded
    /// arguments carry anything from earlier steps into this one.
    /// </summary>
    internal static class HashCheckStep06
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(871);
            if (value < (ulong)cqmmrb.pyvfvo(872))
            {
                if (value % (ulong)cqmmrb.pyvfvo(873) < (ulong)cqmmrb.pyvfvo(19))
                    value ^= (ulong)cqmmrb.pyvfvo(874);
                int hash = (value % (ulong)cqmmrb.pyvfvo(875)).ToString(cqmmra.pyvfvl(128228)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128223)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128181), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            // Passes to the seventh step; every failed guard in the chain ends in a call like this
            // one.
            return HashCheckStep07.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Seventh step. It follows the common pattern, with its own modulus, bound, XOR operand and
    /// format lookups.
    /// </summary>
    internal static class HashCheckStep07
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(876);
            if (value < (ulong)cqmmrb.pyvfvo(877))
            {
                if (value % (ulong)cqmmrb.pyvfvo(878) < (ulong)cqmmrb.pyvfvo(4))
                    value ^= (ulong)cqmmrb.pyvfvo(879);
                int hash = (value % (ulong)cqmmrb.pyvfvo(880)).ToString(cqmmra.pyvfvl(128117)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128123)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128065), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep08.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Eighth step. Its residue bound lookup at index 8 also appears in steps nineteen and
    /// twenty-two.
    /// </summary>
    internal static class HashCheckStep08
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(881);
            if (value < (ulong)cqmmrb.pyvfvo(882))
            {
                if (value % (ulong)cqmmrb.pyvfvo(649) < (ulong)cqmmrb.pyvfvo(8))
                    value ^= (ulong)cqmmrb.pyvfvo(883);
                int hash = (value % (ulong)cqmmrb.pyvfvo(884)).ToString(cqmmra.pyvfvl(128089)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128060)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128003), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep09.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Ninth step. Its residue bound comes from index 4, and the hash modulus lookup is its own.
    /// </summary>
    internal static class HashCheckStep09
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(885);
            if (value < (ulong)cqmmrb.pyvfvo(886))
            {
                if (value % (ulong)cqmmrb.pyvfvo(887) < (ulong)cqmmrb.pyvfvo(4))
                    value ^= (ulong)cqmmrb.pyvfvo(888);
                int hash = (value % (ulong)cqmmrb.pyvfvo(322)).ToString(cqmmra.pyvfvl(128450)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128408)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128415), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep10.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Tenth step. Its residue bound index 2 is shared with steps two, fifteen and sixteen.
    /// </summary>
    internal static class HashCheckStep10
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(889);
            if (value < (ulong)cqmmrb.pyvfvo(890))
            {
                if (value % (ulong)cqmmrb.pyvfvo(891) < (ulong)cqmmrb.pyvfvo(2))
                    value ^= (ulong)cqmmrb.pyvfvo(892);
                int hash = (value % (ulong)cqmmrb.pyvfvo(893)).ToString(cqmmra.pyvfvl(128349)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128266)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128273), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep11.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Eleventh step. Its residue bound comes from index 118; as everywhere in the chain, the
    /// actual number is known only at run time.
    /// </summary>
    internal static class HashCheckStep11
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(894);
            if (value < (ulong)cqmmrb.pyvfvo(895))
            {
                // The XOR operand here is a separate lookup from the residue modulus, so the value
                // can change by an amount unrelated to the test that triggered it.
                if (value % (ulong)cqmmrb.pyvfvo(303) < (ulong)cqmmrb.pyvfvo(118))
                    value ^= (ulong)cqmmrb.pyvfvo(896);
                int hash = (value % (ulong)cqmmrb.pyvfvo(897)).ToString(cqmmra.pyvfvl(128745)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128716)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128723), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep12.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Twelfth step. Its XOR operand lookup at index 900 is reused by step fifteen, so both can
    /// flip the same bits.
    /// </summary>
    internal static class HashCheckStep12
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(898);
            if (value < (ulong)cqmmrb.pyvfvo(899))
            {
                if (value % (ulong)cqmmrb.pyvfvo(311) < (ulong)cqmmrb.pyvfvo(97))
                    value ^= (ulong)cqmmrb.pyvfvo(900);
                int hash = (value % (ulong)cqmmrb.pyvfvo(901)).ToString(cqmmra.pyvfvl(128685)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128694)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128700), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep13.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Thirteenth step. Its residue bound index 10 is shared with steps one and three.
    /// </summary>
    internal static class HashCheckStep13
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(902);
            if (value < (ulong)cqmmrb.pyvfvo(903))
            {
                if (value % (ulong)cqmmrb.pyvfvo(904) < (ulong)cqmmrb.pyvfvo(10))
                    value ^= (ulong)cqmmrb.pyvfvo(266);
                // The hash modulus lookup here is distinct from the outer modulus, so the hashed
                // text covers a narrower range than the value that is formatted on success.
                int hash = (value % (ulong)cqmmrb.pyvfvo(290)).ToString(cqmmra.pyvfvl(128587)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128565)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128572), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep14.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Fourteenth step. It reads index 5 both as its residue bound and as the length bound, the
    /// same length bound every step applies to the concatenated hash text.
    /// </summary>
    internal static class HashCheckStep14
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(905);
            if (value < (ulong)cqmmrb.pyvfvo(906))
            {
                if (value % (ulong)cqmmrb.pyvfvo(907) < (ulong)cqmmrb.pyvfvo(5))
                    value ^= (ulong)cqmmrb.pyvfvo(908);
                int hash = (value % (ulong)cqmmrb.pyvfvo(909)).ToString(cqmmra.pyvfvl(128527)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128535)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128542), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep15.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Fifteenth step. Its entry bound comes from index 212, and its XOR operand is the one the
    /// twelfth step uses.
    /// </summary>
    internal static class HashCheckStep15
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(910);
            // If this bound is not below the modulus just applied, the branch is entered for every
            // value that reaches here.
            if (value < (ulong)cqmmrb.pyvfvo(212))
            {
                if (value % (ulong)cqmmrb.pyvfvo(911) < (ulong)cqmmrb.pyvfvo(2))
                    value ^= (ulong)cqmmrb.pyvfvo(900);
                int hash = (value % (ulong)cqmmrb.pyvfvo(912)).ToString(cqmmra.pyvfvl(128982)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128986)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128930), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep16.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Sixteenth step. Its XOR operand comes from index 190 and its hash modulus from index 123.
    /// </summary>
    internal static class HashCheckStep16
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(913);
            if (value < (ulong)cqmmrb.pyvfvo(914))
            {
                if (value % (ulong)cqmmrb.pyvfvo(915) < (ulong)cqmmrb.pyvfvo(2))
                    value ^= (ulong)cqmmrb.pyvfvo(190);
                int hash = (value % (ulong)cqmmrb.pyvfvo(123)).ToString(cqmmra.pyvfvl(128923)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(128837)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(128843), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep17.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Seventeenth step. Its format and suffix lookups use a different index range from the steps
    /// before it, but the logic is unchanged.
    /// </summary>
    internal static class HashCheckStep17
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(916);
            if (value < (ulong)cqmmrb.pyvfvo(917))
            {
                if (value % (ulong)cqmmrb.pyvfvo(918) < (ulong)cqmmrb.pyvfvo(4))
                    value ^= (ulong)cqmmrb.pyvfvo(919);
                int hash = (value % (ulong)cqmmrb.pyvfvo(920)).ToString(cqmmra.pyvfvl(128778)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125172)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(125091), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep18.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Eighteenth step. Its residue bound comes from index 39, and its hash modulus lookup is at
    /// index 352.
    /// </summary>
    internal static class HashCheckStep18
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(921);
            if (value < (ulong)cqmmrb.pyvfvo(922))
            {
                if (value % (ulong)cqmmrb.pyvfvo(923) < (ulong)cqmmrb.pyvfvo(39))
                    value ^= (ulong)cqmmrb.pyvfvo(924);
                int hash = (value % (ulong)cqmmrb.pyvfvo(352)).ToString(cqmmra.pyvfvl(125108)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125074)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(125081), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep19.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Nineteenth step. Its residue bound index 8 matches the eighth and twenty-second steps.
    /// </summary>
    internal static class HashCheckStep19
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(925);
            if (value < (ulong)cqmmrb.pyvfvo(926))
            {
                if (value % (ulong)cqmmrb.pyvfvo(927) < (ulong)cqmmrb.pyvfvo(8))
                    value ^= (ulong)cqmmrb.pyvfvo(928);
                int hash = (value % (ulong)cqmmrb.pyvfvo(929)).ToString(cqmmra.pyvfvl(125417)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125372)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(125315), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep20.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Twentieth step. Its hash modulus comes from index 50, and its residue bound from index 4.
    /// </summary>
    internal static class HashCheckStep20
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(930);
            if (value < (ulong)cqmmrb.pyvfvo(931))
            {
                if (value % (ulong)cqmmrb.pyvfvo(932) < (ulong)cqmmrb.pyvfvo(4))
                    value ^= (ulong)cqmmrb.pyvfvo(933);
                int hash = (value % (ulong)cqmmrb.pyvfvo(50)).ToString(cqmmra.pyvfvl(125257)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125236)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(125243), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep21.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Twenty-first step. Its residue bound index 19 matches steps four and six.
    /// </summary>
    internal static class HashCheckStep21
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(934);
            if (value < (ulong)cqmmrb.pyvfvo(935))
            {
                if (value % (ulong)cqmmrb.pyvfvo(936) < (ulong)cqmmrb.pyvfvo(19))
                    value ^= (ulong)cqmmrb.pyvfvo(937);
                int hash = (value % (ulong)cqmmrb.pyvfvo(938)).ToString(cqmmra.pyvfvl(125201)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125214)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(125669), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            return HashCheckStep22.TryResolve(value, text, context, out result);
        }
    }
    /// <summary>
    /// Twenty-second and final step. Its XOR operand index 861 is the same one the third step uses.
    /// </summary>
    internal static class HashCheckStep22
    {
        internal static bool TryResolve(ulong value, string text, cqmmge context, out string result)
        {
            value %= (ulong)cqmmrb.pyvfvo(939);
            if (value < (ulong)cqmmrb.pyvfvo(940))
            {
                if (value % (ulong)cqmmrb.pyvfvo(941) < (ulong)cqmmrb.pyvfvo(8))
                    value ^= (ulong)cqmmrb.pyvfvo(861);
                int hash = (value % (ulong)cqmmrb.pyvfvo(313)).ToString(cqmmra.pyvfvl(125646)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125625)).Length < cqmmrb.pyvfvo(5))
                {
                    result = string.Format(cqmmra.pyvfvl(125568), value);
                    result.Substring(cqmmrb.pyvfvo(1), result.Length - cqmmrb.pyvfvo(0));
                    return cqmmrb.pyvfvo(1) != 0;
                }
            }
            // When this last guard fails, the call leaves the chain for cqmmlu.ntrynd with the
            // same four arguments, and its result becomes the result of the whole chain.
            return cqmmlu.ntrynd(value, text, context, out result);
        }
    }
}

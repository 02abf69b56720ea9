/*
 * Runs an unsigned 64-bit value through a fixed chain of 23 static classes, where each one either
 * settles the answer itself or hands the value on to the next. In every step the value is cut down
 * by a modulus, checked against a bound and possibly XORed. A test on the length of a hash string
 * then decides whether the step writes result from a format string and returns. A step that
 * declines passes its altered value, along with the untouched key and context, to the next step,
 * so the steps depend on staying in this order. When no step settles it, ngtqob.aihiky receives
 * the value and fills result.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;
internal static class ChainStep01
{
    /// <summary>
    /// Entry to the chain. It returns early only when both the range guard and the hash-length test
    /// pass. Otherwise every change made to value here carries on to ChainStep02. No step reads key
    /// or context; each only forwards them, so they reach ngtqob.aihiky exactly as passed in.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        // Every number here comes from ngtqsu.dljbkf and is cast from int to long to ulong. A
        // negative int would sign-extend, so -1 would become 18446744073709551615. A zero modulus
        // would throw DivideByZeroException on this line.
        value %= (ulong)(long)ngtqsu.dljbkf(855);
        // After the modulus, value is already below it, so this guard only narrows things when the
        // bound lies under the modulus. Values at or above the bound skip straight to the next
        // step without the XOR.
        if (value < (ulong)(long)ngtqsu.dljbkf(856))
        {
            // The XOR runs only when the remainder falls below the threshold. It changes value
            // itself, so both the formatted result below and the value handed to ChainStep02 carry
            // it.
            if (value % (ulong)(long)ngtqsu.dljbkf(253) < (ulong)(long)ngtqsu.dljbkf(111)) value ^= (ulong)ngtqsu.dljbkf(857);
            // The hash covers only the text of a remainder formatted by a string from
            // ngtqst.dljbkc. Any two values with the same remainder therefore get the same hash
            // and the same outcome. An invalid format string would make ToString throw
            // FormatException.
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(530)).ToString(ngtqst.dljbkc(101755)).GetHashCode();
            // The character count is the length of the hash text plus the appended string. Hash
            // text runs from 1 character for 0 to 11 for -2147483648. For example, a hash of -123
            // gives 4 characters, and with a 2-character suffix the count is 6, which is then
            // compared with dljbkf(5).
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101741)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                // The result is built from value after this step's modulus and XOR, not from the
                // remainder that fed the hash.
                result = string.Format(ngtqst.dljbkc(101732), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                // The returned flag is computed from a lookup rather than written as a literal, so
                // it depends on what dljbkf(1) yields.
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        // Passing out result straight through keeps it definitely assigned on every path: either
        // this step set it above, or the next step's out parameter does.
        return ChainStep02.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep02
{
    /// <summary>
    /// Receives a value already below ChainStep01's modulus unless that step's XOR raised it again.
    /// This second modulus reduces it further only when it is smaller than the first.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(858);
        if (value < (ulong)(long)ngtqsu.dljbkf(859))
        {
            // As in each step, the XOR check reads a remainder under a different divisor than the
            // range bound uses, so the two conditions are independent of each other.
            if (value % (ulong)(long)ngtqsu.dljbkf(860) < (ulong)(long)ngtqsu.dljbkf(19)) value ^= (ulong)ngtqsu.dljbkf(861);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(73)).ToString(ngtqst.dljbkc(101646)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101633)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101694), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep03.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep03
{
    /// <summary>
    /// Reaching this step means both earlier steps declined, by failing either their bound or their
    /// hash-length test.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(862);
        if (value < (ulong)(long)ngtqsu.dljbkf(863))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(864) < (ulong)(long)ngtqsu.dljbkf(111)) value ^= (ulong)ngtqsu.dljbkf(865);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(325)).ToString(ngtqst.dljbkc(101675)).GetHashCode();
            // Only the sign and digit count of the hash decide this test, not its value, because
            // the suffix from dljbkc adds a fixed length.
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101666)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101851), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep04.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep04
{
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(866);
        if (value < (ulong)(long)ngtqsu.dljbkf(312))
        {
            // Because XOR can set high bits, the value forwarded to ChainStep05 may exceed every
            // modulus applied so far. The next modulus brings it back below that step's own
            // divisor.
            if (value % (ulong)(long)ngtqsu.dljbkf(130) < (ulong)(long)ngtqsu.dljbkf(4)) value ^= (ulong)ngtqsu.dljbkf(867);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(643)).ToString(ngtqst.dljbkc(101828)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101887)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101876), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep05.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep05
{
    /// <summary>
    /// Reached only after four steps have declined. Its result is formatted from value after this
    /// step's own modulus and XOR.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(868);
        if (value < (ulong)(long)ngtqsu.dljbkf(869))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(254) < (ulong)(long)ngtqsu.dljbkf(90)) value ^= (ulong)ngtqsu.dljbkf(870);
            // The hash divisor comes from dljbkf(871). If that returned zero, this step would
            // throw instead of falling through.
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(871)).ToString(ngtqst.dljbkc(101857)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101784)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101777), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep06.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep06
{
    /// <summary>
    /// Holds no state and recomputes every lookup on each call. Repeated calls with the same value
    /// and the same lookup results therefore give the same outcome within one process.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(872);
        if (value < (ulong)(long)ngtqsu.dljbkf(873))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(704) < (ulong)(long)ngtqsu.dljbkf(4)) value ^= (ulong)ngtqsu.dljbkf(874);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(875)).ToString(ngtqst.dljbkc(101760)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101819)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101810), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep07.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep07
{
    /// <summary>
    /// Its XOR threshold is dljbkf(2), the same lookup ChainStep14 uses as its threshold, so both
    /// steps read that one value.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(876);
        if (value < (ulong)(long)ngtqsu.dljbkf(877))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(878) < (ulong)(long)ngtqsu.dljbkf(2)) value ^= (ulong)ngtqsu.dljbkf(879);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(880)).ToString(ngtqst.dljbkc(101463)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101454)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                // string.Format gets value as its only argument, at index 0. A format string
                // citing a higher index would throw FormatException.
                result = string.Format(ngtqst.dljbkc(101447), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep08.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep08
{
    /// <summary>
    /// Key passes through here unchanged, as in every step, so no step rejects a null key before
    /// ngtqob.aihiky.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(881);
        if (value < (ulong)(long)ngtqsu.dljbkf(882))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(158) < (ulong)(long)ngtqsu.dljbkf(4)) value ^= (ulong)ngtqsu.dljbkf(883);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(282)).ToString(ngtqst.dljbkc(101488)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101483)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101472), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep09.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep09
{
    /// <summary>
    /// Like every step, it calls the next one directly. A value that no step settles therefore
    /// leads to 23 nested calls before ngtqob.aihiky runs.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(884);
        if (value < (ulong)(long)ngtqsu.dljbkf(885))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(886) < (ulong)(long)ngtqsu.dljbkf(18)) value ^= (ulong)ngtqsu.dljbkf(887);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(888)).ToString(ngtqst.dljbkc(101389)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101380)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101439), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep10.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep10
{
    /// <summary>
    /// The order of steps matters because moduli and XORs compound. Moving this step earlier would
    /// feed it a value reduced by fewer divisors, which would change both its guard and its
    /// formatted result.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(889);
        if (value < (ulong)(long)ngtqsu.dljbkf(890))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(746) < (ulong)(long)ngtqsu.dljbkf(42)) value ^= (ulong)ngtqsu.dljbkf(891);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(291)).ToString(ngtqst.dljbkc(101423)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101414)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101593), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep11.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep11
{
    /// <summary>
    /// Its range bound, dljbkf(893), is the same lookup ChainStep18 uses as its XOR divisor, so a
    /// change to that entry shifts both steps.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(892);
        if (value < (ulong)(long)ngtqsu.dljbkf(893))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(894) < (ulong)(long)ngtqsu.dljbkf(8)) value ^= (ulong)ngtqsu.dljbkf(895);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(243)).ToString(ngtqst.dljbkc(101571)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101626)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101619), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep12.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep12
{
    /// <summary>
    /// Only value modulo dljbkf(17) reaches the hash, so this step's length test sees at most as
    /// many distinct inputs as that divisor.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(896);
        if (value < (ulong)(long)ngtqsu.dljbkf(897))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(898) < (ulong)(long)ngtqsu.dljbkf(8)) value ^= (ulong)ngtqsu.dljbkf(899);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(17)).ToString(ngtqst.dljbkc(101532)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101526)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101513), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep13.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep13
{
    /// <summary>
    /// When the guard fails here, nothing else runs in this step. Value keeps only this step's
    /// modulus, with no XOR, and moves on to ChainStep14.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(900);
        if (value < (ulong)(long)ngtqsu.dljbkf(901))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(902) < (ulong)(long)ngtqsu.dljbkf(4)) value ^= (ulong)ngtqsu.dljbkf(903);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(904)).ToString(ngtqst.dljbkc(101552)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101547)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101536), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep14.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep14
{
    /// <summary>
    /// The modulus is dljbkf(332) and the bound is dljbkf(905). The early return needs value below
    /// both, after which the XOR may still lift it above either.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(332);
        if (value < (ulong)(long)ngtqsu.dljbkf(905))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(520) < (ulong)(long)ngtqsu.dljbkf(2)) value ^= (ulong)ngtqsu.dljbkf(906);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(907)).ToString(ngtqst.dljbkc(102227)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(102223)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102271), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep15.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep15
{
    /// <summary>
    /// As in each step, result here is a fresh string; no step reads or alters a result produced by
    /// an earlier one.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(908);
        if (value < (ulong)(long)ngtqsu.dljbkf(91))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(237) < (ulong)(long)ngtqsu.dljbkf(19)) value ^= (ulong)ngtqsu.dljbkf(909);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(910)).ToString(ngtqst.dljbkc(102241)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(102171)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102163), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep16.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep16
{
    /// <summary>
    /// Count() runs over a char array copy of the concatenated string, so it equals that string's
    /// Length.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(911);
        if (value < (ulong)(long)ngtqsu.dljbkf(912))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(913) < (ulong)(long)ngtqsu.dljbkf(42)) value ^= (ulong)ngtqsu.dljbkf(914);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(915)).ToString(ngtqst.dljbkc(102204)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(102198)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102191), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep17.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep17
{
    /// <summary>
    /// Shares the XOR threshold dljbkf(111) with ChainStep01 and ChainStep03, but compares it
    /// against a remainder under its own divisor.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(916);
        if (value < (ulong)(long)ngtqsu.dljbkf(917))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(918) < (ulong)(long)ngtqsu.dljbkf(111)) value ^= (ulong)ngtqsu.dljbkf(919);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(194)).ToString(ngtqst.dljbkc(102360)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(102355)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102347), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep18.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep18
{
    /// <summary>
    /// Its XOR threshold is dljbkf(5), the same lookup that every step compares the character count
    /// against.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(920);
        if (value < (ulong)(long)ngtqsu.dljbkf(921))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(893) < (ulong)(long)ngtqsu.dljbkf(5)) value ^= (ulong)ngtqsu.dljbkf(922);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(923)).ToString(ngtqst.dljbkc(102389)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(102380)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102373), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep19.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep19
{
    /// <summary>
    /// Its XOR mask is dljbkf(854), whereas the other steps draw their masks from indices in the
    /// run starting at 855.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(924);
        if (value < (ulong)(long)ngtqsu.dljbkf(925))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(926) < (ulong)(long)ngtqsu.dljbkf(8)) value ^= (ulong)ngtqsu.dljbkf(854);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(927)).ToString(ngtqst.dljbkc(102295)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(102286)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102279), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep20.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep20
{
    /// <summary>
    /// Here dljbkf(5) serves as both the XOR threshold and the limit for the length test, so one
    /// lookup change alters both conditions in this step.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(928);
        if (value < (ulong)(long)ngtqsu.dljbkf(929))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(930) < (ulong)(long)ngtqsu.dljbkf(5)) value ^= (ulong)ngtqsu.dljbkf(931);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(932)).ToString(ngtqst.dljbkc(102320)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(102315)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102304), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep21.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep21
{
    /// <summary>
    /// Three steps from the end, the value it receives has been through 20 moduli and up to 20
    /// XORs.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(933);
        if (value < (ulong)(long)ngtqsu.dljbkf(934))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(584) < (ulong)(long)ngtqsu.dljbkf(19)) value ^= (ulong)ngtqsu.dljbkf(935);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(936)).ToString(ngtqst.dljbkc(101970)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101957)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(102013), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep22.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep22
{
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(937);
        if (value < (ulong)(long)ngtqsu.dljbkf(938))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(939) < (ulong)(long)ngtqsu.dljbkf(4)) value ^= (ulong)ngtqsu.dljbkf(940);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(941)).ToString(ngtqst.dljbkc(101998)).GetHashCode();
            // The suffix from dljbkc(101985) only adds to the count, so a longer suffix makes the
            // early return here less reachable.
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(101985)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(101912), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        return ChainStep23.Evaluate(value, key, context, out result);
    }
}
internal static class ChainStep23
{
    /// <summary>
    /// Last step. Instead of forwarding to another ChainStep it calls ngtqob.aihiky, which then
    /// supplies both the returned flag and result for any value no step settled.
    /// </summary>
    internal static bool Evaluate(ulong value, string key, ngtqie context, out string result)
    {
        value %= (ulong)(long)ngtqsu.dljbkf(942);
        if (value < (ulong)(long)ngtqsu.dljbkf(943))
        {
            if (value % (ulong)(long)ngtqsu.dljbkf(944) < (ulong)(long)ngtqsu.dljbkf(90)) value ^= (ulong)ngtqsu.dljbkf(945);
            int hash = (value % (ulong)(long)ngtqsu.dljbkf(321)).ToString(ngtqst.dljbkc(99996)).GetHashCode();
            if (string.Concat(hash.ToString(), ngtqst.dljbkc(99992)).ToArray().Count() < ngtqsu.dljbkf(5))
            {
                result = string.Format(ngtqst.dljbkc(99985), (object)value);
                result.Substring(ngtqsu.dljbkf(1), result.Length - ngtqsu.dljbkf(0));
                return ngtqsu.dljbkf(1) != 0;
            }
        }
        // Forwards value after all 23 reductions and any XORs, with the caller's key and context
        // exactly as they were passed into ChainStep01.
        return ngtqob.aihiky(value, key, context, out result);
    }
}

/*
 * Passes a ulong through a fixed chain of 24 static TryFormat steps, each of which may stop the
 * chain with a formatted string or hand on to the next step. Each step reduces the value modulo a
 * number from nggpvj.olwfrb, may XOR it, and returns early only if a hash-length test passes. The
 * reduced value is what the next step receives, so later steps only ever see what earlier steps
 * left. The text and context arguments are never read and are passed through unchanged. The last
 * step hands off to nggppv.uhpvje, so every call that no step answers gets its result from there.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link in the chain; callers enter here, and every later step is reached only through
    /// the one before it.
    /// </summary>
    internal static class ValueFormatStep01
    {
        /// <summary>
        /// Every numeric operand comes from nggpvj.olwfrb and every string from nggpvi.olwfqy, both
        /// looked up by index, so the behaviour of this step cannot be read from the body alone.
        /// The value is reduced first, so a value of 250 with a modulus of 100 continues as 50 both
        /// here and in the next step. If olwfrb yields zero for a modulus, ulong % 0 throws
        /// DivideByZeroException and the chain stops with that exception. A negative result of
        /// olwfrb cast through long to ulong sign-extends into a very large modulus. The length
        /// test counts the characters of an int's decimal form, at most 11, plus the suffix string.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(948); if (value < (ulong)(long)nggpvj.olwfrb(949)) { if (value % (ulong)(long)nggpvj.olwfrb(335) < (ulong)(long)nggpvj.olwfrb(145)) value ^= (ulong)nggpvj.olwfrb(950); int hash = (value % (ulong)(long)nggpvj.olwfrb(951)).ToString(nggpvi.olwfqy(137483)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137481))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137488), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep02.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Second link; it is reached only when the first step's tests fall through.
    /// </summary>
    internal static class ValueFormatStep02
    {
        /// <summary>
        /// This step follows the same pattern as the first step with its own indices, but the
        /// incoming value is already below the first step's modulus. The XOR operand olwfrb(954) is
        /// also used by step 5. Because string.GetHashCode is randomized per process on .NET Core,
        /// the hash length, and so whether this step returns early, can differ from one run to the
        /// next for the same input.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(952); if (value < (ulong)(long)nggpvj.olwfrb(953)) { if (value % (ulong)(long)nggpvj.olwfrb(343) < (ulong)(long)nggpvj.olwfrb(47)) value ^= (ulong)nggpvj.olwfrb(954); int hash = (value % (ulong)(long)nggpvj.olwfrb(955)).ToString(nggpvi.olwfqy(137505)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137519))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137513), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep03.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Third link in the chain.
    /// </summary>
    internal static class ValueFormatStep03
    {
        /// <summary>
        /// The XOR operand is taken from index 299 rather than from the run of new indices used for
        /// the other operands, so this step shares a lookup slot with whatever else reads
        /// olwfrb(299). On the early-return path, result is assigned before the return. On every
        /// other path it is assigned by the next step.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(956); if (value < (ulong)(long)nggpvj.olwfrb(957)) { if (value % (ulong)(long)nggpvj.olwfrb(958) < (ulong)(long)nggpvj.olwfrb(10)) value ^= (ulong)nggpvj.olwfrb(299); int hash = (value % (ulong)(long)nggpvj.olwfrb(322)).ToString(nggpvi.olwfqy(137670)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137668))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137679), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep04.TryFormat(value, text, context, out result); }
    }

    /// <summary>
    /// Fourth link in the chain.
    /// </summary>
    internal static class ValueFormatStep04
    {
        /// <summary>
        /// Here the remainder test compares against olwfrb(5), the same index every step uses as
        /// the bound in its length test. A change to that slot therefore moves both checks here and
        /// the length check in all 24 steps.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(959); if (value < (ulong)(long)nggpvj.olwfrb(960)) { if (value % (ulong)(long)nggpvj.olwfrb(961) < (ulong)(long)nggpvj.olwfrb(5)) value ^= (ulong)nggpvj.olwfrb(962); int hash = (value % (ulong)(long)nggpvj.olwfrb(963)).ToString(nggpvi.olwfqy(137692)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137690))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137701), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep05.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Fifth link in the chain.
    /// </summary>
    internal static class ValueFormatStep05
    {
        /// <summary>
        /// The threshold comes from the low index 247, and the XOR reuses olwfrb(954) as step 2
        /// does. When both steps apply the XOR, the two applications do not cancel, because the
        /// value is reduced again in between.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(964); if (value < (ulong)(long)nggpvj.olwfrb(247)) { if (value % (ulong)(long)nggpvj.olwfrb(965) < (ulong)(long)nggpvj.olwfrb(2)) value ^= (ulong)nggpvj.olwfrb(954); int hash = (value % (ulong)(long)nggpvj.olwfrb(966)).ToString(nggpvi.olwfqy(137717)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137715))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137723), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep06.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Sixth link in the chain.
    /// </summary>
    internal static class ValueFormatStep06
    {
        /// <summary>
        /// The hash modulus olwfrb(149) is also the remainder modulus in step 22. Editing that slot
        /// therefore changes two unrelated-looking checks.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(967); if (value < (ulong)(long)nggpvj.olwfrb(968)) { if (value % (ulong)(long)nggpvj.olwfrb(969) < (ulong)(long)nggpvj.olwfrb(2)) value ^= (ulong)nggpvj.olwfrb(223); int hash = (value % (ulong)(long)nggpvj.olwfrb(149)).ToString(nggpvi.olwfqy(137608)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137637))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137654), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep07.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Seventh link in the chain.
    /// </summary>
    internal static class ValueFormatStep07
    {
        /// <summary>
        /// The remainder bound olwfrb(4) is shared with steps 10 and 16. Apart from its indices,
        /// the flow matches the earlier steps: reduce, maybe XOR, hash, length test, then either
        /// return or delegate.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(970); if (value < (ulong)(long)nggpvj.olwfrb(971)) { if (value % (ulong)(long)nggpvj.olwfrb(972) < (ulong)(long)nggpvj.olwfrb(4)) value ^= (ulong)nggpvj.olwfrb(973); int hash = (value % (ulong)(long)nggpvj.olwfrb(974)).ToString(nggpvi.olwfqy(137287)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137298))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137309), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep08.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Eighth link in the chain.
    /// </summary>
    internal static class ValueFormatStep08
    {
        /// <summary>
        /// The remainder bound olwfrb(39) recurs in steps 17, 19 and 22. The hash modulus uses the
        /// low index 272.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(975); if (value < (ulong)(long)nggpvj.olwfrb(976)) { if (value % (ulong)(long)nggpvj.olwfrb(977) < (ulong)(long)nggpvj.olwfrb(39)) value ^= (ulong)nggpvj.olwfrb(978); int hash = (value % (ulong)(long)nggpvj.olwfrb(272)).ToString(nggpvi.olwfqy(137320)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137329))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137225), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep09.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Ninth link in the chain.
    /// </summary>
    internal static class ValueFormatStep09
    {
        /// <summary>
        /// On the early path, the returned bool is whatever olwfrb(1) != 0 evaluates to, so even a
        /// step that answers does not report success by a fixed literal.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(979); if (value < (ulong)(long)nggpvj.olwfrb(980)) { if (value % (ulong)(long)nggpvj.olwfrb(981) < (ulong)(long)nggpvj.olwfrb(8)) value ^= (ulong)nggpvj.olwfrb(982); int hash = (value % (ulong)(long)nggpvj.olwfrb(983)).ToString(nggpvi.olwfqy(137252)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137261))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137268), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep10.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Tenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep10
    {
        /// <summary>
        /// The hash modulus olwfrb(57) is the remainder modulus in step 14. Its strings come from
        /// indices near 137425–137470.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(984); if (value < (ulong)(long)nggpvj.olwfrb(985)) { if (value % (ulong)(long)nggpvj.olwfrb(986) < (ulong)(long)nggpvj.olwfrb(4)) value ^= (ulong)nggpvj.olwfrb(987); int hash = (value % (ulong)(long)nggpvj.olwfrb(57)).ToString(nggpvi.olwfqy(137429)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137425))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(137470), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep11.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Eleventh link in the chain.
    /// </summary>
    internal static class ValueFormatStep11
    {
        /// <summary>
        /// The format string comes from index 139074, a different region from the reduction hash
        /// strings, which sit near 137379–137383.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(988); if (value < (ulong)(long)nggpvj.olwfrb(989)) { if (value % (ulong)(long)nggpvj.olwfrb(990) < (ulong)(long)nggpvj.olwfrb(19)) value ^= (ulong)nggpvj.olwfrb(991); int hash = (value % (ulong)(long)nggpvj.olwfrb(992)).ToString(nggpvi.olwfqy(137383)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(137379))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139074), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep12.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Twelfth link in the chain.
    /// </summary>
    internal static class ValueFormatStep12
    {
        /// <summary>
        /// The XOR operand olwfrb(915) and the hash modulus olwfrb(345) are low indices shared with
        /// lookups outside the run of 993 and 994 used for the reduction and the threshold.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(993); if (value < (ulong)(long)nggpvj.olwfrb(994)) { if (value % (ulong)(long)nggpvj.olwfrb(453) < (ulong)(long)nggpvj.olwfrb(8)) value ^= (ulong)nggpvj.olwfrb(915); int hash = (value % (ulong)(long)nggpvj.olwfrb(345)).ToString(nggpvi.olwfqy(139090)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(139102))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139104), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep13.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Thirteenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep13
    {
        /// <summary>
        /// The remainder bound is olwfrb(10), the same as in steps 3 and 21. Its own new indices
        /// run from 995 to 999.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(995); if (value < (ulong)(long)nggpvj.olwfrb(996)) { if (value % (ulong)(long)nggpvj.olwfrb(997) < (ulong)(long)nggpvj.olwfrb(10)) value ^= (ulong)nggpvj.olwfrb(998); int hash = (value % (ulong)(long)nggpvj.olwfrb(999)).ToString(nggpvi.olwfqy(139022)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(139018))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139029), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep14.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Fourteenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep14
    {
        /// <summary>
        /// The remainder modulus olwfrb(57) and the hash modulus olwfrb(78) are both reused low
        /// indices. Only the reduction, the threshold and the XOR draw on new slots, 1000 to 1002.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1000); if (value < (ulong)(long)nggpvj.olwfrb(1001)) { if (value % (ulong)(long)nggpvj.olwfrb(57) < (ulong)(long)nggpvj.olwfrb(5)) value ^= (ulong)nggpvj.olwfrb(1002); int hash = (value % (ulong)(long)nggpvj.olwfrb(78)).ToString(nggpvi.olwfqy(139050)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(139064))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139203), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep15.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Fifteenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep15
    {
        /// <summary>
        /// The remainder bound olwfrb(8) appears again in steps 9, 12, 20 and 24. Its strings come
        /// from indices between 139216 and 139261.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1003); if (value < (ulong)(long)nggpvj.olwfrb(1004)) { if (value % (ulong)(long)nggpvj.olwfrb(1005) < (ulong)(long)nggpvj.olwfrb(8)) value ^= (ulong)nggpvj.olwfrb(1006); int hash = (value % (ulong)(long)nggpvj.olwfrb(1007)).ToString(nggpvi.olwfqy(139216)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(139228))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139261), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep16.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Sixteenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep16
    {
        /// <summary>
        /// The remainder modulus olwfrb(325) and the hash modulus olwfrb(194) are reused low
        /// indices. The value still reaches step 17 reduced by this step's modulus.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1008); if (value < (ulong)(long)nggpvj.olwfrb(1009)) { if (value % (ulong)(long)nggpvj.olwfrb(325) < (ulong)(long)nggpvj.olwfrb(4)) value ^= (ulong)nggpvj.olwfrb(1010); int hash = (value % (ulong)(long)nggpvj.olwfrb(194)).ToString(nggpvi.olwfqy(139146)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(139155))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(139179), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep17.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Seventeenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep17
    {
        /// <summary>
        /// This step follows the standard pattern with new indices 1011 to 1015. The remainder
        /// bound olwfrb(39) is shared with several other steps.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1011); if (value < (ulong)(long)nggpvj.olwfrb(1012)) { if (value % (ulong)(long)nggpvj.olwfrb(1013) < (ulong)(long)nggpvj.olwfrb(39)) value ^= (ulong)nggpvj.olwfrb(1014); int hash = (value % (ulong)(long)nggpvj.olwfrb(1015)).ToString(nggpvi.olwfqy(138822)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(138828))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138839), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep18.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Eighteenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep18
    {
        /// <summary>
        /// The remainder modulus is olwfrb(43) and the bound is olwfrb(52), and the two come from
        /// different slots. If the bound is not below the modulus, the XOR branch runs for every
        /// value that passes the threshold. The hash modulus olwfrb(955) is the same one step 2
        /// uses.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1016); if (value < (ulong)(long)nggpvj.olwfrb(1017)) { if (value % (ulong)(long)nggpvj.olwfrb(43) < (ulong)(long)nggpvj.olwfrb(52)) value ^= (ulong)nggpvj.olwfrb(1018); int hash = (value % (ulong)(long)nggpvj.olwfrb(955)).ToString(nggpvi.olwfqy(138855)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(138866))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138877), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep19.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Nineteenth link in the chain.
    /// </summary>
    internal static class ValueFormatStep19
    {
        /// <summary>
        /// The XOR operand here is olwfrb(1022), which step 20 then uses as its threshold.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1019); if (value < (ulong)(long)nggpvj.olwfrb(1020)) { if (value % (ulong)(long)nggpvj.olwfrb(1021) < (ulong)(long)nggpvj.olwfrb(39)) value ^= (ulong)nggpvj.olwfrb(1022); int hash = (value % (ulong)(long)nggpvj.olwfrb(362)).ToString(nggpvi.olwfqy(138760)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(138782))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138777), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep20.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Twentieth link in the chain.
    /// </summary>
    internal static class ValueFormatStep20
    {
        /// <summary>
        /// The threshold olwfrb(1022) is the value step 19 may have XORed in. The modulus
        /// olwfrb(1023) is applied before that comparison.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1023); if (value < (ulong)(long)nggpvj.olwfrb(1022)) { if (value % (ulong)(long)nggpvj.olwfrb(1024) < (ulong)(long)nggpvj.olwfrb(8)) value ^= (ulong)nggpvj.olwfrb(1025); int hash = (value % (ulong)(long)nggpvj.olwfrb(1026)).ToString(nggpvi.olwfqy(138951)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(138947))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138981), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep21.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Twenty-first link in the chain.
    /// </summary>
    internal static class ValueFormatStep21
    {
        /// <summary>
        /// The format string comes from index 138880, which lies below the two reduction hash
        /// strings used just before it.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1027); if (value < (ulong)(long)nggpvj.olwfrb(1028)) { if (value % (ulong)(long)nggpvj.olwfrb(1029) < (ulong)(long)nggpvj.olwfrb(10)) value ^= (ulong)nggpvj.olwfrb(1030); int hash = (value % (ulong)(long)nggpvj.olwfrb(1031)).ToString(nggpvi.olwfqy(138992)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(139001))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138880), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep22.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Twenty-second link in the chain.
    /// </summary>
    internal static class ValueFormatStep22
    {
        /// <summary>
        /// The remainder modulus olwfrb(149) is step 6's hash modulus, and the hash modulus
        /// olwfrb(936) is a reused low index.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1032); if (value < (ulong)(long)nggpvj.olwfrb(1033)) { if (value % (ulong)(long)nggpvj.olwfrb(149) < (ulong)(long)nggpvj.olwfrb(39)) value ^= (ulong)nggpvj.olwfrb(1034); int hash = (value % (ulong)(long)nggpvj.olwfrb(936)).ToString(nggpvi.olwfqy(138926)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(138922))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138570), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep23.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Twenty-third link in the chain.
    /// </summary>
    internal static class ValueFormatStep23
    {
        /// <summary>
        /// The remainder bound olwfrb(145) matches step 1's. The remainder modulus, olwfrb(365),
        /// differs from step 1's.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1035); if (value < (ulong)(long)nggpvj.olwfrb(1036)) { if (value % (ulong)(long)nggpvj.olwfrb(365) < (ulong)(long)nggpvj.olwfrb(145)) value ^= (ulong)nggpvj.olwfrb(1037); int hash = (value % (ulong)(long)nggpvj.olwfrb(1038)).ToString(nggpvi.olwfqy(138584)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(138593))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138600), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return ValueFormatStep24.TryFormat(value, text, context, out result); }
    }
    /// <summary>
    /// Last link in the chain. Its fallthrough leaves the 24 steps.
    /// </summary>
    internal static class ValueFormatStep24
    {
        /// <summary>
        /// If its own early return does not fire, this step hands the reduced value, along with the
        /// untouched text and context, to nggppv.uhpvje. Whatever bool and result that call
        /// produces become the outcome of the whole chain.
        /// </summary>
        internal static bool TryFormat(ulong value, string text, nggpjt context, out string result) { value %= (ulong)(long)nggpvj.olwfrb(1039); if (value < (ulong)(long)nggpvj.olwfrb(1040)) { if (value % (ulong)(long)nggpvj.olwfrb(452) < (ulong)(long)nggpvj.olwfrb(8)) value ^= (ulong)nggpvj.olwfrb(301); int hash = (value % (ulong)(long)nggpvj.olwfrb(1041)).ToString(nggpvi.olwfqy(138505)).GetHashCode(); if (System.Linq.Enumerable.Count(System.Linq.Enumerable.ToArray(hash.ToString() + nggpvi.olwfqy(138517))) < nggpvj.olwfrb(5)) { result = string.Format(nggpvi.olwfqy(138546), value); result.Substring(nggpvj.olwfrb(1), result.Length - nggpvj.olwfrb(0)); return nggpvj.olwfrb(1) != 0; } } return nggppv.uhpvje(value, text, context, out result); }
    }
}

/*
 * Passes a ulong seed down two fixed chains of static steps, each handing the seed to the next. In
 * the guard chain, each step reduces the seed with a modulus, may flip bits with XOR, and hashes
 * the text of a further remainder. From that hash it either stops with a formatted message and a
 * result built from ampnck.eoxosa(1), or forwards the changed seed. GuardFinal adds the current
 * millisecond, checks and latches the static Tripped flag, and otherwise hands off to
 * ampmxu.umdydd. The notify chain starts from a fixed seed in NotifyEntry.Run, stops silently on
 * the same kind of test, and ends in ampmvl.leyfsz.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the guard chain. Entering anywhere but here skips the earlier reductions, so
    /// later steps would see a different seed.
    /// </summary>
    internal static class GuardStep01
    {
        /// <summary>
        /// Reduces seed modulo the eoxosa(1013) value, so it drops below that modulus, and runs the
        /// test only when it is also under the eoxosa(1014) bound. Otherwise it forwards at once.
        /// Inside, a second remainder may trigger an XOR that can raise the seed again. The hash's
        /// decimal text plus a suffix is then counted. An int prints as 1 to 11 characters, so a
        /// hash of -42 gives "-42", three characters before the suffix. A count under eoxosa(5)
        /// ends the chain here, and a zero modulus from eoxosa would throw DivideByZeroException.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1013); if (seed < (ulong)(long)ampnck.eoxosa(1014)) { if (seed % (ulong)(long)ampnck.eoxosa(34) < (ulong)(long)ampnck.eoxosa(29)) { seed ^= (ulong)ampnck.eoxosa(1015); } int hash = (seed % (ulong)(long)ampnck.eoxosa(952)).ToString(ampncj.eoxorx(133712)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133714)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133739), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep02.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep02
    {
        /// <summary>
        /// Same reduce, test and forward shape as GuardStep01, applied to the seed that step left.
        /// A change to this modulus or XOR value shifts the input of every later step, including
        /// GuardFinal.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1016); if (seed < (ulong)(long)ampnck.eoxosa(1017)) { if (seed % (ulong)(long)ampnck.eoxosa(1018) < (ulong)(long)ampnck.eoxosa(28)) { seed ^= (ulong)ampnck.eoxosa(1019); } int hash = (seed % (ulong)(long)ampnck.eoxosa(330)).ToString(ampncj.eoxorx(133754)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133756)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133749), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep03.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep03
    {
        /// <summary>
        /// The seed arrives already reduced by the first two moduli. The bound check here reads
        /// eoxosa(1019), the same index GuardStep02 uses as its XOR operand.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1020); if (seed < (ulong)(long)ampnck.eoxosa(1019)) { if (seed % (ulong)(long)ampnck.eoxosa(1021) < (ulong)(long)ampnck.eoxosa(9)) { seed ^= (ulong)ampnck.eoxosa(1022); } int hash = (seed % (ulong)(long)ampnck.eoxosa(1023)).ToString(ampncj.eoxorx(133508)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133510)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133532), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep04.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep04
    {
        /// <summary>
        /// Runs only after three earlier steps declined to stop. Its message and result are
        /// produced only on a short hash text, and otherwise the seed flows to GuardStep05
        /// unchanged apart from this step's modulo and possible XOR.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1024); if (seed < (ulong)(long)ampnck.eoxosa(1025)) { if (seed % (ulong)(long)ampnck.eoxosa(1026) < (ulong)(long)ampnck.eoxosa(47)) { seed ^= (ulong)ampnck.eoxosa(1027); } int hash = (seed % (ulong)(long)ampnck.eoxosa(1028)).ToString(ampncj.eoxorx(133551)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133537)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133542), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep05.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep05
    {
        /// <summary>
        /// Fifth reduction. key and context are never read in these steps; they are only carried
        /// through to GuardFinal, so their values cannot affect whether a step stops early.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1029); if (seed < (ulong)(long)ampnck.eoxosa(1030)) { if (seed % (ulong)(long)ampnck.eoxosa(117) < (ulong)(long)ampnck.eoxosa(28)) { seed ^= (ulong)ampnck.eoxosa(1031); } int hash = (seed % (ulong)(long)ampnck.eoxosa(933)).ToString(ampncj.eoxorx(133577)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133579)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133568), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep06.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep06
    {
        /// <summary>
        /// Same pattern. The format string for the hash comes from ampncj.eoxorx, and the text it
        /// yields decides the character count that controls the early return.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1032); if (seed < (ulong)(long)ampnck.eoxosa(1033)) { if (seed % (ulong)(long)ampnck.eoxosa(333) < (ulong)(long)ampnck.eoxosa(41)) { seed ^= (ulong)ampnck.eoxosa(1034); } int hash = (seed % (ulong)(long)ampnck.eoxosa(1035)).ToString(ampncj.eoxorx(133584)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133586)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133611), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep07.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep07
    {
        /// <summary>
        /// The XOR operand here is eoxosa(268), a low index unlike the 10xx range of neighbouring
        /// steps. Its effect is still only on the seed forwarded to GuardStep08.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1036); if (seed < (ulong)(long)ampnck.eoxosa(1037)) { if (seed % (ulong)(long)ampnck.eoxosa(418) < (ulong)(long)ampnck.eoxosa(9)) { seed ^= (ulong)ampnck.eoxosa(268); } int hash = (seed % (ulong)(long)ampnck.eoxosa(466)).ToString(ampncj.eoxorx(133627)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133629)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133618), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep08.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep08
    {
        /// <summary>
        /// Eighth link. When the early branch is taken, message is built from the seed as it stands
        /// after this step's modulo and XOR, not from the caller's original seed.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1038); if (seed < (ulong)(long)ampnck.eoxosa(1039)) { if (seed % (ulong)(long)ampnck.eoxosa(1040) < (ulong)(long)ampnck.eoxosa(62)) { seed ^= (ulong)ampnck.eoxosa(1041); } int hash = (seed % (ulong)(long)ampnck.eoxosa(1042)).ToString(ampncj.eoxorx(133379)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133381)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133402), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep09.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep09
    {
        /// <summary>
        /// The hash modulus here is eoxosa(10). The ToString text varies only with seed modulo that
        /// value, so the early-return decision depends on that remainder alone.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1043); if (seed < (ulong)(long)ampnck.eoxosa(1044)) { if (seed % (ulong)(long)ampnck.eoxosa(372) < (ulong)(long)ampnck.eoxosa(2)) { seed ^= (ulong)ampnck.eoxosa(1045); } int hash = (seed % (ulong)(long)ampnck.eoxosa(10)).ToString(ampncj.eoxorx(133421)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133423)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133412), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep10.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep10
    {
        /// <summary>
        /// Tenth link, identical in flow. The out parameter message is assigned on both exits:
        /// directly in the early branch, or by whichever later step returns.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1046); if (seed < (ulong)(long)ampnck.eoxosa(1047)) { if (seed % (ulong)(long)ampnck.eoxosa(245) < (ulong)(long)ampnck.eoxosa(9)) { seed ^= (ulong)ampnck.eoxosa(1048); } int hash = (seed % (ulong)(long)ampnck.eoxosa(212)).ToString(ampncj.eoxorx(133431)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133449)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133454), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep11.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep11
    {
        /// <summary>
        /// Same pattern, applied to the seed left by ten earlier reductions. A seed can reach this
        /// step only if every earlier bound check or length check sent it onward.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1049); if (seed < (ulong)(long)ampnck.eoxosa(1050)) { if (seed % (ulong)(long)ampnck.eoxosa(1051) < (ulong)(long)ampnck.eoxosa(28)) { seed ^= (ulong)ampnck.eoxosa(1052); } int hash = (seed % (ulong)(long)ampnck.eoxosa(1053)).ToString(ampncj.eoxorx(133457)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133459)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133480), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep12.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep12
    {
        /// <summary>
        /// The bound check uses eoxosa(232) instead of a 10xx index. Seeds at or above it skip the
        /// test and forward unchanged after the modulo.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1054); if (seed < (ulong)(long)ampnck.eoxosa(232)) { if (seed % (ulong)(long)ampnck.eoxosa(285) < (ulong)(long)ampnck.eoxosa(4)) { seed ^= (ulong)ampnck.eoxosa(1055); } int hash = (seed % (ulong)(long)ampnck.eoxosa(1056)).ToString(ampncj.eoxorx(133496)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133498)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133491), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep13.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep13
    {
        /// <summary>
        /// The bound check reads eoxosa(190), and the hash modulus eoxosa(119). Both are compared
        /// against a seed already reduced by eoxosa(1057).
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1057); if (seed < (ulong)(long)ampnck.eoxosa(190)) { if (seed % (ulong)(long)ampnck.eoxosa(1058) < (ulong)(long)ampnck.eoxosa(5)) { seed ^= (ulong)ampnck.eoxosa(1059); } int hash = (seed % (ulong)(long)ampnck.eoxosa(119)).ToString(ampncj.eoxorx(133250)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133252)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133277), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep14.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep14
    {
        /// <summary>
        /// Fourteenth link. Its behaviour follows the shared pattern; only the indices passed to
        /// eoxosa and eoxorx differ.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1060); if (seed < (ulong)(long)ampnck.eoxosa(1061)) { if (seed % (ulong)(long)ampnck.eoxosa(462) < (ulong)(long)ampnck.eoxosa(38)) { seed ^= (ulong)ampnck.eoxosa(1062); } int hash = (seed % (ulong)(long)ampnck.eoxosa(338)).ToString(ampncj.eoxorx(133290)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133292)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133284), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep15.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep15
    {
        /// <summary>
        /// Fifteenth link. Its result, when it stops, is the same eoxosa(1) comparison every guard
        /// step uses, so all early exits agree with one another.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1063); if (seed < (ulong)(long)ampnck.eoxosa(1064)) { if (seed % (ulong)(long)ampnck.eoxosa(694) < (ulong)(long)ampnck.eoxosa(4)) { seed ^= (ulong)ampnck.eoxosa(1065); } int hash = (seed % (ulong)(long)ampnck.eoxosa(698)).ToString(ampncj.eoxorx(133303)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133321)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133313), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardStep16.Evaluate(seed, key, context, out message); }
    }

    internal static class GuardStep16
    {
        /// <summary>
        /// Last reducing step. Unlike the others, it forwards to GuardFinal, where the seed stops
        /// being reduced and instead has time added to it.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed %= (ulong)(long)ampnck.eoxosa(1066); if (seed < (ulong)(long)ampnck.eoxosa(1067)) { if (seed % (ulong)(long)ampnck.eoxosa(246) < (ulong)(long)ampnck.eoxosa(38)) { seed ^= (ulong)ampnck.eoxosa(1068); } int hash = (seed % (ulong)(long)ampnck.eoxosa(81)).ToString(ampncj.eoxorx(133328)).GetHashCode(); if (Enumerable.Count(string.Concat(hash.ToString(), ampncj.eoxorx(133330)).ToArray()) < ampnck.eoxosa(5)) { message = string.Format(ampncj.eoxorx(133355), seed); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(1) != 0; } } return GuardFinal.Evaluate(seed, key, context, out message); }
    }

    /// <summary>
    /// End of the guard chain, holding the only state the chains share across calls.
    /// </summary>
    internal static class GuardFinal
    {
        /// <summary>
        /// Read and written by GuardFinal.Evaluate. Within that method it is assigned only while
        /// false, so once it becomes true it stays true there for the rest of the process.
        /// </summary>
        internal static bool Tripped;

        /// <summary>
        /// Adds DateTime.Now.Millisecond (0 to 999) to the seed, so a seed of 5 at 250 ms becomes
        /// 255; the addition wraps if the seed is near ulong.MaxValue. It then joins the seed text
        /// with key and context formatted together, and compares that string to another formatting
        /// of the seed. A match latches Tripped. While Tripped holds, every call returns eoxosa(0)
        /// != 0 with a message from context, and ampmxu.umdydd is not reached. Otherwise that
        /// method supplies both the result and message.
        /// </summary>
        internal static bool Evaluate(ulong seed, string key, ampmoq context, out string message) { seed += (ulong)DateTime.Now.Millisecond; string combined = string.Concat(seed.ToString(), string.Format(ampncj.eoxorx(133370), key, context)); if (!Tripped) { Tripped = combined == seed.ToString(ampncj.eoxorx(133132)); } if (Tripped) { message = string.Format(ampncj.eoxorx(133134), context); message.Substring(ampnck.eoxosa(1), message.Length - ampnck.eoxosa(0)); return ampnck.eoxosa(0) != 0; } return ampmxu.umdydd(key, context, out message); }
    }

    /// <summary>
    /// Entry point of the notify chain. Callers supply only key and context, and the seed is fixed
    /// here.
    /// </summary>
    internal static class NotifyEntry
    {
        /// <summary>
        /// Seeds the chain from eoxosa(1069), so every run starts from the same value. Whether
        /// NotifyStep08 is reached therefore depends only on the eoxosa and eoxorx values, plus
        /// string hashing, not on key or context.
        /// </summary>
        public static void Run(string key, ampmoq context) { ulong seed = (ulong)ampnck.eoxosa(1069); NotifyStep01.Forward(seed, key, context); }
    }

    internal static class NotifyStep01
    {
        /// <summary>
        /// Applies the same modulo, optional XOR and hash-length test as the guard steps. On a
        /// short hash text it returns with no message and no result, so the caller cannot tell the
        /// chain stopped. Otherwise it forwards the changed seed.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1070); if (seed < (ulong)(long)ampnck.eoxosa(1071)) { if (seed % (ulong)(long)ampnck.eoxosa(671) < (ulong)(long)ampnck.eoxosa(38)) { seed ^= (ulong)ampnck.eoxosa(1072); } int hash = (seed % (ulong)(long)ampnck.eoxosa(176)).ToString(ampncj.eoxorx(133144)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133146)).ToArray()) < ampnck.eoxosa(5)) { return; } } NotifyStep02.Forward(seed, key, context); }
    }

    internal static class NotifyStep02
    {
        /// <summary>
        /// Second notify step. Its XOR operand is eoxosa(548), and an early return here skips all
        /// six remaining steps and the final ampmvl.leyfsz call.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1073); if (seed < (ulong)(long)ampnck.eoxosa(1074)) { if (seed % (ulong)(long)ampnck.eoxosa(1075) < (ulong)(long)ampnck.eoxosa(9)) { seed ^= (ulong)ampnck.eoxosa(548); } int hash = (seed % (ulong)(long)ampnck.eoxosa(935)).ToString(ampncj.eoxorx(133138)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133140)).ToArray()) < ampnck.eoxosa(5)) { return; } } NotifyStep03.Forward(seed, key, context); }
    }

    internal static class NotifyStep03
    {
        /// <summary>
        /// Same pattern. This line builds the counted string with the + operator, which produces
        /// the same concatenation as the string.Concat form used in the guard steps.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1076); if (seed < (ulong)(long)ampnck.eoxosa(1077)) { if (seed % (ulong)(long)ampnck.eoxosa(942) < (ulong)(long)ampnck.eoxosa(38)) { seed ^= (ulong)ampnck.eoxosa(1078); } int hash = (seed % (ulong)(long)ampnck.eoxosa(203)).ToString(ampncj.eoxorx(133165)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133167)).ToArray()) < ampnck.eoxosa(5)) { return; } } NotifyStep04.Forward(seed, key, context); }
    }

    internal static class NotifyStep04
    {
        /// <summary>
        /// Fourth link. The seed it receives has been reduced three times and possibly XORed, so
        /// its test runs on values below eoxosa(1076) at most, unless an earlier XOR raised them.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1079); if (seed < (ulong)(long)ampnck.eoxosa(1080)) { if (seed % (ulong)(long)ampnck.eoxosa(1081) < (ulong)(long)ampnck.eoxosa(5)) { seed ^= (ulong)ampnck.eoxosa(1082); } int hash = (seed % (ulong)(long)ampnck.eoxosa(626)).ToString(ampncj.eoxorx(133156)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133158)).ToArray()) < ampnck.eoxosa(5)) { return; } } NotifyStep05.Forward(seed, key, context); }
    }

    internal static class NotifyStep05
    {
        /// <summary>
        /// Fifth link. key and context pass through untouched; they matter only to ampmvl.leyfsz at
        /// the end of the chain.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1083); if (seed < (ulong)(long)ampnck.eoxosa(1084)) { if (seed % (ulong)(long)ampnck.eoxosa(1085) < (ulong)(long)ampnck.eoxosa(28)) { seed ^= (ulong)ampnck.eoxosa(1086); } int hash = (seed % (ulong)(long)ampnck.eoxosa(996)).ToString(ampncj.eoxorx(133183)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133169)).ToArray()) < ampnck.eoxosa(5)) { return; } } NotifyStep06.Forward(seed, key, context); }
    }

    internal static class NotifyStep06
    {
        /// <summary>
        /// Sixth link. Like the others, it has no out parameter or return value, so its only effect
        /// is deciding whether the chain continues.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1087); if (seed < (ulong)(long)ampnck.eoxosa(1088)) { if (seed % (ulong)(long)ampnck.eoxosa(595) < (ulong)(long)ampnck.eoxosa(38)) { seed ^= (ulong)ampnck.eoxosa(1089); } int hash = (seed % (ulong)(long)ampnck.eoxosa(1090)).ToString(ampncj.eoxorx(133174)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133192)).ToArray()) < ampnck.eoxosa(5)) { return; } } NotifyStep07.Forward(seed, key, context); }
    }

    internal static class NotifyStep07
    {
        /// <summary>
        /// Seventh link. The hash modulus is eoxosa(84), and the early-return decision depends only
        /// on the seed modulo that value.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1091); if (seed < (ulong)(long)ampnck.eoxosa(1092)) { if (seed % (ulong)(long)ampnck.eoxosa(209) < (ulong)(long)ampnck.eoxosa(9)) { seed ^= (ulong)ampnck.eoxosa(1093); } int hash = (seed % (ulong)(long)ampnck.eoxosa(84)).ToString(ampncj.eoxorx(133185)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133187)).ToArray()) < ampnck.eoxosa(5)) { return; } } NotifyStep08.Forward(seed, key, context); }
    }

    internal static class NotifyStep08
    {
        /// <summary>
        /// Last notify step. If its test does not stop the chain, it passes the seed as left after
        /// all eight reductions, along with key and context, to ampmvl.leyfsz, which is the only
        /// outward effect the notify chain has.
        /// </summary>
        internal static void Forward(ulong seed, string key, ampmoq context) { seed %= (ulong)(long)ampnck.eoxosa(1094); if (seed < (ulong)(long)ampnck.eoxosa(1095)) { if (seed % (ulong)(long)ampnck.eoxosa(318) < (ulong)(long)ampnck.eoxosa(9)) { seed ^= (ulong)ampnck.eoxosa(1096); } int hash = (seed % (ulong)(long)ampnck.eoxosa(442)).ToString(ampncj.eoxorx(133209)).GetHashCode(); if (Enumerable.Count((hash.ToString() + ampncj.eoxorx(133211)).ToArray()) < ampnck.eoxosa(5)) { return; } } ampmvl.leyfsz(seed, key, context); }
    }
}

/*
 * Two chains of static steps pass a ulong seed along. The check chain starts at CheckStep01.Run.
 * Each step reduces the seed by a modulus, may XOR it and test the length of a hashed form of it,
 * and then either stops with a message and a bool or hands the reduced seed, key and context to
 * the next step. CheckStep21 ends that chain: it consults a static latch and otherwise delegates
 * to lqazez.uqquhu. The notice chain starts at NoticeEntry.Start with a fixed seed, follows the
 * same shape without a result, and ends in lqayya.dojxod. Every numeric and string constant comes
 * from lqaziq.tejvyw or lqazip.tejvyt, so which branch fires depends entirely on the values those
 * lookups return.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the check chain. The bool and message a caller sees come from whichever step
    /// stops first, or from CheckStep21 if no earlier step stops.
    /// </summary>
    internal static class CheckStep01
    {
        /// <summary>
        /// Returns directly only from the inner block. On every other path the result and message
        /// are whatever CheckStep02.Run produces, so the out parameter is assigned before each
        /// return.
        /// </summary>
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            // The modulo keeps seed below the looked-up divisor before any comparison. A divisor
            // of zero would throw DivideByZeroException here, and no later step would run.
            seed %= (ulong)(lqaziq.tejvyw(571));
            // Seeds at or above this bound skip the inner block and go straight to the next step,
            // with only the modulo applied.
            if (seed < (ulong)(lqaziq.tejvyw(572)))
            {
                // The XOR changes seed in place, and later steps receive the changed value. This
                // step's branch therefore shifts the input of every step after it.
                if (seed % (ulong)(lqaziq.tejvyw(573)) < (ulong)(lqaziq.tejvyw(51))) seed ^= (ulong)lqaziq.tejvyw(574);
                // On .NET Core, string.GetHashCode is randomized per process. The hash, and the
                // length test on it below, can differ between runs for the same seed.
                int hash = ((seed % (ulong)(lqaziq.tejvyw(575))).ToString(lqazip.tejvyt(122982))).GetHashCode();
                // The count is the number of characters in the decimal hash plus a looked-up
                // suffix. An int prints as 1 to 11 characters; for example, -5 prints as "-5" with
                // two. When the count is below the threshold, message is formatted from the
                // current seed and the step returns tejvyw(1) != 0 without calling the rest of the
                // chain.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(122980)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(123005), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            // The reduced seed is passed on, not the caller's value, so each later modulo works on
            // an already bounded number.
            return CheckStep02.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Same shape as CheckStep01, with its own lookup indices for divisor, bound, mask, hash
    /// format, suffix and message.
    /// </summary>
    internal static class CheckStep02
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(576));
            if (seed < (ulong)(lqaziq.tejvyw(577)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(578)) < (ulong)(lqaziq.tejvyw(51))) seed ^= (ulong)lqaziq.tejvyw(579);
                // The hash input is seed modulo tejvyw(96). Steps 9, 12, 13, 15 and 17 use that
                // same index as their comparison bound, so these places share one value.
                int hash = ((seed % (ulong)(lqaziq.tejvyw(96))).ToString(lqazip.tejvyt(123020))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(123010)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(123035), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            // The forwarded seed has passed two moduli by now, so it is below both looked-up
            // divisors.
            return CheckStep03.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Third link, identical in structure. Only the indices passed to tejvyw and tejvyt differ.
    /// </summary>
    internal static class CheckStep03
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(580));
            if (seed < (ulong)(lqaziq.tejvyw(581)))
            {
                // The comparison bound here is tejvyw(37), the same index CheckStep10, CheckStep14
                // and CheckStep16 use. A change to that lookup affects all four steps.
                if (seed % (ulong)(lqaziq.tejvyw(582)) < (ulong)(lqaziq.tejvyw(37))) seed ^= (ulong)lqaziq.tejvyw(583);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(584))).ToString(lqazip.tejvyt(123050))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(123048)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(123041), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep04.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Fourth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep04
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(585));
            if (seed < (ulong)(lqaziq.tejvyw(586)))
            {
                // The inner modulus uses tejvyw(419), an index outside the contiguous range most
                // steps draw their divisors from.
                if (seed % (ulong)(lqaziq.tejvyw(419)) < (ulong)(lqaziq.tejvyw(38))) seed ^= (ulong)lqaziq.tejvyw(587);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(97))).ToString(lqazip.tejvyt(123057))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(123063)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(123080), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep05.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Fifth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep05
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(588));
            if (seed < (ulong)(lqaziq.tejvyw(589)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(429)) < (ulong)(lqaziq.tejvyw(51))) seed ^= (ulong)lqaziq.tejvyw(590);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(468))).ToString(lqazip.tejvyt(123096))).GetHashCode();
                // If this early return fires, steps six to twenty-one never run and the
                // lqazez.uqquhu call at the end of the chain is skipped.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(123102)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(123094), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep06.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Sixth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep06
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(591));
            if (seed < (ulong)(lqaziq.tejvyw(592)))
            {
                // The XOR mask tejvyw(594) is also used by CheckStep08. Both steps flip the same
                // bits whenever their conditions hold.
                if (seed % (ulong)(lqaziq.tejvyw(593)) < (ulong)(lqaziq.tejvyw(4))) seed ^= (ulong)lqaziq.tejvyw(594);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(160))).ToString(lqazip.tejvyt(123110))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(123108)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(123133), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep07.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Seventh link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep07
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(595));
            if (seed < (ulong)(lqaziq.tejvyw(596)))
            {
                // The bound tejvyw(104) reappears in NoticeStep02, so the two chains share that
                // value.
                if (seed % (ulong)(lqaziq.tejvyw(597)) < (ulong)(lqaziq.tejvyw(104))) seed ^= (ulong)lqaziq.tejvyw(598);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(312))).ToString(lqazip.tejvyt(124684))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124672)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124705), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep08.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Eighth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep08
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(599));
            if (seed < (ulong)(lqaziq.tejvyw(600)))
            {
                // Reuses mask tejvyw(594) from CheckStep06. If both steps apply it to the same
                // bits, the second XOR restores them.
                if (seed % (ulong)(lqaziq.tejvyw(601)) < (ulong)(lqaziq.tejvyw(38))) seed ^= (ulong)lqaziq.tejvyw(594);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(330))).ToString(lqazip.tejvyt(124720))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124724)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124758), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep09.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Ninth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep09
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(602));
            if (seed < (ulong)(lqaziq.tejvyw(603)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(604)) < (ulong)(lqaziq.tejvyw(96))) seed ^= (ulong)lqaziq.tejvyw(605);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(606))).ToString(lqazip.tejvyt(124795))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124786)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124811), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep10.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Tenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep10
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(607));
            if (seed < (ulong)(lqaziq.tejvyw(608)))
            {
                // The mask here comes from tejvyw(250), an index far below this step's other
                // lookups.
                if (seed % (ulong)(lqaziq.tejvyw(609)) < (ulong)(lqaziq.tejvyw(37))) seed ^= (ulong)lqaziq.tejvyw(250);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(610))).ToString(lqazip.tejvyt(124847))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124838)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124878), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep11.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Eleventh link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep11
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(611));
            if (seed < (ulong)(lqaziq.tejvyw(612)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(613)) < (ulong)(lqaziq.tejvyw(51))) seed ^= (ulong)lqaziq.tejvyw(614);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(615))).ToString(lqazip.tejvyt(124883))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124906)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124899), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep12.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Twelfth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep12
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(616));
            if (seed < (ulong)(lqaziq.tejvyw(617)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(618)) < (ulong)(lqaziq.tejvyw(96))) seed ^= (ulong)lqaziq.tejvyw(619);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(620))).ToString(lqazip.tejvyt(124914))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124912)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124441), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep13.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Thirteenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep13
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(621));
            if (seed < (ulong)(lqaziq.tejvyw(622)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(623)) < (ulong)(lqaziq.tejvyw(96))) seed ^= (ulong)lqaziq.tejvyw(624);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(625))).ToString(lqazip.tejvyt(124462))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124468)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124493), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep14.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Fourteenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep14
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(626));
            if (seed < (ulong)(lqaziq.tejvyw(627)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(340)) < (ulong)(lqaziq.tejvyw(37))) seed ^= (ulong)lqaziq.tejvyw(628);
                // The hash input is seed modulo tejvyw(37), the same index used as the comparison
                // bound on the line above.
                int hash = ((seed % (ulong)(lqaziq.tejvyw(37))).ToString(lqazip.tejvyt(124498))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(124522)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(124515), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep15.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Fifteenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep15
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(629));
            if (seed < (ulong)(lqaziq.tejvyw(630)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(631)) < (ulong)(lqaziq.tejvyw(96))) seed ^= (ulong)lqaziq.tejvyw(632);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(633))).ToString(lqazip.tejvyt(127460))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(127484)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(127477), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep16.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Sixteenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep16
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(634));
            if (seed < (ulong)(lqaziq.tejvyw(635)))
            {
                // The inner modulus comes from tejvyw(23) and the bound from tejvyw(37). Both
                // indices lie outside this step's own run of lookups.
                if (seed % (ulong)(lqaziq.tejvyw(23)) < (ulong)(lqaziq.tejvyw(37))) seed ^= (ulong)lqaziq.tejvyw(636);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(398))).ToString(lqazip.tejvyt(127066))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(127064)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(127057), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep17.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Seventeenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep17
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(637));
            if (seed < (ulong)(lqaziq.tejvyw(638)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(303)) < (ulong)(lqaziq.tejvyw(96))) seed ^= (ulong)lqaziq.tejvyw(639);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(640))).ToString(lqazip.tejvyt(127078))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(127147)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(127138), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep18.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Eighteenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep18
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(641));
            if (seed < (ulong)(lqaziq.tejvyw(642)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(643)) < (ulong)(lqaziq.tejvyw(38))) seed ^= (ulong)lqaziq.tejvyw(644);
                // The hash input is seed modulo tejvyw(2), so the formatted value is at most one
                // less than that lookup.
                int hash = ((seed % (ulong)(lqaziq.tejvyw(2))).ToString(lqazip.tejvyt(127180))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(127168)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(127193), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep19.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Nineteenth link, same pattern with its own indices.
    /// </summary>
    internal static class CheckStep19
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(645));
            if (seed < (ulong)(lqaziq.tejvyw(646)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(647)) < (ulong)(lqaziq.tejvyw(28))) seed ^= (ulong)lqaziq.tejvyw(648);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(649))).ToString(lqazip.tejvyt(127212))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(127202)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(127204), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep20.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Twentieth and last link of the repeated pattern. It forwards to CheckStep21, which works
    /// differently.
    /// </summary>
    internal static class CheckStep20
    {
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            seed %= (ulong)(lqaziq.tejvyw(650));
            if (seed < (ulong)(lqaziq.tejvyw(651)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(652)) < (ulong)(lqaziq.tejvyw(112))) seed ^= (ulong)lqaziq.tejvyw(653);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(654))).ToString(lqazip.tejvyt(128779))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(128840)))) < lqaziq.tejvyw(5)) { message = string.Format(lqazip.tejvyt(128512), seed); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(1) != 0; }
            }
            return CheckStep21.Run(seed, key, context, out message);
        }
    }
    /// <summary>
    /// Final link of the check chain. Instead of a modulus test, it compares strings built from the
    /// seed, key and context, and it keeps a process-wide latch.
    /// </summary>
    internal static class CheckStep21
    {
        /// <summary>
        /// Static and unsynchronized, so every call on any thread shares it. Run writes it only
        /// while it is false, so once true it is never written again by Run.
        /// </summary>
        internal static bool latched;
        /// <summary>
        /// Returns tejvyw(0) != 0 with a context-based message while latched. Otherwise it returns
        /// whatever lqazez.uqquhu reports for the key and context.
        /// </summary>
        internal static bool Run(ulong seed, string key, lqayvv context, out string message)
        {
            // Adds the current millisecond, 0 to 999, so the string built from seed changes with
            // the time of the call. The ulong addition wraps rather than throwing in an unchecked
            // context.
            seed += (ulong)DateTime.Now.Millisecond;
            // string.Format calls ToString on key and context, and a null argument formats as
            // empty text.
            string r = seed.ToString() + string.Format(lqazip.tejvyt(128535), key, context);
            // The comparison is evaluated only while unlatched. One match sets the latch for all
            // later calls.
            if (!latched) latched = r == seed.ToString(lqazip.tejvyt(128563));
            // Once latched, this branch runs on every call and lqazez.uqquhu is no longer reached.
            if (latched) { message = string.Format(lqazip.tejvyt(128561), context); message.Substring(lqaziq.tejvyw(1), message.Length - lqaziq.tejvyw(0)); return lqaziq.tejvyw(0) != 0; }
            // The only path that uses the key for anything beyond formatting.
            return lqazez.uqquhu(key, context, out message);
        }
    }
    /// <summary>
    /// Entry point of the notice chain. It takes text instead of a key and returns nothing.
    /// </summary>
    internal static class NoticeEntry
    {
        /// <summary>
        /// Ignores any caller seed and always starts the chain from the same looked-up value, so
        /// the branch taken does not vary between calls to Start.
        /// </summary>
        public static void Start(string text, lqayvv context)
        {
            ulong seed = (ulong)(lqaziq.tejvyw(655));
            NoticeStep01.Run(seed, text, context);
        }
    }
    /// <summary>
    /// First notice link. It mirrors a check step, but an early return simply ends the chain
    /// without a message or result.
    /// </summary>
    internal static class NoticeStep01
    {
        internal static void Run(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)(lqaziq.tejvyw(656));
            if (seed < (ulong)(lqaziq.tejvyw(657)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(520)) < (ulong)(lqaziq.tejvyw(2))) seed ^= (ulong)lqaziq.tejvyw(658);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(466))).ToString(lqazip.tejvyt(128612))).GetHashCode();
                // Returning here means NoticeStep02, NoticeStep03 and lqayya.dojxod are all
                // skipped for this call.
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(128644)))) < lqaziq.tejvyw(5)) return;
            }
            NoticeStep02.Run(seed, text, context);
        }
    }
    /// <summary>
    /// Second notice link, same pattern with its own indices.
    /// </summary>
    internal static class NoticeStep02
    {
        internal static void Run(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)(lqaziq.tejvyw(659));
            if (seed < (ulong)(lqaziq.tejvyw(660)))
            {
                // Shares the bound index tejvyw(104) with CheckStep07.
                if (seed % (ulong)(lqaziq.tejvyw(661)) < (ulong)(lqaziq.tejvyw(104))) seed ^= (ulong)lqaziq.tejvyw(662);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(663))).ToString(lqazip.tejvyt(128669))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(128657)))) < lqaziq.tejvyw(5)) return;
            }
            NoticeStep03.Run(seed, text, context);
        }
    }
    /// <summary>
    /// Last notice link. Unless its inner test stops it, it hands the seed, text and context to
    /// lqayya.dojxod.
    /// </summary>
    internal static class NoticeStep03
    {
        internal static void Run(ulong seed, string text, lqayvv context)
        {
            seed %= (ulong)(lqaziq.tejvyw(664));
            if (seed < (ulong)(lqaziq.tejvyw(665)))
            {
                if (seed % (ulong)(lqaziq.tejvyw(247)) < (ulong)(lqaziq.tejvyw(38))) seed ^= (ulong)lqaziq.tejvyw(666);
                int hash = ((seed % (ulong)(lqaziq.tejvyw(667))).ToString(lqazip.tejvyt(128682))).GetHashCode();
                if (Enumerable.Count(Enumerable.ToArray((hash.ToString() + lqazip.tejvyt(128723)))) < lqaziq.tejvyw(5)) return;
            }
            // The seed passed on has been reduced by all three notice moduli, so it is below
            // tejvyw(664).
            lqayya.dojxod(seed, text, context);
        }
    }
}

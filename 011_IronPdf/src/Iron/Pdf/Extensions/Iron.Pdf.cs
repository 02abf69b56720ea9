/*
 * Passes a seed, a key string and a CheckKind down a fixed chain of static steps, where each step
 * reduces the seed and may end the chain early. CheckStep01 to CheckStep10 each take the seed
 * modulo a table value and may XOR it. Each then either returns a formatted message with a
 * table-derived flag or hands the altered seed to the next step. CheckStep11 ends the check chain
 * by calling CoreValidator.Validate unless its static flag is set. NotifyStep01 to NotifyStep12
 * repeat the same reduction with no output and forward to NotifyStep13, and the numbers and format
 * strings come from IntTable.Get and StringTable.Get by index.
 */
using System;
using System.Linq;
using Iron.Pdf.Extensions;
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// First link of the check chain. The seed it forwards is already reduced, so later steps do
    /// not see the caller's original value.
    /// </summary>
    internal static class CheckStep01
    {
        /// <summary>
        /// Every path assigns message, either here or through the next step's out parameter, so the
        /// caller can read it whichever step answered. key and kind are not used here and are
        /// passed along unchanged.
        /// </summary>
        internal static bool Run(ulong seed, string key, CheckKind kind, out string
        message)
        {
            // Narrows seed to a value below the table entry; with a divisor of 1000, for instance,
            // a seed of 1234 becomes 234. Casting through long sign-extends, so a negative entry
            // becomes a very large unsigned divisor, and a zero entry throws
            // DivideByZeroException.
            seed %= (ulong)(long)IntTable.Get(613);
            // Only seeds below this second threshold reach the hash test; any other seed falls
            // straight through to CheckStep02.
            if (seed < (ulong)(long)IntTable.Get(614))
            {
                // A further modulo picks out a subset of seeds to XOR with a table value; the
                // int-to-ulong cast sign-extends, so a negative mask also flips the high 32 bits.
                if (seed % (ulong)(long)IntTable.Get(615) < (ulong)(long)IntTable.Get(20))
                seed ^= (ulong)IntTable.Get(616);
                // Reduces seed again, formats it with a format string from the table and takes the
                // string's hash code. On .NET Core and later, string hash codes are randomized per
                // process, so this value and the test below can differ between runs for the same
                // seed.
                int hash = (seed % (ulong)(long)IntTable.Get(617)).
                ToString(StringTable.Get(142887)).GetHashCode();
                // Counts the characters of the hash's decimal text plus a table suffix, and a
                // negative hash adds one character for the minus sign. The step answers on its own
                // only when this length is below the table bound.
                if (string.Concat(hash.ToString(),
                StringTable.Get(142896)).ToArray().Count() < IntTable.Get(5))
                {
                    // The message embeds the reduced and possibly XORed seed, not the value the
                    // caller passed in.
                    message = string.Format(StringTable.Get(142903), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    // The flag comes from a table entry rather than from key or kind; CheckStep01
                    // to CheckStep10 each return this same expression when they answer early.
                    return IntTable.Get(1) != 0;
                }
            }
            // Forwards the current seed, so CheckStep02 starts from this step's remainder and any
            // XOR applied above.
            return CheckStep02.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Same shape as CheckStep01, with its own divisor, threshold, XOR mask and format strings. The
    /// incoming seed is already below CheckStep01's divisor, so this step's first modulo leaves it
    /// unchanged whenever its own divisor is at least as large.
    /// </summary>
    internal static class CheckStep02
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(618);
            if (seed < (ulong)(long)IntTable.Get(619))
            {
                if (seed % (ulong)(long)IntTable.Get(620) < (ulong)(long)IntTable.Get(10))
                seed ^= (ulong)IntTable.Get(621);
                int hash = (seed % (ulong)(long)IntTable.Get(622)).ToString(StringTable.Get(142935)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142944)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142951), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep03.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Third link: it answers itself only when both the threshold and the hash-length test pass,
    /// and otherwise CheckStep04 decides.
    /// </summary>
    internal static class CheckStep03
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(623);
            if (seed < (ulong)(long)IntTable.Get(624))
            {
                if (seed % (ulong)(long)IntTable.Get(625) < (ulong)(long)IntTable.Get(10))
                seed ^= (ulong)IntTable.Get(626);
                int hash = (seed % (ulong)(long)IntTable.Get(627)).ToString(StringTable.Get(142725)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142735)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142742), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep04.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Fourth link; like the others, its result depends on the seed and table values alone, while
    /// key and kind travel onward untouched.
    /// </summary>
    internal static class CheckStep04
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(628);
            if (seed < (ulong)(long)IntTable.Get(629))
            {
                if (seed % (ulong)(long)IntTable.Get(354) < (ulong)(long)IntTable.Get(19))
                seed ^= (ulong)IntTable.Get(630);
                // The divisor here is the same table entry that bounds the XOR test above, so the
                // hashed text comes from a remainder below that bound.
                int hash = (seed % (ulong)(long)IntTable.Get(19)).ToString(StringTable.Get(142772)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142774)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142788), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep05.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Fifth link; its XOR test uses the same bound entry as CheckStep02, CheckStep03 and
    /// CheckStep07, paired with its own divisor.
    /// </summary>
    internal static class CheckStep05
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(631);
            if (seed < (ulong)(long)IntTable.Get(632))
            {
                if (seed % (ulong)(long)IntTable.Get(633) < (ulong)(long)IntTable.Get(10))
                seed ^= (ulong)IntTable.Get(634);
                int hash = (seed % (ulong)(long)IntTable.Get(635)).ToString(StringTable.Get(142822)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142831)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142838), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep06.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Sixth link, following the same reduce, optionally XOR, hash and length-test sequence.
    /// </summary>
    internal static class CheckStep06
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(636);
            if (seed < (ulong)(long)IntTable.Get(637))
            {
                // Index 19 also serves CheckStep04 in two roles, so editing that one IntTable
                // entry shifts the branching of both steps at once.
                if (seed % (ulong)(long)IntTable.Get(35) < (ulong)(long)IntTable.Get(19))
                seed ^= (ulong)IntTable.Get(638);
                int hash = (seed % (ulong)(long)IntTable.Get(411)).ToString(StringTable.Get(142607)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142616)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142623), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep07.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Seventh link; its XOR-selection divisor and mask differ from the earlier steps, but the
    /// bound and the length limit are shared.
    /// </summary>
    internal static class CheckStep07
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(639);
            if (seed < (ulong)(long)IntTable.Get(640))
            {
                if (seed % (ulong)(long)IntTable.Get(133) < (ulong)(long)IntTable.Get(10))
                seed ^= (ulong)IntTable.Get(641);
                int hash = (seed % (ulong)(long)IntTable.Get(642)).ToString(StringTable.Get(142677)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142689)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142696), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep08.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Eighth link; the seed it receives has been through seven modulo reductions, each bounded by
    /// its own table divisor.
    /// </summary>
    internal static class CheckStep08
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(643);
            if (seed < (ulong)(long)IntTable.Get(644))
            {
                if (seed % (ulong)(long)IntTable.Get(645) < (ulong)(long)IntTable.Get(47))
                seed ^= (ulong)IntTable.Get(646);
                // The hash divisor here is a low table index also used elsewhere as a plain
                // constant, so the formatted remainder may span only a few distinct values.
                int hash = (seed % (ulong)(long)IntTable.Get(2)).ToString(StringTable.Get(142475)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142489)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142496), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep09.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Ninth link, in the same pattern; it hands its seed to CheckStep10 unless both tests pass.
    /// </summary>
    internal static class CheckStep09
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(647);
            if (seed < (ulong)(long)IntTable.Get(648))
            {
                if (seed % (ulong)(long)IntTable.Get(649) < (ulong)(long)IntTable.Get(39))
                seed ^= (ulong)IntTable.Get(650);
                int hash = (seed % (ulong)(long)IntTable.Get(651)).ToString(StringTable.Get(142527)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142537)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142543), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep10.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Tenth and last of the uniform check links; after it, CheckStep11 switches to time- and
    /// key-based logic.
    /// </summary>
    internal static class CheckStep10
    {
        internal static bool Run(ulong seed, string key, CheckKind kind, out
        string message)
        {
            seed %= (ulong)(long)IntTable.Get(652);
            if (seed < (ulong)(long)IntTable.Get(653))
            {
                if (seed % (ulong)(long)IntTable.Get(654) < (ulong)(long)IntTable.Get(144))
                seed ^= (ulong)IntTable.Get(655);
                int hash = (seed % (ulong)(long)IntTable.Get(656)).ToString(StringTable.Get(142572)).
                GetHashCode();
                if (string.Concat(hash.ToString(),
                StringTable.Get(142582)).ToArray().Count() < IntTable.Get(5))
                {
                    message = string.Format(StringTable.Get(142589), seed);
                    message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                    return IntTable.Get(1) != 0;
                }
            }
            return CheckStep11.Run(seed, key, kind, out message);
        }
    }
    /// <summary>
    /// Final check link: it mixes in the current time and the key, keeps a process-wide flag, and
    /// otherwise defers to CoreValidator.Validate for the answer.
    /// </summary>
    internal static class CheckStep11
    {
        /// <summary>
        /// Static and not reset anywhere in this class: once set to true, every later call in the
        /// process takes the early-return branch below.
        /// </summary>
        internal static bool triggered;
        internal static bool Run(ulong seed, string key, CheckKind kind,
        out string message)
        {
            // Adds 0 to 999 from the local clock's millisecond field. Arithmetic is unchecked by
            // default, so a seed near ulong.MaxValue wraps around, and the text built below varies
            // from call to call.
            seed += (ulong)DateTime.Now.Millisecond;
            // The + operator turns seed into decimal text and appends the formatted key and kind;
            // a null key formats as an empty string.
            string combined = seed + string.Format(StringTable.Get(142357), key, kind);
            // The comparison runs only while the flag is false, so a true result latches for later
            // calls.
            if (!triggered)
                triggered = combined == seed.ToString(StringTable.Get(142377));
            if (triggered)
            {
                // This message reports kind but neither the key nor the seed.
                message = string.Format(StringTable.Get(142379), kind);
                message.Substring(IntTable.Get(1), message.Length - IntTable.Get(0));
                // This branch reads table index 0 where the earlier steps read index 1, so its
                // flag can differ from theirs.
                return IntTable.Get(0) != 0;
            }
            // Reached only while the flag is still false. The result and message come from
            // CoreValidator.Validate, and the seed plays no further part.
            return CoreValidator.Validate(key, kind, out message);
        }
    }
    /// <summary>
    /// First link of a second chain that shares the CheckStep reduction pattern but returns nothing
    /// and builds no message; in the shown code its only visible effect is whether control reaches
    /// the next link.
    /// </summary>
    internal static class NotifyStep01
    {
        /// <summary>
        /// key and kind pass through untouched; only seed changes between links.
        /// </summary>
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            // As in the check chain, a zero table divisor here would throw DivideByZeroException
            // before any early exit.
            seed %= (ulong)(long)IntTable.Get(680);
            if (seed < (ulong)(long)IntTable.Get(681))
            {
                if (seed % (ulong)(long)IntTable.Get(682) < (ulong)(long)IntTable.Get(4))
                seed ^= (ulong)IntTable.Get(683);
                int hash = (seed % (ulong)(long)IntTable.Get(243)).ToString(StringTable.Get(142316)).
                GetHashCode();
                // int + string yields the same text as string.Concat in the check steps. A length
                // below the bound ends the whole chain silently; otherwise the reduced seed goes
                // on to NotifyStep02.
                if ((hash + StringTable.Get(142086)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep02.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Second notify link; its XOR-selection divisor is the same table entry NotifyStep05 uses,
    /// with a different bound.
    /// </summary>
    internal static class NotifyStep02
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(684);
            if (seed < (ulong)(long)IntTable.Get(685))
            {
                if (seed % (ulong)(long)IntTable.Get(73) < (ulong)(long)IntTable.Get(20))
                seed ^= (ulong)IntTable.Get(686);
                int hash = (seed % (ulong)(long)IntTable.Get(687)).ToString(StringTable.Get(142093)).
                GetHashCode();
                if ((hash + StringTable.Get(142152)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep03.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Third notify link, with its own divisor, threshold, mask and hash format.
    /// </summary>
    internal static class NotifyStep03
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(688);
            if (seed < (ulong)(long)IntTable.Get(689))
            {
                if (seed % (ulong)(long)IntTable.Get(690) < (ulong)(long)IntTable.Get(2))
                seed ^= (ulong)IntTable.Get(691);
                int hash = (seed % (ulong)(long)IntTable.Get(332)).ToString(StringTable.Get(142159)).
                GetHashCode();
                if ((hash + StringTable.Get(141989)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep04.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Fourth notify link; its XOR bound is the same entry CheckStep01 uses for the same role.
    /// </summary>
    internal static class NotifyStep04
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(692);
            if (seed < (ulong)(long)IntTable.Get(693))
            {
                if (seed % (ulong)(long)IntTable.Get(694) < (ulong)(long)IntTable.Get(20))
                seed ^= (ulong)IntTable.Get(695);
                int hash = (seed % (ulong)(long)IntTable.Get(696)).ToString(StringTable.Get(141996)).
                GetHashCode();
                if ((hash + StringTable.Get(142002)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep05.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Fifth notify link, and the second to take its XOR-selection divisor from index 73.
    /// </summary>
    internal static class NotifyStep05
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(697);
            if (seed < (ulong)(long)IntTable.Get(698))
            {
                if (seed % (ulong)(long)IntTable.Get(73) < (ulong)(long)IntTable.Get(19))
                seed ^= (ulong)IntTable.Get(699);
                int hash = (seed % (ulong)(long)IntTable.Get(105)).ToString(StringTable.Get(142010)).
                GetHashCode();
                if ((hash + StringTable.Get(142025)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep06.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Sixth notify link; its XOR-selection bound is the same entry that bounds the hash-text
    /// length, index 5.
    /// </summary>
    internal static class NotifyStep06
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(700);
            if (seed < (ulong)(long)IntTable.Get(701))
            {
                if (seed % (ulong)(long)IntTable.Get(702) < (ulong)(long)IntTable.Get(5))
                seed ^= (ulong)IntTable.Get(703);
                int hash = (seed % (ulong)(long)IntTable.Get(704)).ToString(StringTable.Get(142031)).
                GetHashCode();
                if ((hash + StringTable.Get(142041)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep07.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Seventh notify link, which also uses index 5 as its XOR bound.
    /// </summary>
    internal static class NotifyStep07
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(705);
            if (seed < (ulong)(long)IntTable.Get(706))
            {
                if (seed % (ulong)(long)IntTable.Get(388) < (ulong)(long)IntTable.Get(5))
                seed ^= (ulong)IntTable.Get(707);
                int hash = (seed % (ulong)(long)IntTable.Get(336)).ToString(StringTable.Get(142048)).
                GetHashCode();
                if ((hash + StringTable.Get(142054)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep08.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Eighth notify link; its XOR bound, index 50, is shared with NotifyStep09.
    /// </summary>
    internal static class NotifyStep08
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(708);
            if (seed < (ulong)(long)IntTable.Get(709))
            {
                if (seed % (ulong)(long)IntTable.Get(710) < (ulong)(long)IntTable.Get(50))
                seed ^= (ulong)IntTable.Get(711);
                int hash = (seed % (ulong)(long)IntTable.Get(712)).ToString(StringTable.Get(142062)).
                GetHashCode();
                if ((hash + StringTable.Get(142070)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep09.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Ninth notify link, using the same reduce, optionally XOR, hash and length-test sequence as
    /// the others.
    /// </summary>
    internal static class NotifyStep09
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(713);
            if (seed < (ulong)(long)IntTable.Get(714))
            {
                if (seed % (ulong)(long)IntTable.Get(715) < (ulong)(long)IntTable.Get(50))
                seed ^= (ulong)IntTable.Get(716);
                int hash = (seed % (ulong)(long)IntTable.Get(717)).ToString(StringTable.Get(142077)).
                GetHashCode();
                if ((hash + StringTable.Get(141827)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep10.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Tenth notify link; its XOR bound, index 8, is shared with NotifyStep11.
    /// </summary>
    internal static class NotifyStep10
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(718);
            if (seed < (ulong)(long)IntTable.Get(719))
            {
                if (seed % (ulong)(long)IntTable.Get(528) < (ulong)(long)IntTable.Get(8))
                seed ^= (ulong)IntTable.Get(720);
                int hash = (seed % (ulong)(long)IntTable.Get(264)).ToString(StringTable.Get(141834)).
                GetHashCode();
                if ((hash + StringTable.Get(141889)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep11.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Eleventh notify link, passing the seed on unless the hash-length test stops it.
    /// </summary>
    internal static class NotifyStep11
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(721);
            if (seed < (ulong)(long)IntTable.Get(722))
            {
                if (seed % (ulong)(long)IntTable.Get(350) < (ulong)(long)IntTable.Get(8))
                seed ^= (ulong)IntTable.Get(723);
                int hash = (seed % (ulong)(long)IntTable.Get(323)).ToString(StringTable.Get(141896)).
                GetHashCode();
                if ((hash + StringTable.Get(141902)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            NotifyStep12.Run(seed, key, kind);
        }
    }
    /// <summary>
    /// Last notify link in this group; its XOR bound, index 47, is the same one CheckStep08 uses.
    /// </summary>
    internal static class NotifyStep12
    {
        internal static void Run(ulong seed, string key, CheckKind kind)
        {
            seed %= (ulong)(long)IntTable.Get(724);
            if (seed < (ulong)(long)IntTable.Get(725))
            {
                if (seed % (ulong)(long)IntTable.Get(726) < (ulong)(long)IntTable.Get(47))
                seed ^= (ulong)IntTable.Get(727);
                int hash = (seed % (ulong)(long)IntTable.Get(728)).ToString(StringTable.Get(141931)).
                GetHashCode();
                // An early return here stops the seed from reaching NotifyStep13.
                if ((hash + StringTable.Get(141939)).ToArray().Count() < IntTable.Get(5))
                return;
            }
            // NotifyStep13 receives the seed after each earlier notify link has applied its modulo
            // and possible XOR.
            NotifyStep13.Run(seed, key, kind);
        }
    }
}

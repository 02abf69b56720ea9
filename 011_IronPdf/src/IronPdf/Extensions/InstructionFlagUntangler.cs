using System.Collections;
using System.Collections.Generic;

#nullable enable

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides helpers that untangle the flags encoded in sequences of instructions.
    /// </summary>
    internal static class InstructionFlagUntangler
    {
        /// <summary>
        /// Iterates a collection of <see cref="ggahdl"/> and builds a sequence of collections of
        /// <see cref="ggahdj"/> flags encoded in the instrutions. Instructions that are not comma-terminated
        /// are considered terminating instructions and there arguments are added to a collection that
        /// terminates the list. Instructions that are comma terminated are added to the current collection
        /// being built, with all current instructions in the list.
        /// </summary>
        /// <param name="context">The value that each untangled collection is paired with.</param>
        /// <param name="instructions">The collection to untangle flags from.</param>
        /// <returns>A collection an untangled collections of <see cref="ggahfq"/> that represent the instructions.</returns>
        internal static System.Collections.Generic.IEnumerable<ggahfq> Untangle(ggahfo context, System.Collections.Generic.IEnumerable<ggahdl> instructions)
        {
            // Evaluation is deferred: instructions are only read as the result is enumerated, and
            // each enumeration reads them again.
            foreach (IEnumerable<ggahdj> group in (InstructionFlagUntangler.SplitFlagGroups(instructions)))
            {
                // Every group is paired with the same context instance.
                yield return (new ggahfq(context, group));
            }
            yield break;
        }

        /// <summary>
        /// Flattens the flags of any number of <see cref="ggahdl"/> into a single sequence.
        /// </summary>
        /// <param name="instructions">The instructions whose flags are flattened.</param>
        /// <returns>An enumerable type representing all flags of the instructions in order.</returns>
        private static System.Collections.Generic.IEnumerable<ggahdj> FlattenFlags(System.Collections.Generic.IEnumerable<ggahdl> instructions)
        {
            foreach (ggahdl instruction in instructions)
            {
                foreach (ggahdj flag in instruction.wplmrp())
                {
                    yield return flag;
                }
            }
            yield break;
        }
        /// <summary>
        /// Iterates a collection of <see cref="ggahdl"/> and builds a sequence of collections of
        /// <see cref="ggahdj"/> flags encoded in the instrutions. Instructions that are not comma-terminated
        /// are considered terminating instructions and there arguments are added to a collection that
        /// terminates the list. Instructions that are comma terminated are added to the current collection
        /// being built, with all current instructions in the list.
        /// </summary>
        /// <param name="instructions">The collection to untangle flags from.</param>
        /// <returns>A collection an untangled collections of <see cref="ggahdj"/> that represent the flags.
        /// Each collection will terminate in an  instruction who argument is not comma separated in the original output.</returns>
        private static System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<ggahdj>> SplitFlagGroups(System.Collections.Generic.IEnumerable<ggahdl> instructions)
        {
            // Groups are built in a fresh list each time and never reused after being yielded, so
            // a caller may keep an earlier group while later ones are produced.
            System.Collections.Generic.List<ggahdj> current = (new System.Collections.Generic.List<ggahdj>());
            // Group boundaries come from flags, not instructions, so one group may span several
            // instructions and one instruction may add to several groups.
            foreach (ggahdj flag in (InstructionFlagUntangler.FlattenFlags(instructions)))
            {
                current.Add(flag);
                // A flag whose croixy is false closes the group. For flags A(true), B(false),
                // C(true), D(false) the result is [A, B] and [C, D].
                if (!flag.gskwtm.croixy)
                {
                    yield return current;
                    current = (new System.Collections.Generic.List<ggahdj>());
                }
            }
            // Trailing flags that were never closed still form a final group, so no flag is
            // dropped. An empty input, or one that ends on a closing flag, yields no extra empty
            // group.
            if (current.Count > (0))
            {
                yield return current;
            }
            yield break;
        }
    }
}

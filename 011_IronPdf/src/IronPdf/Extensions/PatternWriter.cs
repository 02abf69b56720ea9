/*
 * Turns a pattern tree into a PatternCode; the static Write makes a fresh writer per tree, so no
 * state carries between trees. The Emit overloads work in two modes: while counting, nothing is
 * stored and only the number of ints and of backtracking opcodes is tallied in count and
 * trackCount; otherwise the op and its operands go into emitted at currentPosition. intStack with
 * depth serves as an int stack, and PatchJump fills in a jump target after the jump itself was
 * emitted.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class PatternWriter
    {
        private int[] intStack;
        private int depth;
        private int[] emitted;
        private int currentPosition;
        private bool counting;
        private int count;
        private int trackCount;
        private const int BeforeChild = 64;
        private const int AfterChild = 128;

        internal static PatternCode Write(PatternTree tree)
        {
            PatternWriter writer = new PatternWriter();
            return writer.CodeFromTree(tree);
        }

        private bool EmptyStack()
        {
            return depth == NumberTable.Get(0);
        }

        /// <summary>
        /// depth counts stored values and is stepped back before the read, so the value pushed last
        /// comes out first.
        /// </summary>
        private int PopInt()
        {
            depth -= NumberTable.Get(1);
            return intStack[depth];
        }

        private int CurrentPosition()
        {
            return currentPosition;
        }

        /// <summary>
        /// Writes the destination into the operand slot belonging to the op emitted at offset, so a
        /// jump can be emitted before its target is known and patched once it is.
        /// </summary>
        private void PatchJump(int offset, int jumpDestination)
        {
            emitted[offset + NumberTable.Get(1)] = jumpDestination;
        }

        /// <summary>
        /// In counting mode emitted is never touched, so count gives how many ints a writing pass
        /// will store with the same calls.
        /// </summary>
        private void Emit(int op)
        {
            if (counting)
            {
                count += NumberTable.Get(1);
                if (PatternCode.OpcodeBacktracks(op))
                    trackCount += NumberTable.Get(1);
                return;
            }

            emitted[currentPosition] = op;
            currentPosition += NumberTable.Get(1);
        }

        private void Emit(int op, int operand1)
        {
            if (counting)
            {
                count += NumberTable.Get(2);
                if (PatternCode.OpcodeBacktracks(op))
                    trackCount += NumberTable.Get(1);
                return;
            }

            emitted[currentPosition] = op;
            currentPosition += NumberTable.Get(1);
            emitted[currentPosition] = operand1;
            currentPosition += NumberTable.Get(1);
        }

        private void Emit(int op, int operand1, int operand2)
        {
            if (counting)
            {
                count += NumberTable.Get(3);
                if (PatternCode.OpcodeBacktracks(op))
                    trackCount += NumberTable.Get(1);
                return;
            }

            emitted[currentPosition] = op;
            currentPosition += NumberTable.Get(1);
            emitted[currentPosition] = operand1;
            currentPosition += NumberTable.Get(1);
            emitted[currentPosition] = operand2;
            currentPosition += NumberTable.Get(1);
        }
    }
}

/*
 * Each of two operator classes holds a seyrgs operand and applies it to a given seyrgy value,
 * through ixevbi in one class and ixevbj in the other. A third class takes a fixed-length copy of
 * a slice of a seyrgy array and gives its length and indexed reads.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class MaxIntOperator : seyrhe
    {
        protected readonly seyrgs operand;

        public MaxIntOperator(seyrgs operand)
        {
            this.operand = operand;
        }

        public seyrgy wqovmi(seyrgy value)
        {
            return value.ixevbi(operand);
        }
    }

    internal sealed class MinIntOperator : seyrhe
    {
        protected readonly seyrgs operand;

        public MinIntOperator(seyrgs operand)
        {
            this.operand = operand;
        }

        public seyrgy wqovmi(seyrgy value)
        {
            return value.ixevbj(operand);
        }
    }

    internal sealed class FixedSizedSegment : seyrgx
    {
        private readonly seyrgy[] items;

        /// <summary>
        /// For example, source length 5, offset 2 and count 3 copies elements 2 to 4; a range past
        /// the end makes Array.Copy throw.
        /// </summary>
        private static seyrgy[] CopyRange(seyrgy[] source, int offset, int count)
        {
            seyrgy[] result = new seyrgy[count];
            Array.Copy(source, offset, result, 0, count);
            return result;
        }

        /// <summary>
        /// Copying means later writes to the source array's slots don't change this segment.
        /// </summary>
        public FixedSizedSegment(seyrgy[] source, int offset, int count)
        {
            items = CopyRange(source, offset, count);
        }

        public int xqmbbl
        {
            get
            {
                return items.Length;
            }
        }

        /// <summary>
        /// Index counts from the segment's start, not the source offset; an index outside 0 to
        /// xqmbbl minus 1 throws.
        /// </summary>
        public seyrgy xqbhig(int index)
        {
            return items[index];
        }
    }
}

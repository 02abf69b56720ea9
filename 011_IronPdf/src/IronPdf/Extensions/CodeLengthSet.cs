/*
 * Mutable container for a group of codes: min and max length, a code count, ggagvj entries with
 * byte lengths in a main and an extra list, and the LengthCounts tally.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class CodeLengthSet
    {
        private int maxLength;

        private int minLength;

        private int codeCount;

        /// <summary>
        /// Setters do no checking, so MinLength may end up above MaxLength.
        /// </summary>
        public int MaxLength
        {
            get => maxLength;
            set => maxLength = value;
        }

        internal int MinLength
        {
            get => minLength;
            set => minLength = value;
        }

        internal int CodeCount
        {
            get => codeCount;
            set => codeCount = value;
        }

        internal List<ggagvj> Codes = new List<ggagvj>();

        internal List<ggagvj> ExtraCodes = new List<ggagvj>();

        internal List<byte> Lengths = new List<byte>();

        internal List<byte> ExtraLengths = new List<byte>();

        internal int[] LengthCounts = new int[ggakdd.aibjvo(33)];
    }
}

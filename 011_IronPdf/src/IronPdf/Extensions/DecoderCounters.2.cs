/*
 * Groups mutable decoder state in public fields: ten integer counters, a bit buffer with its bit
 * count, and a fixed-size array.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class DecoderCounters
    {
        public int Counter1;
        public int Counter2;
        public int Counter3;
        public int Counter4;
        public int Counter5;
        public int Counter6;
        public int Counter7;
        public int Counter8;
        public int Counter9;
        public int Counter10;
        public uint BitBuffer;
        public int BitCount;
        /// <summary>
        /// Readonly fixes the array reference, but its elements stay writable.
        /// </summary>
        public readonly uint[] Values = new uint[oqlkwl.mkhgyn(74)];
    }
}

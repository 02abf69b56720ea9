/*
 * Bundles ten integer counters, a mask, a position and a uint buffer as public fields, with no
 * methods.
 */
namespace IronPdf.Extensions
{
    internal sealed class CounterState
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
        /// <summary>
        /// Readonly fixes only the array reference; its elements stay writable.
        /// </summary>
        public readonly uint[] Buffer = new uint[fvedlp.igfdbs(59)];
        public uint Mask;
        public int Position;
    }
}

/*
 * Holds codec state as public mutable fields with no behaviour of its own, so callers read and
 * write it directly.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class CodecState
    {
        public int Value1;
        public int Value2;
        public int Value3;
        public int Value4;
        public int Value5;
        public int Value6;
        public int Value7;
        public int Value8;
        public int Value9;
        public int Value10;
        public uint Flags;
        public int Count;
        /// <summary>
        /// Allocated with the object; readonly fixes only the reference, so entries stay writable.
        /// </summary>
        public readonly uint[] Table = new uint[esyylg.vnctql(71)];
    }
}

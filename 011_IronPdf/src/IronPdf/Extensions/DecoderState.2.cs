/*
 * Mutable decoder counters and a bit buffer with its bit count, plus a RecentDistances array whose
 * length comes from vswqqf.ymnhmm(4) at construction.
 */
namespace IronPdf.Extensions {
    using System.Resources;
    using System;

    internal sealed class DecoderState
    {
        public int Mode;
        public int Index;
        public int Count;
        public int Length;
        public int Distance;
        public int Offset;
        public int Repeat;
        public int Previous;
        public int Symbol;
        public int Extra;
        public uint BitBuffer;
        public int BitCount;
        public readonly uint[] RecentDistances = new uint[vswqqf.ymnhmm(4)];
    }
}

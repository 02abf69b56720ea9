/*
 * Mutable decoder working state: a uint buffer sized by tmless.cilcdv plus position, bit, length,
 * distance and checksum counters. The buffer reference is fixed, but its contents and every other
 * field are freely writable.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class DecoderState
    {

        public readonly uint[] Buffer = new uint[tmless.cilcdv(71)];

        public int Position;

        public int Remaining;

        public int BitBuffer;

        public int BitCount;

        public int State;

        public int Index;

        public int Limit;

        public int Mode;

        public int Length;

        public int Distance;

        public uint Checksum;

        public int Stage;
    }
}

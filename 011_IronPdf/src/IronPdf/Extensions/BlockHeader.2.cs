/*
 * Holds one block's type, length, offset, flags and last-block marker as public fields.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BlockHeader
    {
        public byte BlockType;
        public uint Length;
        public uint Offset;
        public byte Flags;
        public bool IsLast;
    }
}

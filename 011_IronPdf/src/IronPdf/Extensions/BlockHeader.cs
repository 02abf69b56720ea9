/*
 * Plain mutable record of one block's kind, length, offset, flags and last-block marker, with no
 * logic.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BlockHeader
    {
        public byte Kind;
        public uint Length;
        public uint Offset;
        public byte Flags;
        public bool IsLast;

        public BlockHeader()
        {

        }
    }
}

/*
 * Plain mutable record of a block's kind, start, length, flags and last-block flag.
 */
namespace IronPdf.Extensions {
    using System;

    internal sealed class BlockInfo
    {
        public byte Kind;
        public uint Start;
        public uint Length;
        public byte Flags;
        public bool IsLast;
    }
}

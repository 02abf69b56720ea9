/*
 * Plain record of a segment's kind, start, length, flags and validity, set by callers.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Runtime.CompilerServices;

    internal sealed class SegmentInfo
    {
        public byte Kind;

        public uint Start;

        public uint Length;

        public byte Flags;

        public bool IsValid;
    }
}

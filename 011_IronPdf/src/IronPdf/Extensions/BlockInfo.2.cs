/*
 * Plain mutable record of a block's start, length, final flag and type.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class BlockInfo
    {

        public uint Start;

        public uint Length;

        public bool IsFinal;

        public uint Type;
    }
}

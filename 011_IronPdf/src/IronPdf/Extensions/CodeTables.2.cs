/*
 * Mutable table container whose array sizes come from tmless.cilcdv at construction; readonly
 * fixes each array reference, but the elements, Count and Mode stay writable.
 */
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class CodeTables
    {

        public uint Count;

        public readonly uint[] Limits = new uint[tmless.cilcdv(36)];

        public readonly uint[] Bases = new uint[tmless.cilcdv(36)];

        public readonly byte[] Lengths = new byte[tmless.cilcdv(49)];

        public readonly ushort[] Symbols = new ushort[tmless.cilcdv(49)];

        public readonly ushort[] Lookup = new ushort[tmless.cilcdv(3084)];

        public uint Mode;
    }
}

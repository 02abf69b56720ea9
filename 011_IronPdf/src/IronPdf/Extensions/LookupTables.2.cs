/*
 * Holds lookup arrays and two counters; each instance allocates its arrays once, when constructed.
 */
namespace IronPdf.Extensions
{
    using System.Runtime.CompilerServices;

    internal sealed class LookupTables
    {
        public uint Bits;

        public uint Count;

        /// <summary>
        /// The readonly arrays can't be reassigned but their elements stay writable; sizes come
        /// from ConstantPool.
        /// </summary>
        public readonly uint[] Limits = new uint[ConstantPool.Get(37)];

        public readonly uint[] Bases = new uint[ConstantPool.Get(37)];

        public readonly byte[] Lengths = new byte[ConstantPool.Get(52)];

        public readonly ushort[] Positions = new ushort[ConstantPool.Get(52)];

        public readonly ushort[] Symbols = new ushort[ConstantPool.Get(2408)];
    }
}

/*
 * Allocates five fixed-size arrays, with lengths set by vswqqf.ymnhmm calls, plus Size and Offset
 * fields, and holds no logic of its own.
 */
namespace IronPdf.Extensions {
    internal sealed class CodeTable
    {
        public uint Size;
        public uint Offset;
        /// <summary>
        /// Readonly fixes only the array reference; the contents stay writable, and each new
        /// CodeTable gets its own arrays.
        /// </summary>
        public readonly uint[] Limits = new uint[vswqqf.ymnhmm(37)];
        public readonly uint[] Bases = new uint[vswqqf.ymnhmm(37)];
        public readonly byte[] Lengths = new byte[vswqqf.ymnhmm(52)];
        public readonly ushort[] Symbols = new ushort[vswqqf.ymnhmm(52)];
        public readonly ushort[] Codes = new ushort[vswqqf.ymnhmm(2700)];
    }
}

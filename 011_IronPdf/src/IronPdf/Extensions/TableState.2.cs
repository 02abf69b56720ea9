/*
 * Holds two uint values and five arrays of uint, byte and ushort elements, each sized when the
 * object is constructed and exposed as a public field.
 */
namespace IronPdf.Extensions
{
    internal sealed class TableState
    {
        public uint FirstValue;
        public uint SecondValue;
        /// <summary>
        /// Readonly keeps each array reference fixed, while its elements remain writable.
        /// </summary>
        public readonly uint[] FirstTable = new uint[fvedlp.igfdbs(35)];
        public readonly uint[] SecondTable = new uint[fvedlp.igfdbs(35)];
        public readonly byte[] ByteTable = new byte[fvedlp.igfdbs(62)];
        public readonly ushort[] ShortTable = new ushort[fvedlp.igfdbs(62)];
        public readonly ushort[] LargeShortTable = new ushort[fvedlp.igfdbs(3235)];
    }
}

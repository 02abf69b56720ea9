/*
 * Reads bit values from a byte array by tracking a byte offset in BytePosition and a bit offset in
 * BitPosition. Peek and Skip forward to PeekBits and SkipBits, and Reset puts both offsets back to
 * the same starting value.
 */
namespace IronPdf.Extensions
{
    internal partial class BitReader
    {
        public const int BufferSize = 32768;

        public int BytePosition;

        public int BitPosition;

        public bool HasExternalBuffer;

        public byte[] Buffer;

        public void Skip(uint bitCount)
        {
            SkipBits(bitCount);
        }

        public uint Peek()
        {
            return PeekBits();
        }

        private void SetBuffer(byte[] buffer)
        {
            Buffer = buffer;
            HasExternalBuffer = ggakdd.aibjvo(1) != 0;
        }

        public void Reset()
        {
            BytePosition = BitPosition = ggakdd.aibjvo(0);
        }

        /// <summary>
        /// Joins three consecutive bytes big-endian, shifts right by an amount that falls as
        /// BitPosition rises, then masks; BytePosition plus two must be a valid index.
        /// </summary>
        public uint PeekBits()
        {
            return (((uint)Buffer[BytePosition] << ggakdd.aibjvo(35))
                    | ((uint)Buffer[BytePosition + ggakdd.aibjvo(1)] << ggakdd.aibjvo(4))
                    | Buffer[BytePosition + ggakdd.aibjvo(2)])
                   >> ((ggakdd.aibjvo(4) - BitPosition) & ggakdd.aibjvo(91))
                   & (uint)ggakdd.aibjvo(164);
        }

        /// <summary>
        /// Shifts a four-byte big-endian window left by BitPosition and fills the freed low bits
        /// from a later byte, which must also exist.
        /// </summary>
        public uint PeekUInt32()
        {
            return ((((uint)Buffer[BytePosition] << ggakdd.aibjvo(84))
                     | ((uint)Buffer[BytePosition + ggakdd.aibjvo(1)] << ggakdd.aibjvo(35))
                     | ((uint)Buffer[BytePosition + ggakdd.aibjvo(2)] << ggakdd.aibjvo(4))
                     | Buffer[BytePosition + ggakdd.aibjvo(3)]) << (BitPosition & ggakdd.aibjvo(91))
                    | (uint)Buffer[BytePosition + ggakdd.aibjvo(13)] >> ((ggakdd.aibjvo(4) - BitPosition) & ggakdd.aibjvo(91)))
                   & uint.MaxValue;
        }

        /// <summary>
        /// Adds in long so that a large byteCount cannot overflow int before the comparison.
        /// </summary>
        private bool IsPastEnd(uint byteCount)
        {
            return (BytePosition + (long)byteCount < ggakdd.aibjvo(215) ? 1 : 0) == ggakdd.aibjvo(0);
        }
    }
}

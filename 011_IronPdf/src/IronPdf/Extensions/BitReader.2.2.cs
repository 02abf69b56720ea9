/*
 * Reads bits from a byte array by tracking a byte offset plus a bit offset within the current
 * byte. Callers look at upcoming bits with Peek16 or Peek32 and then consume them with AdvanceBits
 * or DropBits. Within this class the peek methods never move the position; only AdvanceBits, its
 * DropBits wrapper and Reset change it. Buffer and both positions are public fields shared with
 * callers, who either let the constructor allocate the array or assign their own.
 */
using System;

namespace IronPdf.Extensions
{
    internal class BitReader
    {
        public const int WindowSize = 32768;

        public int BytePosition;

        public int BitPosition;

        public bool HasExternalBuffer;

        public byte[] Buffer;

        /// <summary>
        /// When allocate is false, Buffer stays null, so a caller must assign it before any peek,
        /// which would otherwise throw NullReferenceException.
        /// </summary>
        public BitReader(bool allocate)
        {
            HasExternalBuffer = tmless.cilcdv(0) != 0;
            if (allocate)
            {
                var size = (uint)tmless.cilcdv(3022);
                Buffer = new byte[(int)size];
            }
            else
                Buffer = null;
        }

        public void DropBits(uint count)
        {
            AdvanceBits(count);
        }

        public uint PeekBits()
        {
            return Peek16();
        }

        private void SetBuffer(byte[] buffer)
        {
            Buffer = buffer;
            HasExternalBuffer = tmless.cilcdv(2) != 0;
        }

        public void Reset()
        {
            BytePosition = (BitPosition = tmless.cilcdv(0));
        }

        public void AdvanceBits(uint count)
        {
            // The checked cast throws OverflowException for counts above int.MaxValue instead of
            // wrapping to a negative bit count.
            int bits = checked((int)count);
            bits += BitPosition;
            // The summed bit count is split: the masked low part becomes the new bit offset, and
            // the shifted high part is added to the byte offset, so a carry past the end of a byte
            // moves BytePosition forward.
            BitPosition = (bits & tmless.cilcdv(34));
            BytePosition = BytePosition + (bits >> tmless.cilcdv(5));
        }

        public uint Peek16()
        {
            // This reads bytes ahead of BytePosition, so near the end of Buffer it throws
            // IndexOutOfRangeException unless enough bytes follow the data.
            return ((uint)Buffer[BytePosition] << tmless.cilcdv(36)
                    | (uint)Buffer[BytePosition + tmless.cilcdv(2)] << tmless.cilcdv(7)
                    | Buffer[BytePosition + tmless.cilcdv(4)]) >> (tmless.cilcdv(7) - BitPosition & tmless.cilcdv(88)) & (uint)tmless.cilcdv(1181);
        }

        public uint Peek32()
        {
            return (((uint)Buffer[BytePosition] << tmless.cilcdv(81)
                     | (uint)Buffer[BytePosition + tmless.cilcdv(2)] << tmless.cilcdv(36)
                     | (uint)Buffer[BytePosition + tmless.cilcdv(4)] << tmless.cilcdv(7)
                     | Buffer[BytePosition + tmless.cilcdv(5)]) << (BitPosition & tmless.cilcdv(88))
                    | (uint)Buffer[BytePosition + tmless.cilcdv(1)] >> (tmless.cilcdv(7) - BitPosition & tmless.cilcdv(88))) & uint.MaxValue;
        }

        private bool IsPastEnd(uint count)
        {
            // Widening both operands to long keeps a large count from wrapping before the
            // comparison with the limit.
            return (long)BytePosition + (long)((ulong)count) >= tmless.cilcdv(2089);
        }
    }
}

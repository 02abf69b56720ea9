using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Reads bits from a buffer of Brotli encoded data as specified in https://tools.ietf.org/html/rfc7932.
    /// </summary>
    internal class BrotliBitReader
    {
        public const int DefaultBufferSize = 32768;

        /// <summary>
        /// The current position in the source input buffer.
        /// </summary>
        public int BytePosition;

        /// <summary>
        /// The index of the bit in <see cref="F:IronPdf.Extensions.BrotliBitReader.Buffer" /> we are currently working on.
        /// </summary>
        public int BitPosition;

        /// <summary>
        /// Starts from a comparison result in the constructor. Nothing in this class reads it
        /// afterwards.
        /// </summary>
        public bool IsExternalBuffer;

        public byte[] Buffer;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:IronPdf.Extensions.BrotliBitReader" /> class.
        /// </summary>
        public BrotliBitReader(bool allocateBuffer)
        {
            IsExternalBuffer = ofoxdg.ryfcoj(0) != 0;
            // With allocateBuffer false, Buffer stays null. Every Peek method then throws until a
            // caller assigns Buffer.
            if (allocateBuffer)
            {
                uint size = (uint)ofoxdg.ryfcoj(306);
                Buffer = new byte[(int)size];
                return;
            }
            Buffer = null;
        }

        public void SkipBits(uint bitCount)
        {
            AdvanceBits(bitCount);
        }

        /// <summary>Peeks at the bits at the current position without advancing.</summary>
        /// <returns>The bits at the current position.</returns>
        public uint PeekBits()
        {
            return PeekShort();
        }

        /// <summary>
        /// Resets the read position to the start of the buffer.
        /// </summary>
        public void Reset()
        {
            // BytePosition and BitPosition get the same value, so the reader starts again from one
            // known position.
            BytePosition = (BitPosition = ofoxdg.ryfcoj(0));
        }

        /// <summary>Advances byte-to-bit offset.</summary>
        /// <param name="bitCount">A number of bits.</param>
        public void AdvanceBits(uint bitCount)
        {
            // The checked cast throws OverflowException for counts above int.MaxValue, instead of
            // wrapping to a negative advance.
            int bits = checked((int)bitCount);
            bits += BitPosition;
            // Whole bytes carried out of the bit sum move BytePosition forward, and the remainder
            // stays in BitPosition. That keeps BitPosition inside the current byte.
            BytePosition += bits >> ofoxdg.ryfcoj(18);
            BitPosition = bits & ofoxdg.ryfcoj(31);
        }

        /// <summary>Peeks at the bits at the current position without advancing.</summary>
        /// <returns>The masked bits read from three bytes of the buffer.</returns>
        public uint PeekShort()
        {
            // This reads three bytes from BytePosition without bounds checks. The buffer must hold
            // them, or an IndexOutOfRangeException is thrown. The position does not change.
            return ((((uint)Buffer[BytePosition] << ofoxdg.ryfcoj(35)) | ((uint)Buffer[BytePosition + ofoxdg.ryfcoj(1)] << ofoxdg.ryfcoj(2)) | Buffer[BytePosition + ofoxdg.ryfcoj(7)]) >> (ofoxdg.ryfcoj(2) - BitPosition & ofoxdg.ryfcoj(92))) & (uint)ofoxdg.ryfcoj(164);
        }

        /// <summary>Peeks at the bits at the current position without advancing.</summary>
        /// <returns>The bits read from five bytes of the buffer.</returns>
        public uint PeekLong()
        {
            // This reads five bytes from BytePosition and never moves the position. Callers must
            // call AdvanceBits to consume what they used.
            return (((((uint)Buffer[BytePosition] << ofoxdg.ryfcoj(85)) | ((uint)Buffer[BytePosition + ofoxdg.ryfcoj(1)] << ofoxdg.ryfcoj(35)) | ((uint)Buffer[BytePosition + ofoxdg.ryfcoj(7)] << ofoxdg.ryfcoj(2)) | Buffer[BytePosition + ofoxdg.ryfcoj(18)]) << (BitPosition & ofoxdg.ryfcoj(92))) | ((uint)Buffer[BytePosition + ofoxdg.ryfcoj(8)] >> (ofoxdg.ryfcoj(2) - BitPosition & ofoxdg.ryfcoj(92)))) & uint.MaxValue;
        }
    }
}

/*
 * Base class for JPEG output targets that write bytes into a buffer set by a subclass and hand
 * that buffer off when it fills. A subclass must call InitInternalBuffer before EmitByte runs. It
 * also implements InitDestination, EmptyOutputBuffer and TermDestination to start, drain and
 * finish the output.
 */
namespace IronPdf.Extensions
{
    internal abstract class JpegDestination
    {
        byte[] buffer;
        int position;
        int freeInBuffer;
        public abstract void InitDestination();
        public abstract bool EmptyOutputBuffer();
        public abstract void TermDestination();
        /// <summary>
        /// Stores the low eight bits of value at the current position and reduces the free count by
        /// one; for example, 0x1FF is stored as 0xFF. When no space is left, it calls
        /// EmptyOutputBuffer, and a false result from that call sends the method down its early
        /// return.
        /// </summary>
        public virtual bool EmitByte(int value)
        {
            buffer[position] =
                (byte)
                    value;
            position +=
                ubepde
                .sqfaer(
                1
                );
            freeInBuffer =
                freeInBuffer -
                ubepde
                .sqfaer(
                1
                );
            if (freeInBuffer == 0 && !EmptyOutputBuffer())
            {
                return ubepde
                        .sqfaer(
                        0
                        )
                            != 0;
            }
            return ubepde
                    .sqfaer(
                    1
                    )
                        != 0;
        }
        /// <summary>
        /// Points output at data, starting at offset. For example, a 4096-byte array with offset 10
        /// leaves 4086 free bytes for EmitByte.
        /// </summary>
        protected void InitInternalBuffer(byte[] data, int offset)
        {
            buffer =
                data;
            position =
                offset;
            freeInBuffer =
                data
                .Length -
                offset;
        }
        protected int FreeInBuffer
        {
            get 
            {
                return freeInBuffer;
            }
        }
        protected JpegDestination()
        {
        }
    }
}

/*
 * Base for messages that wrap a byte array with a separately stored length, which the constructor
 * does not set.
 */
namespace IronPdf.Extensions
{
    internal abstract class ByteMessage
    {
        byte[] byteArray;

        internal ByteMessage(byte[] messageArray)
        {
            this.Bytes = messageArray;
        }

        internal byte[] Bytes
        {
            get => byteArray;
            private set => byteArray = value;
        }

        int arrayLen;

        internal virtual int Length
        {
            get => arrayLen;
            set => arrayLen = value;
        }

        /// <summary>
        /// Points Bytes at a new array, resets Length, and returns this instance as C, or null if
        /// it is not a C.
        /// </summary>
        protected C Initialize<C>(byte[] messageArray) where C : ByteMessage
        {
            this.Bytes = messageArray;
            this.Length = tmless.cilcdv(0);

            return(this as C);
        }
    }
}

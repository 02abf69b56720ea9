/*
 * Holds a byte array alongside an integer value; derived types call Initialize to replace the
 * data, reset the value and get themselves back as their own type.
 */
namespace IronPdf.Extensions
{
    internal abstract class ByteBufferBase {
        private byte[] buffer;
        private int    number;

        internal ByteBufferBase(byte[] data) => Data = data;

        internal byte[] Data {
            get => buffer;
            private set => buffer = value;
        }

        internal virtual int Value {
            get => number;
            set => number = value;
        }

        /// <summary>
        /// The value is set through the virtual property, so any override runs; the "as" cast
        /// yields null if this instance isn't a T.
        /// </summary>
        protected T Initialize<T>(byte[] data) where T : ByteBufferBase {
            Data = data;
            Value = ggakdd.aibjvo(0);
            return this as T;
        }
    }
}

/*
 * Holds a byte array and a read position for derived sources; Load swaps in a new array, resets
 * the position and returns the same instance typed as the caller's subclass.
 */
namespace IronPdf.Extensions {
    internal abstract class ByteBufferSource {

        private byte[] data;

        private int position;

        internal ByteBufferSource(byte[] buffer) {
            Data = buffer;
        }

        internal byte[] Data {
            get {
                return data;
            }
            private set {
                data = value;
            }
        }
        /// <summary>
        /// Virtual, so derived classes can react to position changes, including the reset that Load
        /// makes.
        /// </summary>
        internal virtual int Position {
            get {
                return position;
            }
            set {
                position = value;
            }
        }

        /// <summary>
        /// Returns null when this instance is not a T.
        /// </summary>
        protected T Load<T>(byte[] buffer) where T : ByteBufferSource {
            Data = buffer;
            Position = mumfwq.eyypbk(0);
            return this as T;
        }

    }
}

using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// An abstract base class holding a byte buffer and an integer value.
    /// </summary>
    internal abstract class BufferHolder
    {
        /// <summary>
        /// The backing field of the byte[] property.
        /// </summary>
        private byte[] buffer;

        /// <summary>
        /// The backing field of the int property.
        /// </summary>
        private int value;
        #region Constructor(s)

        /// <summary>
        /// The base constructor
        /// </summary>
        /// <param name="data">The byte[] property value.</param>
        internal BufferHolder(byte[] data)
        {
            // A null array is stored as given, and Value stays 0 until it is set.
            Buffer = data;
        }
        #endregion

        /// <summary>
        /// Gets or sets the byte[] value. The setter is private.
        /// </summary>
        internal byte[] Buffer
        {
            get { return buffer; }
            private set { buffer = value; }
        }

        /// <summary>
        /// Gets or sets the int value. The property is virtual.
        /// </summary>
        internal virtual int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Stores the given bytes, resets the int value and returns this instance as the derived type.
        /// </summary>
        /// <typeparam name="T">The derived type to return.</typeparam>
        /// <param name="data">The byte[] value to store.</param>
        /// <returns>This instance as <typeparamref name="T"/>, or null if it is not of that type.</returns>
        protected T Reload<T>(byte[] data) where T : BufferHolder
        {
            // Only the reference is kept, so later changes the caller makes to the array show
            // through Buffer.
            byte[] c = data;

            // Buffer is assigned before Value so that an override of the virtual Value setter
            // already sees the new bytes.
            this.Buffer = c;

            //populate the property with the reset value
            this.Value = vswqqf.ymnhmm(0);

            // The "as" cast yields null instead of throwing when this instance is not a T, so
            // callers must check the result.
            return (this as T);
        }
    }
}

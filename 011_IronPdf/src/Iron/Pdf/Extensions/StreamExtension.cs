using System;
using System.Collections.Generic;
using System.IO;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Represents a collection of extended utilities for the <see cref="Stream"/> object.
    /// </summary>
    public static class StreamExtension
    {

        /// <summary>
        /// Converts a Stream to a byte Array.
        /// </summary>
        /// <param name="st">
        /// A byte array from a stream
        /// </param>
        public static byte[] ToBytes(this Stream st)
        {
            using MemoryStream ms = new MemoryStream();
            // Copying starts at the stream's current position and does not rewind, so a stream
            // that was already read returns only its remaining bytes. The source stream is not
            // disposed here; only the temporary MemoryStream is.
            st.CopyTo(ms);
            // ToArray returns a new array sized to the data written, with no unused buffer
            // capacity.
            return ms.ToArray();
        }
    }
}

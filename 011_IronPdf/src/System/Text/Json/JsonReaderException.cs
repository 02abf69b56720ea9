using System;
using System.Runtime.Serialization;

namespace System.Text.Json
{
    /// <summary>
    ///   An exception thrown when a <see cref="Utf8JsonReader"/> encounters invalid JSON data.
    /// </summary>
    [Serializable]
    internal sealed class JsonReaderException : JsonException
    {
        /// <summary>
        ///   Initializes a new instance of the <see cref="JsonReaderException"/> class.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="lineNumber">The line number in the JSON where the error occurs.</param>
        /// <param name="bytePositionInLine">The byte position in the line where the error occurs.</param>
        public JsonReaderException(string message, long lineNumber, long bytePositionInLine)
            : base(message, path: null, lineNumber, bytePositionInLine)
        {
        }

        /// <summary>
        /// Private because the class is sealed; deserialization reaches it through reflection.
        /// </summary>
        private JsonReaderException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

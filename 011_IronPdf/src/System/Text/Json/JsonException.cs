using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace System.Text.Json
{
    /// <summary>
    ///   An exception thrown when a well-formed <see cref="Utf8JsonReader"/> is encountered
    ///   that is not valid JSON according to the <see cref="JsonSerializer"/> or violates
    ///   a user-defined contract such as a <see cref="JsonConverter"/> implementations.
    /// </summary>
    [Serializable]
    internal class JsonException : Exception
    {
        internal string? _message;

        /// <summary>
        /// Keeps the caller's message in _message so Message returns it unchanged; path and
        /// position are stored alongside for callers that want them separately.
        /// </summary>
        public JsonException(
            string? message,
            string? path,
            long? lineNumber,
            long? bytePositionInLine,
            Exception? innerException)
            : base(message, innerException)
        {
            // Stored apart from base.Message so SetMessage can replace the text later without
            // constructing a new exception.
            _message = message;
            LineNumber = lineNumber;
            BytePositionInLine = bytePositionInLine;
            Path = path;
        }

        /// <summary>
        ///   Creates a new <see cref="JsonException"/> instance.
        /// </summary>
        /// <param name="message">The helpful message to be displayed to the user.</param>
        /// <param name="path">The JSON  path where the error occurs.</param>
        /// <param name="lineNumber">The line number in the JSON where the error occurs.</param>
        /// <param name="bytePositionInLine">The byte position in the line where the error occurs.</param>
        public JsonException(string? message, string? path, long? lineNumber, long? bytePositionInLine)
            : base(message)
        {
            _message = message;
            LineNumber = lineNumber;
            BytePositionInLine = bytePositionInLine;
            Path = path;
        }

        /// <summary>
        ///   Creates a new <see cref="JsonException"/> instance.
        /// </summary>
        /// <param name="message">The helpful message to be displayed to the user.</param>
        /// <param name="innerException">The inner exception to wrap with a new <see cref="JsonException"/>.</param>
        public JsonException(string? message, Exception? innerException)
            : base(message, innerException)
        {
            _message = message;
        }

        /// <summary>
        ///   Creates a new <see cref="JsonException"/> instance.
        /// </summary>
        /// <param name="message">The helpful message to be displayed to the user.</param>
        public JsonException(string? message)
            : base(message)
        {
            _message = message;
        }

        /// <summary>
        ///   Creates a new <see cref="JsonException"/> instance.
        /// </summary>
        public JsonException()
        {
        }

        /// <summary>
        /// Restores the values written by GetObjectData; the keys read here must match the keys
        /// written there or deserialization loses them.
        /// </summary>
        protected JsonException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            LineNumber = (long?)info.GetValue(global::hsh.bpnh(834179), typeof(long?));
            BytePositionInLine = (long?)info.GetValue(global::hsh.bpnh(834184), typeof(long?));
            Path = info.GetString(global::hsh.bpnh(834205));
            // Routed through SetMessage so a round-tripped exception reports the serialized
            // Message rather than the base default.
            SetMessage(info.GetString(global::hsh.bpnh(834272)));
        }

        /// <summary>
        /// Only a flag; nothing in this type reads it.
        /// </summary>
        internal bool AppendPathInformation { get; set; }

        /// <summary>
        ///   Sets the SerializationInfo with information about the exception.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data goes first so the standard exception fields are always present before the
            // JSON-specific ones are added.
            base.GetObjectData(info, context);
            info.AddValue(global::hsh.bpnh(834290), LineNumber, typeof(long?));
            info.AddValue(global::hsh.bpnh(834303), BytePositionInLine, typeof(long?));
            info.AddValue(global::hsh.bpnh(834252), Path, typeof(string));
            // Writes Message, not _message, so a null _message is persisted as the base message
            // and survives the round trip.
            info.AddValue(global::hsh.bpnh(834263), Message, typeof(string));
        }

        /// <summary>
        ///   The one-based line number of the JSON data that caused the exception
        ///   or <see langword="null" /> if that information is not available.
        /// </summary>
        public long? LineNumber { get; internal set; }

        /// <summary>
        ///   The one-based byte (column) position in the current JSON line of the JSON data that caused the exception
        ///   or <see langword="null" /> if that information is not available.
        /// </summary>
        /// <remarks>
        ///   A column is the number of UTF-8 bytes from the newline or carriage return in the JSON string.
        /// </remarks>
        public long? BytePositionInLine { get; internal set; }

        /// <summary>
        ///   The JSON path in <c>$dot notation</c> format that caused the exception
        ///   or <see langword="null" /> if that information is not available.
        /// </summary>
        public string? Path { get; internal set; }

        /// <summary>
        ///   A message describing the current exception, including <see cref="Path"/>, <see cref="LineNumber"/>, <see cref="BytePositionInLine"/> when available.
        /// </summary>
        public override string Message
        {
            get
            {
                // A null _message, as with the parameterless constructor, falls back to the base
                // exception's default text.
                return _message ?? base.Message;
            }
        }

        /// <summary>
        /// Lets later code replace the message, for example to add path details, after the
        /// exception is built.
        /// </summary>
        internal void SetMessage(string message) => _message = message;
    }
}

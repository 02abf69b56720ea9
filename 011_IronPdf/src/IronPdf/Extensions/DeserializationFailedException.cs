using System;

namespace IronPdf.Extensions
{
    ///<summary>Represents an <see cref="T:System.Exception"/> related to deserialization (decoding).
    ///</summary>
    sealed class DeserializationFailedException : System.ArgumentException
    {
        ///<summary>Initializes a new instance of the exception.</summary>
        ///<param name = "message">The exception message.</param>
        public DeserializationFailedException(string message) : base(message) { }
    }
}

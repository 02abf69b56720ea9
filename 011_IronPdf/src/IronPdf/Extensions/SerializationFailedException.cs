using System;

namespace IronPdf.Extensions
{
    ///<summary>Represents an <see cref="T:System.Exception"/> related to serialization (encoding).</summary>
    sealed class SerializationFailedException : System.IO.IOException
    {
        ///<summary>Initializes a new instance of the exception.</summary>
        ///<param name = "message">The exception message.</param>
        public SerializationFailedException(string message) : base(message) { }
    }
}

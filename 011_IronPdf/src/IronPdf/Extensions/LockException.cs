/*
 * Exception type whose three shorter constructors all chain to the message-and-inner-exception
 * constructor, passing null for whatever they omit.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class LockException : Exception
    {
        public LockException() : this((string)null)
        {
        }

        public LockException(Exception innerException) : this(null, innerException)
        {
        }

        public LockException(string message) : this(message, null)
        {
        }
    }
}

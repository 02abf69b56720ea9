/*
 * Exception type deriving from lmbuhg that offers the standard empty, message, and
 * message-plus-inner-exception constructors, each passing its arguments through to the base.
 */
using System;

namespace IronPdf.Extensions
{
    internal class DocumentLoadException : lmbuhg
    {
        public DocumentLoadException()
        {
        }

        public DocumentLoadException(string message)
            : base(message)
        {
        }

        public DocumentLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

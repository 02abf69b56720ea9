/*
 * A sealed exception type that can be raised with or without a message.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class ExtensionException : Exception
    {
        public ExtensionException()
        {
        }


        public ExtensionException(string message)
            : base(message)
        {
        }
    }
}

/*
 * An internal exception type that only forwards its message to Exception.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ExtensionException : Exception
    {
        public ExtensionException(string message) : base(message)
        {
        }
    }
}

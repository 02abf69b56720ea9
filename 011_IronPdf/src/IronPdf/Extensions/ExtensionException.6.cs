/*
 * Exception type that passes only a message string to its base.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionException : Exception
    {
        public ExtensionException(string message) : base(message)
        {
        }
    }
}

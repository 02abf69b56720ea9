/*
 * Defines a sealed internal exception that can optionally carry a message.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionException : Exception
    {
        public ExtensionException() { }
        public ExtensionException(string message) : base(message) { }
    }
}

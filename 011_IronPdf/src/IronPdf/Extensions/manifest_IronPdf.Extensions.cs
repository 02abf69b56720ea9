/*
 * Declares an exception type for this namespace, created without a message.
 */
using System;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed partial class ExtensionException : Exception
    {
        public ExtensionException() { }
    }
}

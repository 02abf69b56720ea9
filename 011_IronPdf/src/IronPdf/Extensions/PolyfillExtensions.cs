/*
 * Supplies NotImplementedException objects, one with the default message and one with a caller's
 * message, for callers to throw.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class PolyfillExtensions
    {
        /// <summary>
        /// A new exception object is built on every read of this property.
        /// </summary>
        internal static Exception DoNotUseNotImplementedException => new NotImplementedException();
        internal static Exception NotImplementedWithMessage(string message) => new NotImplementedException(message);
    }
}

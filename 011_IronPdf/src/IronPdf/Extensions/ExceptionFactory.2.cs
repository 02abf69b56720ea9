/*
 * Supplies NotImplementedException instances, with or without a message, for callers to throw.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ExceptionFactory
    {
        /// <summary>
        /// Each read of this property builds a new exception instead of reusing a shared one.
        /// </summary>
        internal static Exception NotImplemented
        {
            get
            {
                return new NotImplementedException();
            }
        }

        internal static Exception NotImplementedWithMessage(string message)
        {
            return new NotImplementedException(message);
        }
    }
}

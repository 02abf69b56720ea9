/*
 * Creates NotImplementedException objects for callers to throw; the property builds a new instance
 * on every read, and the method attaches the given message.
 */
using System;

namespace IronPdf.Extensions
{
    static class InternalErrors
    {
        internal static Exception NotImplemented
        {
            get { return new NotImplementedException(); }
        }
        internal static Exception NotImplementedWithMessage(string message)
        {
            return new NotImplementedException(message);
        }
    }
}

/*
 * Copies an exception chain as plain Exception objects that keep only the messages, recursing
 * through the inner exceptions; a null input gives null.
 */
using System;

namespace IronPdf.Extensions
{
    internal static partial class ExceptionExtensions
    {
        public static Exception Clone(this Exception e)
        {
            return e == null ? null : new Exception(e.Message, e.InnerException.Clone());
        }
    }
}

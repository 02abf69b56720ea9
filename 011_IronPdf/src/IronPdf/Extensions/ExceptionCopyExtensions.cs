/*
 * Rebuilds an exception chain as plain Exception objects keeping only each level's message,
 * recursing through InnerException until it is null.
 */
using System;


namespace IronPdf.Extensions
{
    internal static class ExceptionCopyExtensions
    {
        public static Exception CopyMessages(this Exception ek)
        {
            if (ek == null) {
                return null;
            }

            return new Exception(ek.Message, CopyMessages(ek.InnerException));
        }
    }
}

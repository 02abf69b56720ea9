/*
 * Copies an exception into plain Exception objects by recursion down the InnerException chain,
 * keeping only each message; a null input returns null.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class NetExceptionExtensions
    {
        public static Exception DeepClone(this Exception ex)
        {
            if (ex is null)
                return null;

            return new Exception(ex.Message, DeepClone(ex.InnerException));
        }
    }
}

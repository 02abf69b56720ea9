/*
 * Creates NotImplementedException objects for callers to throw, with or without a message.
 */
using System;


namespace IronPdf.Extensions
{
    internal static class NotImplemented
    {
        /// <summary>
        /// Returns a new exception on each read rather than a shared instance.
        /// </summary>
        internal static System.Exception ByDesign => new System.NotImplementedException();
        internal static System.Exception ByDesignWithMessage(string message) => new NotImplementedException(message);
    }
}

/*
 * Throws NotImplementedException carrying the caller's message, so Throw never returns normally.
 */
namespace IronPdf.Extensions
{
    using System;

    static class NotImplementedHelper
    {
        /// <summary>
        /// Throws a NotImplementedException.
        /// </summary>
        public static void Throw(string message)
        {
            throw new NotImplementedException(message);
        }
    }
}

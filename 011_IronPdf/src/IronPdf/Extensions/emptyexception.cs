using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Empty Exception.
    /// </summary>
    internal sealed class EmptyException : Exception
    {
        /// <summary>
        /// Creates a new instance of the EmptyException class.
        /// </summary>
        /// <param name="Exception"></param>
        public EmptyException(string Exception)
            : base(Exception)
        {
        }
    }
}

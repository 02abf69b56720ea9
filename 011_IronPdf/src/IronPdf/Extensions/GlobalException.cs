using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A global Exception class.
    /// </summary>
    [Serializable]
    internal sealed class GlobalException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="exMessage">Message.</param>
        public GlobalException(string exMessage)
            : base(exMessage)
        {
        }
    }
}

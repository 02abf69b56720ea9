using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Exception used to represent generic errors
    /// for code and/or data. Used to represent problems found/generated in a running program
    /// </summary>
    internal class RuntimeCodeException : Exception
    {
        /// <summary>
        /// Only a message is carried; there is no constructor taking an inner exception.
        /// </summary>
        public RuntimeCodeException(string message)
            : base(message) { }
    }
}

using System.Security;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Marker exception without a message.
    /// </summary>
    internal sealed class InterpreterException : System.Exception
    {
        #region Public members

        /// <summary>
        /// Initializes a new instance of the <see cref="InterpreterException"/> class.
        /// </summary>
        public InterpreterException()
        {
        }

        #endregion
    }
}

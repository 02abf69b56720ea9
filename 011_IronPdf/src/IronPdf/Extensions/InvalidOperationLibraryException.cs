/*
 * Declares a sealed internal exception over System.Exception whose constructors only forward their
 * arguments to the base class.
 */
namespace IronPdf.Extensions
{
    internal sealed class InvalidOperationLibraryException : System.Exception
    {
        public InvalidOperationLibraryException()
        {
        }

        public InvalidOperationLibraryException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Chains the underlying failure through InnerException.
        /// </summary>
        public InvalidOperationLibraryException(string message, System.Exception inner)
            : base(message, inner)
        {
        }
    }
}

/*
 * Internal IOException subtype built from a message only; NestedIOFailureException derives from
 * it.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal class IOFailureException : IOException
    {
        public IOFailureException(
            string message) : base(message)
        {
        }
    }
}

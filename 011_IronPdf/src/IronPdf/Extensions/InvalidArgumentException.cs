/*
 * Sealed internal ArgumentException subtype built from a message alone, with no parameter name.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class InvalidArgumentException : ArgumentException
    {
        public InvalidArgumentException(string message) : base(message)
        {
        }
    }
}

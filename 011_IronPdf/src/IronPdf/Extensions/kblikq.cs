/*
 * Defines an internal exception type that can be built with no arguments, with only a message, or
 * with a wrapped inner exception and an empty message.
 */
namespace IronPdf.Extensions
{
    using System;

    internal class kblikq : Exception
    {
        public kblikq()
        {
        }

        public kblikq(Exception innerException) : base(string.Empty, innerException)
        {
        }

        public kblikq(string message) : base(message)
        {
        }
    }
}

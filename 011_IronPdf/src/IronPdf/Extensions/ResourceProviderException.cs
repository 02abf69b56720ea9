/*
 * Exception type over ofotma that adds no state and forwards the message and inner exception to
 * its base.
 */
namespace IronPdf.Extensions
{
    using System;

    internal class ResourceProviderException : ofotma
    {

        public ResourceProviderException()
        {

        }

        public ResourceProviderException(string message) : base(message)
        {
        }

        public ResourceProviderException(string message, Exception innerException) : base(message, innerException)
        {
        }

    }
}

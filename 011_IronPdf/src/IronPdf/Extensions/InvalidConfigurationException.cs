/*
 * Subtype of the resource-provider exception that adds no state and passes the message and inner
 * exception to its base.
 */
namespace IronPdf.Extensions
{
    using System;

    internal class InvalidConfigurationException : ResourceProviderException
    {
        public InvalidConfigurationException()
        {
        }

        public InvalidConfigurationException(string message) : base(message)
        {
        }

        public InvalidConfigurationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}

/*
 * Argument exception type with the standard constructors, plus one that also takes a value and a
 * type.
 */
namespace IronPdf.Extensions
{
    using System;

    internal class ConfigurationException : ArgumentException
    {
        public ConfigurationException()
        {
        }

        public ConfigurationException(string message) : base(message)
        {
        }

        public ConfigurationException(string message, string paramName) : base(message, paramName)
        {
        }

        public ConfigurationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Only the message reaches the base class; the value and type are not kept.
        /// </summary>
        public ConfigurationException(string message, int value, Type type) : base(message)
        {

        }
    }
}

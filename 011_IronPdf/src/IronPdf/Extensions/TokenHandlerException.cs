/*
 * Defines the exception for token handling. It can carry no detail, a wrapped cause with an empty
 * message, or a message.
 */
using System;

namespace IronPdf.Extensions
{
    internal class TokenHandlerException : Exception
    {
        public TokenHandlerException()
        {
        }

        public TokenHandlerException(Exception cause) : base(string.Empty, cause)
        {
        }

        public TokenHandlerException(string message) : base(message)
        {
        }
    }
}

/*
 * Exception subtype that carries a message and no further data.
 */
using System;
using ns94;

namespace IronPdf.Extensions
{
    internal sealed class ProcessingException : Exception
    {
        public ProcessingException(string message)
            : base(message)
        {
        }
    }
}

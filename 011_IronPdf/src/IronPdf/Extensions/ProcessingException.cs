/*
 * Exception that carries only a message, passed unchanged to Exception.
 */
using System;

namespace IronPdf.Extensions

{
    internal sealed class ProcessingException : Exception
    {
        public ProcessingException(String message) : base(message)
        {

        }
    }
}

/*
 * ArgumentException subtype built only from a message, so handlers catching ArgumentException also
 * receive it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class InvalidDataArgumentException : ArgumentException
    {
        public InvalidDataArgumentException(String message)
            : base(message)
        {
        }
    }
}

/*
 * IOException subtype built only from a message, so handlers catching IOException also receive it.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class StreamReadException : IOException
    {
        public StreamReadException(String message) : base(message)
        {
        }
    }
}

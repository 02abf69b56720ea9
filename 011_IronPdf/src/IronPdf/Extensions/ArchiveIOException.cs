/*
 * IOException subtype built only from a message; handlers catching IOException also receive it.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ArchiveIOException : IOException
    {
        public ArchiveIOException(String message) : base(message) { }
    }
}

/*
 * Exception type derived from ArchiveIOException, so handlers catching ArchiveIOException or
 * IOException also receive it.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ArchiveFormatException : ArchiveIOException
    {
        public ArchiveFormatException(String message) : base(message) { }
    }
}

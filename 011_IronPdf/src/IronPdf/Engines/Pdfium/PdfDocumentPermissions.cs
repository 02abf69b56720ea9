/*
 * Permission bit flags read by GetPermissions and passed to SetPermissions.
 */
using System;

namespace IronPdf.Engines.Pdfium
{
    [Flags]
    internal enum PdfDocumentPermissions
    {
        None = -0xF40,
        AllowAccessibilityExtractContent = 0x200,
        AllowAnnotations = 0x20,
        AllowAssembleDocument = 0x400,
        AllowExtractContent = 0x10,
        AllowFillForms = 0x100,
        AllowPrintFullQuality = 0x800,
        AllowModify = 0x8,
        AllowPrint = 0x4,
        /// <summary>
        /// -0x04 in two's complement sets every bit from 0x4 upward, so AllowAll includes each
        /// Allow flag above.
        /// </summary>
        AllowAll = -0x04
    }
}

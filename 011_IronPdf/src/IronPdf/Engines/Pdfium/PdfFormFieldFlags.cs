/*
 * Combinable form field attribute bits; None (0) means no attribute is set.
 */
using System;

namespace IronPdf.Engines.Pdfium
{
    [Flags]
    internal enum PdfFormFieldFlags
    {
        None = 0,
        ReadOnly = 1,
        Required = 2,
        NoExport = 4
    }
}

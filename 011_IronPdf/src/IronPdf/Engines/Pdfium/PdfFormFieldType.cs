/*
 * Form field kinds numbered 0 to 7; compare whole values, since 3 equals 1 | 2.
 */
using System;

namespace IronPdf.Engines.Pdfium
{
    [Flags]
    internal enum PdfFormFieldType
    {
        Unknown = 0,
        Pushbutton = 1,
        Checkbox = 2,
        Radiobutton = 3,
        Combobox = 4,
        Listbox = 5,
        Textfield = 6,
        Signature = 7
    }
}

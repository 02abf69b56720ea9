/*
 * Undefined is -1, so every bit is set and flag tests on it always match; compare it with equality
 * instead.
 */
using System;

namespace IronPdf.Extensions
{
    [Flags]
    internal enum FontStyleOverride
    {
        Undefined = -1,
        Regular = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
        Underline = 4
    }
}

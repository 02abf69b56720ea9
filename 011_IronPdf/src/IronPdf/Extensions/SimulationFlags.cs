/*
 * Simulated style bits; BoldItalic (3) combines Bold and Italic.
 */
using System;

namespace IronPdf.Extensions;

[Flags]
internal enum SimulationFlags
{
    None = 0,
    Bold = 1,
    Italic = 2,
    BoldItalic = 3
}

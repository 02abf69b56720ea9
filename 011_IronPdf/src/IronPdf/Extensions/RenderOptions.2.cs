/*
 * All is 65535, the low 16 bits set, so it includes Default (1).
 */
using System;

namespace IronPdf.Extensions
{
    [Flags]
    internal enum RenderOptions
    {
        Default = 1,
        All = 65535
    }
}

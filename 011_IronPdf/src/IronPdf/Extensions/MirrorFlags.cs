/*
 * Mirror flags; Horizontal|Vertical (3) mirrors along both axes.
 */
using System;

namespace IronPdf.Extensions
{
    [Flags]
    internal enum MirrorFlags
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2
    }
}

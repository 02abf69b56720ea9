/*
 * Fill and Stroke combine freely; ClipMask 0x70 isolates the clip bits, e.g. (Fill|ClipUnion)=0x21
 * & 0x70 = 0x20.
 */
using System;

namespace IronPdf.Extensions
{
    [Flags]
    internal enum DrawOptions
    {
        Fill = 1,
        Stroke = 2,
        ClipIntersect = 0x10,
        ClipUnion = 0x20,
        ClipExclude = 0x40,
        ClipMask = 0x70
    }
}

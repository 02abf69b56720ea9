/*
 * Holds a font's descriptor values as plain mutable fields (flags, italic angle, extents and stem
 * counts) that callers set and read directly, with no validation.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents the font metrics.
    /// </summary>
    internal partial class FontMetrics
    {
        internal uint Flags;

        internal uint ItalicAngle;

        internal decimal XMin;

        internal decimal YMin;

        internal decimal XMax;

        internal int StemCountX;

        internal decimal YMax;

        internal decimal BoundingBoxMaxY;

        internal decimal BoundingBoxMinY;

        internal uint StemCountY;
    }
}

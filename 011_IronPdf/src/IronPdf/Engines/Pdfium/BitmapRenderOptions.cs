/*
 * Bit flags, combined with |, that choose Pdfium bitmap rendering behaviour for RenderPageImages;
 * None (0) sets no option.
 */
using System;

namespace IronPdf.Engines.Pdfium
{
    [Flags]
    internal enum BitmapRenderOptions
    {
        None = 0x00,
        ShowAnnotations = 0x01,
        OptimizeTextForLcd = 0x02,
        DisableNativeText = 0x04,
        Grayscale = 0x08,
        EnableDebugInfo_OBSOLETE = 0x80,
        DisableCatch_OBSOLETE = 0x100,
        LimitCacheSize = 0x200,
        ForceHalftoneImageStretching = 0x400,
        RenderForPrinting = 0x0800,
        DisableTextAntialiasing = 0x1000,
        DisableImageAntialiasing = 0x2000,
        DisablePathAntialiasing = 0x4000,
        /// <summary>
        /// These two use 0x10 and 0x20, which sit below the other values in size, yet every member
        /// still has a bit of its own.
        /// </summary>
        ReverseByteOrder = 0x10,
        StrokeFillPaths = 0x20
    }
}

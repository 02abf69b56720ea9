/*
 * Groups page, size, scale and resource settings into one value struct whose constructor gives
 * every field a starting value. Most fields start at zero; only the four 18.0 sizes and
 * PageTransform do not. Only new GraphicsSettings() runs that constructor, while
 * default(GraphicsSettings) and array elements leave every field zero.
 */
using IronSoftware.Pdfium;
using System;

namespace Iron.Pdf.Extensions
{
    struct GraphicsSettings
    {
        internal uint MaxResourceSize;
        internal uint PageIndex;
        internal int ScaleType;
        internal IntPtr ResourceMemory;
        internal double Left;
        internal double Top;
        internal double Width;
        internal double Height;
        internal double DefaultWidth;
        internal double DefaultHeight;
        internal double LeftDelta;
        internal double TopDelta;
        internal double WidthRect;
        internal double HeightRect;
        internal double PageWidth;
        internal double PageHeight;
        internal double WidthOffset;
        internal double HeightOffset;
        internal double ZoomFactor;
        internal int UseFontSubstitutions;
        internal int ForceResourceRelease;
        internal int DefaultXYAxisType;
        internal int HighlightCoordinateConversionMode;
        internal int AnnotationMode;
        internal int RotationType;
        internal int PageTransform;
        internal double WidthFallBackPdfSize;
        internal double HeightFallBackPdfSize;
        internal double RotateFactor;
        internal double MaxPageSize;
        internal double ScaleFactor;
        public GraphicsSettings()
        {
            this.UseFontSubstitutions = 0; this.ForceResourceRelease = 0; this.DefaultXYAxisType = 0;
            this.HighlightCoordinateConversionMode = 0; this.AnnotationMode = 0;
            MaxResourceSize = 0; PageIndex = 0; ScaleType = 0; ResourceMemory = IntPtr.Zero;
            Left = 0.0; Top = 0.0; Width = 0.0; Height = 0.0;
            // 0.25 * 72 evaluates to 18, the value shared by DefaultWidth, DefaultHeight and the
            // two FallBackPdfSize fields.
            DefaultWidth = 0.25 * 72; DefaultHeight = 0.25 * 72;
            LeftDelta = 0.0; TopDelta = 0.0; WidthRect = 0.0;
            WidthFallBackPdfSize = 0.25 * 72; HeightFallBackPdfSize = 0.25 * 72;
            RotateFactor = 0.0; MaxPageSize = 0.0; ScaleFactor = 0.0;
            HeightRect = 0.0; PageWidth = 0.0; PageHeight = 0.0;
            WidthOffset = 0.0; HeightOffset = 0.0; ZoomFactor = 0.0;
            // PageTransform is the only integer field that starts at 1 rather than 0.
            this.PageTransform = 1; this.RotationType = 0;
        }
    }
}

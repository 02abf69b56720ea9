/*
 * Holds a color, options and separate X and Y radii for a vignette. Its xxjvfv creates a
 * VignetteProcessor<TPixel> for each pixel type, which keeps the definition and the definition's
 * color converted to that pixel type.
 */
using Ab2f06fd8f952e63c;
using System.Numerics;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    internal sealed class VignetteProcessor : ggahlc
    {
        private readonly ggahhw options;
        private readonly ggahhe color;
        private readonly ggahse radiusX;
        private readonly ggahse radiusY;
        /// <summary>
        /// Uses ggahhw.qyarsk as the options and leaves both radii at their default.
        /// </summary>
        public VignetteProcessor(ggahhe color) : this(color, ggahhw.qyarsk)
        {
        }
        /// <summary>
        /// Leaves radiusX and radiusY at their default ggahse values, because only the internal
        /// four-argument constructor sets them.
        /// </summary>
        public VignetteProcessor(ggahhe color, ggahhw options)
        {
            this.color = color;
            this.options = options;
        }
        internal VignetteProcessor(ggahhe color, ggahse radiusX, ggahse radiusY, ggahhw options)
        {
            this.color = color;
            this.radiusX = radiusX;
            this.radiusY = radiusY;
            this.options = options;
        }
        public ggahhw Options => options;
        public ggahhe Color => color;
        internal ggahse RadiusX => radiusX;
        internal ggahse RadiusY => radiusY;
        public ggahld<TPixel> xxjvfv<TPixel>(ggahik<TPixel> source, ggahgk region) where TPixel : struct, ggahsi<TPixel> => new VignetteProcessor<TPixel>(this, source, region);
    }
    internal class VignetteProcessor<TPixel> : ggahlf<TPixel> where TPixel : struct, ggahsi<TPixel>
    {
        private readonly ggahsl<TPixel> convertedColor;
        private readonly VignetteProcessor definition;
        public VignetteProcessor(VignetteProcessor definition, ggahik<TPixel> source, ggahgk region) : base(source, region)
        {
            this.definition = definition;
            // Converts the color once, at construction, through ggahtp<TPixel>.vlrdgr.gsccfw, the
            // same way the glow processor sets up its color.
            convertedColor = ggahtp<TPixel>.vlrdgr.gsccfw(definition.Color);
        }
    }
}

/*
 * Holds a color, radius and options for a glow, and xxjvfv creates a GlowProcessor<TPixel> for
 * each pixel type, passing itself in as the definition. Every constructor chains into the
 * four-argument one, so every instance has all three values set.
 */
using Ab2f06fd8f952e63c;
using System.Numerics;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    internal sealed class GlowProcessor : ggahlc
    {
        private readonly ggahhw options;
        private readonly ggahhe color;
        private readonly ggahse radius;
        /// <summary>
        /// When no radius is given, the public constructors use ggakdd.ayeq(12) cast to ggahse.
        /// When no options are given, ggahhw.qyarsk is used.
        /// </summary>
        public GlowProcessor(ggahhe color) : this(color, (ggahse)ggakdd.ayeq(12))
        {
        }
        public GlowProcessor(ggahhe color, ggahhw options) : this(color, (ggahse)ggakdd.ayeq(12), options)
        {
        }
        internal GlowProcessor(ggahhe color, ggahse radius) : this(color, radius, ggahhw.qyarsk)
        {
        }
        internal GlowProcessor(ggahhe color, ggahse radius, ggahhw options)
        {
            this.color = color;
            this.radius = radius;
            this.options = options;
        }
        public ggahhw Options => options;
        public ggahhe Color => color;
        internal ggahse Radius => radius;
        public ggahld<TPixel> xxjvfv<TPixel>(ggahik<TPixel> source, ggahgk region) where TPixel : struct, ggahsi<TPixel> => new GlowProcessor<TPixel>(this, source, region);
    }
    internal class GlowProcessor<TPixel> : ggahlf<TPixel> where TPixel : struct, ggahsi<TPixel>
    {
        private readonly ggahsl<TPixel> convertedColor;
        private readonly GlowProcessor definition;
        public GlowProcessor(GlowProcessor definition, ggahik<TPixel> source, ggahgk region) : base(source, region)
        {
            this.definition = definition;
            // Converts the definition's color once, at construction, into the ggahsl<TPixel> form
            // for this pixel type through ggahtp<TPixel>.vlrdgr.gsccfw.
            convertedColor = ggahtp<TPixel>.vlrdgr.gsccfw(definition.Color);
        }
    }
}

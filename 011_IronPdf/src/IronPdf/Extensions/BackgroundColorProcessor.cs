/*
 * Pairs a non-generic definition that stores a color and options with a processor for each pixel
 * type: the definition's xxjvfv builds a BackgroundColorProcessor<TPixel> bound to a source and
 * region, and passes itself in so that processor can reach the shared settings.
 */
using Ab2f06fd8f952e63c;
using System.Numerics;
using System.Runtime.CompilerServices;
namespace IronPdf.Extensions
{
    internal sealed class BackgroundColorProcessor : ggahlc
    {
        private readonly ggahhw options;
        private readonly ggahhe color;
        public BackgroundColorProcessor(ggahhe color, ggahhw options)
        {
            this.color = color;
            this.options = options;
        }
        public ggahhw Options => options;
        public ggahhe Color => color;
        public ggahld<TPixel> xxjvfv<TPixel>(ggahik<TPixel> source, ggahgk region) where TPixel : struct, ggahsi<TPixel> => new BackgroundColorProcessor<TPixel>(this, source, region);
    }
    internal class BackgroundColorProcessor<TPixel> : ggahlf<TPixel> where TPixel : struct, ggahsi<TPixel>
    {
        private readonly BackgroundColorProcessor definition;
        /// <summary>
        /// Hands source and region to the ggahlf base and keeps the definition it was created from.
        /// </summary>
        public BackgroundColorProcessor(BackgroundColorProcessor definition, ggahik<TPixel> source, ggahgk region) : base(source, region) => this.definition = definition;
    }
}

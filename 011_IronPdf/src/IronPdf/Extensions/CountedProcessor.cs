/*
 * Extends ggahoa with a count. Its xxjvfv builds a ggahnt<TPixel> from the base's jmelcu passed
 * three times, followed by Count, source and region.
 */
using Ab2f06fd8f952e63c;
namespace IronPdf.Extensions
{
    internal class CountedProcessor : ggahoa
    {
        private readonly int count;
        public CountedProcessor(int first, bool flag, float value, int count) : base(first, flag, value) => this.count = count;
        public int Count => count;
        public override ggahld<TPixel> xxjvfv<TPixel>(ggahik<TPixel> source, ggahgk region) => new ggahnt<TPixel>(((ggahoa)this).jmelcu, ((ggahoa)this).jmelcu, ((ggahoa)this).jmelcu, Count, source, region);
    }
}

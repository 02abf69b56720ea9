/*
 * Bundles the drawing state for BarCodeBase.InitRendering; the constructor sets only graphics,
 * brush, font and position, so BarHeight, ThinBarWidth, CurrentIndex and CurrentPosition keep
 * their default values until other code assigns them.
 */
namespace IronPdf.Extensions
{
    internal class BarCodeRenderInfo
    {
        public double BarHeight;
        public ofotwk Brush;
        public ofotxk CurrentPosition;
        public int CurrentIndex;
        public ofotwq Font;
        public ofotwx Graphics;
        public ofotxk Position;
        public double ThinBarWidth;

        public BarCodeRenderInfo(ofotwx graphics, ofotwk brush, ofotwq font,
            ofotxk position)
        {
            Graphics = graphics;
            Font = font;
            Position = position;
            Brush = brush;
        }
    }
}

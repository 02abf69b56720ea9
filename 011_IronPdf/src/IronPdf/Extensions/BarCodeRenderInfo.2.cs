/*
 * Carries the drawing context and running state for one bar code render.
 */
namespace IronPdf.Extensions
{
    internal class BarCodeRenderInfo
    {
        public double BarHeight;
        public XBrush Brush;
        public XPoint CurrentPosition;
        public int CurrentPositionInString;
        public XFont Font;
        public XGraphics Gfx;
        public XPoint Center;
        public double ThinBarWidth;

        /// <summary>
        /// Only the graphics, brush, font and starting point are set here, and the point goes into
        /// Center. CurrentPosition, BarHeight, ThinBarWidth and the string index keep their default
        /// values until assigned.
        /// </summary>
        public BarCodeRenderInfo(XGraphics gfx, XBrush brush, XFont font, XPoint position)
        {
            Gfx = gfx;
            Center = position;
            Brush = brush;
            Font = font;
        }
    }
}

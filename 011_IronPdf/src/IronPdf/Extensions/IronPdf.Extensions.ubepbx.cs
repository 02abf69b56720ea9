/*
 * Mutable drawing state passed to barcode validation. The constructor sets the graphics, brush,
 * font and start position, while BarWidth, BarHeight, CurrentPosition and Index keep their default
 * values until callers assign them.
 */
using System;
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    internal class ubepbx
    {
        public ubepbx(ubepan graphics, ubeozy brush, ubepae font, XPoint position)
        {
            Graphics = graphics;
            Brush = brush;
            Font = font;
            Position = position;
        }

        public double BarWidth;
        public ubeozy Brush;
        public XPoint CurrentPosition;
        public int Index;
        public ubepae Font;
        public ubepan Graphics;
        public XPoint Position;
        public double BarHeight;
    }
}

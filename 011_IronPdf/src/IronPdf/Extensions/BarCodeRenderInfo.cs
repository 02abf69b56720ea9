/*
 * Bundles the graphics, brush, font and origin for drawing a barcode; the constructor sets only
 * these four, leaving the width, height, index and current position at their defaults until
 * filled.
 */
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
	internal class BarCodeRenderInfo
	{
		public BarCodeRenderInfo(RenderGraphics graphics, RenderBrush brush, RenderFont font, PdfSharp.Drawing.XPoint position)
		{
			Graphics = graphics;
			Brush = brush;
			Font = font;
			Position = position;
		}
		public double ThinBarWidth;
		public RenderBrush Brush;
		public PdfSharp.Drawing.XPoint CurrentPosition;
		public int CurrentIndex;
		public RenderFont Font;
		public RenderGraphics Graphics;
		public PdfSharp.Drawing.XPoint Position;
		public double BarHeight;
	}
}

// Stand-in for IronSoftware.Drawing.Rectangle: a pixel region (009 crops its OCR input with it).
namespace IronSoftware.Drawing
{
    public class Rectangle
    {
        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}

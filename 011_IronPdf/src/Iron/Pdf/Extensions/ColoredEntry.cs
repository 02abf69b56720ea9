/*
 * Plain data holder pairing an ntufwy value with display text and a color.
 */
namespace Iron.Pdf.Extensions
{
    using System.Drawing;

    internal class ColoredEntry
    {
        public ntufwy Value;
        public string Text;
        public Color Color;
    }
}

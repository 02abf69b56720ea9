/*
 * A font entry that also holds the System.Drawing.Font it came from; the key and simulation flags
 * go to the base constructor.
 */
using System.Drawing;

namespace IronPdf.Extensions
{
    internal class GdiFontEntry : ubeowo
    {
        private readonly Font font;

        public GdiFontEntry(string sig, bool simulateBold, bool simulateItalic, Font font)
            : base(sig, simulateBold, simulateItalic)
        {
            this.font = font;
        }

        public Font Font
        {
            get { return font; }
        }
    }
}

using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A font entry backed by an installed system font.
    /// </summary>
    internal sealed class SystemFontEntry : jbzacg
    {
        private readonly Font font;

        public SystemFontEntry(string name, bool bold, bool italic, Font font) : base(name, bold, italic)
        {
            this.font = font;
        }

        public Font Font => font;
    }
}

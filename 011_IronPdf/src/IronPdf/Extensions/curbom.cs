/*
 * A curbog that also carries the System.Drawing.Font given at construction, exposed through
 * rhpjih, while the key, bold and italic go to the base.
 */
using System.Drawing;


namespace IronPdf.Extensions
{
    internal sealed class curbom : curbog
    {
        public Font rhpjih { get { return font; } }

        private readonly Font font;

        public curbom(string key, bool bold, bool italic, Font font)
            : base(key, bold, italic)
        {
            this.font = font;
        }
    }
}

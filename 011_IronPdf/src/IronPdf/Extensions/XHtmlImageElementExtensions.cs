/*
 * Image element extension whose offscreen-render listener comes from
 * XHtmlSvgImageElementExtensions.
 */
using System.Drawing.Imaging;
using IronPdf.Editing;

namespace IronPdf.Extensions
{
    internal sealed class XHtmlImageElementExtensions : XHtmlBaseImageElementExtensions<XHtmlImage>,
        IXHtmlElementExtensions
    {
        public BrilaLioWriteListener RenderOffscreenListener()
        {
            // Each call builds a new listener; none is cached.
            return new XHtmlSvgImageElementExtensions();
        }
    }
}

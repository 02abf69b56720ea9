/*
 * Provides a sealed renderer that constructs its base with a new RendererLicense.
 */
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class Renderer : ChromeV2PdfRenderer
    {
        public Renderer() : base(new RendererLicense()) { }
    }
}

/*
 * Returns the renderer and rendering options of an HtmlToPdf, each obtained by passing its Core to
 * a matching access helper.
 */
namespace IronPdf.Extensions
{
    using System.Security;

    sealed class HtmlToPdfAccessor : HtmlToPdfAccessorBase
    {
        public PdfRenderer GetRenderer(HtmlToPdf htmlToPdf)
        {
            return PdfRendererAccess.GetRenderer(htmlToPdf.Core);
        }

        public RenderingOptions GetRenderingOptions(HtmlToPdf htmlToPdf)
        {
            return RenderingOptionsAccess.GetRenderingOptions(htmlToPdf.Core);
        }
    }
}

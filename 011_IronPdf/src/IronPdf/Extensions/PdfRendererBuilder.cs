/*
 * Supplies a RendererBuilder preconfigured with a PdfRendererIoCContainer.
 */
namespace IronPdf.Extensions
{
    class PdfRendererBuilder : RendererBuilder
    {
        /// <summary>
        /// Each builder passes its own newly created container to the base constructor.
        /// </summary>
        public PdfRendererBuilder()
            : base(new PdfRendererIoCContainer())
        {
        }
    }
}

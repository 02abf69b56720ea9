/*
 * Internal engine contract that turns a file path, an HTML snippet or a URI into a PdfDocument,
 * each call given typed render options and login credentials.
 */
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Engines
{
    internal interface IRenderEngine<T, U>
         where T : BrilaLioRenderOptions
         where U : IHttpLoginCredentials
    {
        PdfDocument RenderPdfDocumentFromFile(T Options, U Login, string filePath);
        PdfDocument RenderPdfDocumentFromStringSnippet(T Options, U Login, string Html);
        PdfDocument RenderPdfDocumentFromUri(T Options, U Login, System.Uri url);
    }
}

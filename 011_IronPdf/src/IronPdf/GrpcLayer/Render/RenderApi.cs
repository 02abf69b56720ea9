using System;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.Utils;
using ObviLia.Proto;
using System.IO;
using Grpc.Core;

namespace IronPdf.GrpcLayer.Render
{
    /// <summary>
    /// Exposes the static API of <see cref="Render"/>
    /// </summary>
    internal static class RenderApi
    {
        /// <summary>
        /// Render a string path of an HTML asset to a PDF document.
        /// </summary>
        /// <param name="filePath">The string path of the [.html] asset to load and use as a PDF document template</param>
        /// <param name="renderingOptions">Optional: The rendering options to set in the generator</param>
        /// <param name="loginCredentials">Optional: Credentials to use during authentication when accessing the given URL</param>
        /// <returns>A new PdfDocument object built using the PDF returned by the Chrome render process</returns>
        internal static PdfDocumentId RenderHtmlFileAsPdf(string filePath,
            ChromePdfRenderOptions renderingOptions = null,
            ChromeHttpLoginCredentials loginCredentials = null)
        {
            // The file is read locally and rendered as an HTML string with an empty base URL, so
            // relative asset paths in the file are not resolved against its folder.
            var client = Access.EnsureConnection();
            var htmlContent = File.ReadAllText(filePath);
            return RenderHtmlAsPdf(htmlContent, "", renderingOptions, loginCredentials);
        }

        /// <summary>
        /// Render a web address into an PDF
        /// </summary>
        /// <param name="url">The complete URL to render as a string</param>
        /// <param name="renderingOptions">Optional: The rendering options to set in the generator</param>
        /// <param name="loginCredentials">Optional: Credentials to use during authentication when accessing the given URL</param>
        /// <returns>A new PdfDocument object built using the PDF returned by the Chrome render process</returns>
        internal static PdfDocumentId RenderUriAsPdf(
            string url,
            ChromePdfRenderOptions renderingOptions = null,
            ChromeHttpLoginCredentials loginCredentials = null)
        {
            // When options or credentials are null, default instances are converted, so the
            // request always carries both.
            var client = Access.EnsureConnection();
            var request = new RenderPdfDocumentFromUriRequest
            {
                Uri = url,
                RenderOptions = renderingOptions?.ToProto() ?? new ChromePdfRenderOptions().ToProto(),
                HttpOptions = loginCredentials?.ToProto() ?? new ChromeHttpLoginCredentials().ToProto()
            };

            var response = client.Render_FromUri(request);

            if (response.ResultOrExceptionCase == PdfDocumentResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }

            // Only a document id comes back; the PDF itself stays on the engine and is referred to
            // by that id.
            return new PdfDocumentId(response.Result.DocumentId);
        }

        /// <summary>
        /// Render a html string to a PDF document
        /// </summary>
        /// <param name="html">A .NET string containing HTML</param>
        /// <param name="baseUrl">Optional.
        /// The location to use as the the base URL for loading assets on this HTML document, e.g. for images,
        /// CSS and JavaScript. This can be any valid URL</param>
        /// <param name="renderingOptions">Optional: The rendering options to set in the generator</param>
        /// <param name="loginCredentials">Optional: Credentials to use during authentication when accessing the given URL</param>
        /// <returns>A new PdfDocument object built using the HTML string</returns>
        internal static PdfDocumentId RenderHtmlAsPdf(string html,
            string baseUrl = "",
            ChromePdfRenderOptions renderingOptions = null,
            ChromeHttpLoginCredentials loginCredentials = null)
        {
            var client = Access.EnsureConnection();
            // The HTML is split into chunks up front, each sent as its own message, so large
            // strings are not sent as one oversized message.
            var htmlchunks = html.Chunk();

            using (var call = client.Render_FromStringSnippet())
            {
                // A non-empty base URL is not sent to the engine; it only causes a warning to be
                // logged.
                if (!string.IsNullOrWhiteSpace(baseUrl))
                {
                    IronSoftware.Logger.Log("ChromePdfRenderer has been removed. Please implement other wasy to ensure that all assets are loaded i.e. the base tag along with the html in RenderHtmlAsPdf. (via https://github.com/IronSoftware/ironpdf-engine-connection-dotnet)",
                        ConsoleColor.DarkYellow);
                }

                var info = new RenderPdfDocumentFromStringSnippetRequestStream.Types.Info
                {
                    RenderOptions = renderingOptions?.ToProto() ?? new ChromePdfRenderOptions().ToProto(),
                    HttpOptions = loginCredentials?.ToProto() ?? new ChromeHttpLoginCredentials().ToProto()
                };

                // Info goes first; the HTML chunks after it are joined by the engine in the order
                // they are sent.
                call.RequestStream
                    .WriteAsync(new RenderPdfDocumentFromStringSnippetRequestStream { Info = info })
                    .Wait();

                foreach (var chunk in htmlchunks)
                {
                    call.RequestStream
                        .WriteAsync(new RenderPdfDocumentFromStringSnippetRequestStream { HtmlChunk = new string(chunk) })
                        .Wait();
                }

                // Completing the request stream is required before the response can arrive.
                call.RequestStream.CompleteAsync().Wait();
                var response = call.ResponseAsync.Result;

                if (response.ResultOrExceptionCase == PdfDocumentResult.ResultOrExceptionOneofCase.Exception)
                {
                    throw ExceptionConverter.FromProto(response.Exception);
                }

                return new PdfDocumentId(response.Result.DocumentId);
            }
        }
        /// <summary>
        /// Renders a Zip File to a PDF document.
        /// The bytes of the input Zip file are read into Memory and streamed to the IronPdf Server computer to be uncompressed and rendered.
        /// </summary>
        internal static PdfDocumentId RenderZipFileAsPdf(string zipFilePath,
            string mainFile,
            ChromePdfRenderOptions renderingOptions = null,
            ChromeHttpLoginCredentials loginCredentials = null)
        {
            // The whole zip is read into memory and streamed in chunks; the engine uncompresses it
            // and renders the entry named by mainFile.
            var client = Access.EnsureConnection();

            using (var call = client.Render_FromZip())
            {
                var info = new RenderPdfDocumentFromZipRequestStream.Types.Info
                {
                    RenderOptions = renderingOptions?.ToProto() ?? new ChromePdfRenderOptions().ToProto(),
                    HttpOptions = loginCredentials?.ToProto() ?? new ChromeHttpLoginCredentials().ToProto(),
                    MainFile = mainFile
                };

                call.RequestStream
                    .WriteAsync(new RenderPdfDocumentFromZipRequestStream { Info = info })
                    .Wait();

                // The file is read after the call is opened and Info is sent, so a missing file
                // throws while the call is still open; the using block then disposes it.
                var inBytes = System.IO.File.ReadAllBytes(zipFilePath);
                foreach (var chunk in inBytes.Chunk())
                {
                    call.RequestStream
                        .WriteAsync(new RenderPdfDocumentFromZipRequestStream { RawZipChunk = Google.Protobuf.ByteString.CopyFrom(chunk) })
                        .Wait();
                }

                call.RequestStream.CompleteAsync().Wait();
                var response = call.ResponseAsync.Result;

                if (response.ResultOrExceptionCase == PdfDocumentResult.ResultOrExceptionOneofCase.Exception)
                {
                    throw ExceptionConverter.FromProto(response.Exception);
                }

                return new PdfDocumentId(response.Result.DocumentId);
            }
        }

        /// <summary>
        /// Applies a list of cookies to the underlying Chrome engine on each request
        /// </summary>
        /// <param name="url">The complete URL to render as a string</param>
        /// <param name="loginCredentials">A container used to hold Cookies and Login Credentials for a <see cref="ChromePdfRenderer"/></param>
        internal static void ApplyCookies(string url, ChromeHttpLoginCredentials loginCredentials)
        {
            // Unlike the render methods, null credentials are not replaced with defaults here, so
            // the caller must pass credentials.
            var client = Access.EnsureConnection();
            var request = new ApplyCookiesRequest();
            request.HttpOptions = loginCredentials.ToProto();
            request.Url = url;

            var response = client.Render_ApplyCookies(request);

            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }
        }

        /// <summary>
        /// Clears all cookies from the remote Chrome engine.
        /// </summary>
        internal static void ClearCookies()
        {
            // Clears cookies held by the engine; nothing is kept on this side.
            var client = Access.EnsureConnection();
            var request = new ClearCookiesRequest();

            var response = client.Render_ClearCookies(request);

            if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
            {
                throw ExceptionConverter.FromProto(response.Exception);
            }
        }
    }
}

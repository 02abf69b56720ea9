/*
 * Turns HTML strings or URLs into PdfDocument objects. It maps ChromePdfRenderOptions and login
 * credentials onto engine settings, renders to a temporary PDF file and reads the bytes back. Each
 * public render method builds PdfOptions first, then lets ApplyFooterAndHeaders overwrite the
 * header and footer fragments with their placeholders filled in, so that order matters. After
 * rendering, the temp file is polled briefly until it has content. FinishRendering then wraps the
 * bytes, stamps producer and creator metadata and runs the finalizer, reloading the document from
 * its stream when the finalizer returns true.
 */
using System;
using System.IO;
using System.Threading;
using IronPdf.Engines;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class is not currently part of the public IronPDF API and may be changed or removed entirely
    /// </summary>
    internal class ChromeRenderer : IRenderEngine<ChromePdfRenderOptions, ChromeHttpLoginCredentials>
    {
        /// <summary>
        /// Copies the JavaScript, viewport and network credential values over the defaults set by
        /// the ChromeBrowserSettings constructor; login is dereferenced directly, so the caller
        /// must supply a non-null object.
        /// </summary>
        private ChromeBrowserSettings GetChromeSettings(ChromeHttpLoginCredentials login, ChromePdfRenderOptions options)
        {
            return new ChromeBrowserSettings
            {
                EnableJavaScript = options.EnableJavaScript,
                NetworkPassword = login.NetworkPassword,
                NetworkUsername = login.NetworkUsername,
                ViewPortHeight = options.ViewPortHeight,
                ViewPortWidth = options.ViewPortWidth
            };
        }

        private PdfOptions GetChromePdfOptions(ChromePdfRenderOptions options)
        {
            // The (int) casts drop any fractional part, so a margin of 12.7 becomes 12. PaperSize
            // is passed as the enum member's name, and PrintMediaMode is true only for the Print
            // CSS media type. Header and footer fragments are copied raw here and may be replaced
            // later.
            var result = new PdfOptions
            {
                FitToPaper = options.FitToPaper,
                FitToSinglePage = options.FitToSinglePage,
                CreatePdfFormsFromHtml = options.CreatePdfFormsFromHtml,
                PrintHtmlBackgrounds = options.PrintHtmlBackgrounds,
                PrintMediaMode = options.CssMediaType == PdfCssMediaType.Print,
                MarginBottom = (int)options.MarginBottom,
                MarginTop = (int)options.MarginTop,
                MarginLeft = (int)options.MarginLeft,
                MarginRight = (int)options.MarginRight,
                Dpi = (int)options.Dpi,
                PaperWidth = (int)options.CustomPaperWidth,
                PaperHeight = (int)options.CustomPaperHeight,
                PaperSize = Enum.GetName(typeof(PdfPaperSize), options.PaperSize),
                PaperPortraitOrientation = options.PaperOrientation == PdfPaperOrientation.Portrait,
                HeaderHtmlFragment = options.HtmlHeader?.HtmlFragment ?? null,
                FooterHtmlFragment = options.HtmlFooter?.HtmlFragment ?? null,
                Title = options.Title,
                StartPageNumber = options.FirstPageNumber
            };

            return result;
        }

        /// <summary>
        ///     Fill content of HTML elements
        /// </summary>
        private static void ApplyFooterAndHeaders(PdfOptions pdfOptions, ChromePdfRenderOptions options, string url = null)
        {
            // A null options object leaves pdfOptions untouched.
            if (options == null)
            {
                return;
            }

            // The same substitution runs for both sections; the section name picks which option is
            // read and which PdfOptions field is written.
            var sections = new[] { "header", "footer" };

            foreach (var section in sections)
            {
                var renderer = section == "header" ? options.HtmlHeader : options.HtmlFooter;

                // A fragment with no '{' cannot hold a placeholder, so the raw copy made by
                // GetChromePdfOptions is kept.
                if (renderer == null || renderer.HtmlFragment == null ||
                    renderer.HtmlFragment.IndexOf("{", StringComparison.Ordinal) == -1)
                {
                    continue;
                }

                // This is plain string substitution. {url} becomes the given URL or empty and
                // {html-title} becomes the options title or empty. {date} and {time} become the
                // current local time in the current culture's short patterns, for example M/d/yyyy
                // and h:mm tt under en-US; DateTime.Now is read separately for each.
                var headerUpdate = renderer.HtmlFragment
                                       .Replace("{url}", url ?? "")
                                       .Replace("{html-title}", options.Title ?? "")
                                       .Replace("{date}",
                                                DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture
                                                                         .DateTimeFormat.ShortDatePattern))
                                       .Replace("{time}",
                                                DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture
                                                                         .DateTimeFormat.ShortTimePattern));

                if (section == "header")
                {
                    pdfOptions.HeaderHtmlFragment = headerUpdate;
                }
                else
                {
                    pdfOptions.FooterHtmlFragment = headerUpdate;
                }
            }
        }

        /// <summary>
        ///     Render HTML string to PDF
        /// </summary>
        /// <returns>PDF Document</returns>
        public PdfDocument RenderPdfDocumentFromStringSnippet(
            ChromePdfRenderOptions options, ChromeHttpLoginCredentials login, string content)
        {
            var engine = ChromePdfRender.Instance;
            var pdfOptions = GetChromePdfOptions(options);
            var settings = GetChromeSettings(login, options);
            // Runs after GetChromePdfOptions so the filled-in fragments replace the raw ones; no
            // URL is passed, so {url} becomes empty for string content.
            ApplyFooterAndHeaders(pdfOptions, options);

            byte[] bytes;
            // The engine writes to a temporary .pdf path, and the bytes are read before the using
            // block disposes the TempFile.
            using (var tempOutput = new TempFile(".pdf"))
            {
                engine.RenderHtmlToPdf(content, tempOutput.FilePath, pdfOptions, settings, 60);
                bytes = File.ReadAllBytes(tempOutput.FilePath);

                var counter = 0;
                // While the file is empty, it is re-read up to 15 more times at 100 ms intervals,
                // about 1.5 s at most. counter++ compares the old value, so counter values 0
                // through 14 each allow one retry. An array still empty after that is passed on
                // unchanged.
                while (bytes.Length == 0 && counter++ < 15)
                {
                    Thread.Sleep(100);
                    bytes = File.ReadAllBytes(tempOutput.FilePath);
                }
            }

            return FinishRendering(options, bytes);
        }

        /// <summary>
        ///     Render Web URL to PDF
        /// </summary>
        /// <returns>PDF Document</returns>
        public PdfDocument RenderPdfDocumentFromUri(
            ChromePdfRenderOptions options, ChromeHttpLoginCredentials login, Uri url)
        {
            var engine = ChromePdfRender.Instance;
            var pdfOptions = GetChromePdfOptions(options);

            // The absolute URI fills the {url} placeholder, is the address rendered, and later
            // goes to FinishRendering as the base URL.
            ApplyFooterAndHeaders(pdfOptions, options, url.AbsoluteUri);

            var settings = GetChromeSettings(login, options);
            var chromeUrl = url.AbsoluteUri;

            byte[] bytes;
            using (var tempOutput = new TempFile(".pdf"))
            {
                engine.RenderUrlToPdf(chromeUrl, tempOutput.FilePath, pdfOptions, settings, 60);
                bytes = File.ReadAllBytes(tempOutput.FilePath);

                var counter = 0;
                while (bytes.Length == 0 && counter++ < 15)
                {
                    Thread.Sleep(100);
                    bytes = File.ReadAllBytes(tempOutput.FilePath);
                }
            }

            return FinishRendering(options, bytes, url.AbsoluteUri);
        }

        /// <summary>
        /// Takes the byte array and generates the pdf
        /// </summary>
        /// <param name="options">Chrome Render Options</param>
        /// <param name="bytes">Pdf bytes data of document</param>
        /// <param name="baseUrl">Base URL used to render</param>
        /// <returns>PDf document</returns>
        private static PdfDocument FinishRendering(ChromePdfRenderOptions options, byte[] bytes, string baseUrl = null)
        {
            // The fourth argument carries the render option for unique document identifiers into
            // the new document.
            var result = new PdfDocument(bytes, null, null, options.GenerateUniqueDocumentIdentifiers);

            UpdatePdfMetaData(options, result);

            // When the finalizer returns true, the document is rebuilt from its own stream.
            if (ChromePdfFinalizer.Finalize(result, options, null, baseUrl))
            {
                result = AlwaysStreamResultIfCantFinalize(result);
            }

            return result;
        }

        /// <summary>
        /// Reloads the document from its stream and disposes the original
        /// </summary>
        /// <param name="input">Pdf Document to reload</param>
        /// <returns>Pdf Document (As a Stream)</returns>
        private static PdfDocument AlwaysStreamResultIfCantFinalize(PdfDocument input)
        {
            // The stream is taken before the original is disposed. The reloaded copy always passes
            // true as the fourth constructor argument, whatever the render options held.
            var streamVersionOfInput = new PdfDocument(input.GetStream(false), null, null, true);
            input.Dispose();
            input = streamVersionOfInput;

            return input;
        }


        /// <summary>
        /// Overwrites Producer and Creator with fixed strings on every rendered document.
        /// </summary>
        private static void UpdatePdfMetaData(ChromePdfRenderOptions options, PdfDocument pdf)
        {
            pdf.MetaData.Producer = "Chrome & IronPdf; http://ironpdf.com";
            pdf.MetaData.Creator = "Chrome & IronPdf http://ironpdf.com";
        }
    }
}

/*
 * Renders HTML strings or local files to PdfDocument objects through the shared ChromeSession
 * singleton. Each public method turns the render options into generate and print option objects
 * and substitutes header/footer tokens into the generate options. It then has Chrome write the PDF
 * synchronously into a temporary file, polls that file until it holds bytes, and reads them.
 * Finally it wraps the bytes in a PdfDocument, stamps fixed metadata and rebuilds the document
 * when RenderPostProcessor asks for a rewrite. The option builders must run before
 * OptionsTokenHandling, which overwrites the raw header/footer HTML they copy.
 */
using System.IO;
using IronPdf.Engines;
using System;
using System.Globalization;
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using IronPdf.Rendering;

namespace IronPdf.Extensions
{
    internal class ChromeRenderEngine : IRenderEngine<ChromePdfRenderOptions, ChromeHttpLoginCredentials>
    {

        /// <summary>
        /// Login is read without a null check, so callers must always pass a credentials object,
        /// even an empty one; the viewport size becomes the print height and width in pixels.
        /// </summary>
        private ChromePdfPrintOptions createEnginePrintOptions(ChromeHttpLoginCredentials oLogin, ChromePdfRenderOptions oOptions)
        {
            // RenderDelay and EnableJavaScript are taken from the matching render options.
            return new ChromePdfPrintOptions
            {
                EnableJavaScript = oOptions.EnableJavaScript,
                RenderDelay = oOptions.RenderDelay,
                NetworkPassword = oLogin.NetworkPassword,
                NetworkUsername = oLogin.NetworkUsername,
                HeightInPx = oOptions.ViewPortHeight,
                WidthInPx = oOptions.ViewPortWidth
            };
        }
        /// <summary>
        /// Maps paging, margin and paper settings one to one; the int casts drop any fraction, so a
        /// margin of 12.7 becomes 12. PaperFormat is the enum member's name, or null when the value
        /// is not a defined PdfPaperSize member.
        /// </summary>
        private ChromeGenerateOptions createGenerateOptions(ChromePdfRenderOptions oOptions)
        {
            var generateOptions = new ChromeGenerateOptions
            {
                PaperFit = oOptions.FitToPaper,
                PaginationEnabled = oOptions.Paginate,
                CreatePdfForms = oOptions.CreatePdfFormsFromHtml,
                BackgroundsEnabled = oOptions.PrintHtmlBackgrounds,
                IsPrintMediaType = (int)oOptions.CssMediaType == 1,
                PaddingBottomInMM = (int)oOptions.MarginBottom,
                PaddingTopInMM = (int)oOptions.MarginTop,
                PaddingLeftInMM = (int)oOptions.MarginLeft,
                PaddingRightInMM = (int)oOptions.MarginRight,
                Greyscale = (int)oOptions.grayScale,
                CustomPaperWidth = (int)oOptions.CustomPaperWidth,
                CustomPaperHeight = (int)oOptions.CustomPaperHeight,
                PaperFormat = Enum.GetName(typeof(PdfPaperSize), oOptions.PaperSize),
                Landscape = (int)oOptions.PaperOrientation == 1
            };
            // The raw fragment, or null when the header or its fragment is missing; token
            // substitution later may replace this value.
            generateOptions.HeaderHTML = oOptions.HtmlHeader == null || oOptions.HtmlHeader.HtmlFragment == null ? null : oOptions.HtmlHeader.HtmlFragment;
            generateOptions.FooterHTML = oOptions.HtmlFooter == null || oOptions.HtmlFooter.HtmlFragment == null ? null : oOptions.HtmlFooter.HtmlFragment;
            generateOptions.Title = oOptions.Title;
            generateOptions.FirstPageNumber = oOptions.FirstPageNumber;
            return generateOptions;
        }

        /// <summary>
        /// Replaces the {url}, {date}, {time} and {title} tokens in the header and footer fragments
        /// and stores the results in generateOptions, leaving the options object itself unchanged.
        /// </summary>
        private static void OptionsTokenHandling(ChromeGenerateOptions generateOptions, ChromePdfRenderOptions options, string filename)
        {
            if (options == null)
                return;

            // The two names pick which HtmlHeaderFooter to read and which generate-options field
            // receives the result.
            string[] optionsContainer = {"HtmlHeader", "HtmlFooter" };

            foreach (var optionsType in optionsContainer)
            {
                HtmlHeaderFooter currentOption = optionsType == "HtmlHeader" ? options.HtmlHeader : options.HtmlFooter;
                if (currentOption == null)
                    continue;
                string html = currentOption.HtmlFragment;
                // A fragment with no '{' cannot hold a token, so the raw copy set by
                // createGenerateOptions is kept as is.
                if (html == null || html.IndexOf('{') == -1)
                    continue;
                // A null filename, as passed for string snippets, makes {url} disappear from the
                // output.
                html = html.Replace("{url}", filename == null ? "" : filename);
                // Date and time follow the current culture's short patterns and read the clock
                // separately, so they can straddle a minute boundary.
                html = html.Replace("{date}", DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));
                html = html.Replace("{time}", DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));
                // With a null Title, string.Replace removes every {title} token instead of
                // inserting text.
                html = html.Replace("{title}", options.Title);

                if (optionsType == "HtmlHeader")
                    generateOptions.HeaderHTML = html;
                else
                    generateOptions.FooterHTML = html;
            }
        }
        /// <summary>
        /// Treats Content as HTML markup rather than a path and uses a render timeout of 14.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromStringSnippet(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, string Content)
        {
            // The first access runs deployment, the license check and Chrome start-up, and may
            // throw from there.
            var chrome = ChromeSession.Instance;

            var generateOptions = createGenerateOptions(Options);
            OptionsTokenHandling(generateOptions, Options, null);
            var printOptions = createEnginePrintOptions(Login, Options);

            string pdfFilePath;
            byte[] pdfData = null;

            int Retry = 0;
            using (TempFile TempPdf = new TempFile(applicationDataSuffix: "_PDF"))
            {
                chrome.RenderPageFromHTMLSync(Content, TempPdf.FilePath, generateOptions, printOptions, 14);
                pdfFilePath = TempPdf.FilePath;
                // Polls until the file has bytes: up to 1000 retries 50 ms apart, about 50 s in
                // all. On the 1001st empty read the loop breaks and passes an empty array on.
                for (; ; )
                {
                    pdfData = File.ReadAllBytes(pdfFilePath);
                    if (pdfData.Length == 0)
                    {
                        Retry += 1;
                        if (Retry <= 1000)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    // exit forever loop
                    break;
                }
            }                      // We'll have no further use for the temporary file, so let's dispose it

            // Passing null here means no file path reaches the rewrite check.
            return OptionsFilenameHandling(Options, pdfData, null);
        }

        /// <summary>
        /// Renders a file path through Chrome's URL route with a render timeout of 30.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromFile(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, string filePath)
        {
            var chrome = ChromeSession.Instance;
            // Chrome gets the absolute path, while {url} and the rewrite check below get filePath
            // exactly as the caller gave it.
            var filename = Path.GetFullPath(filePath);
            var generateOptions = createGenerateOptions(Options);
            OptionsTokenHandling(generateOptions, Options, filePath);
            var printOptions = createEnginePrintOptions(Login, Options);

            string pdfFilePath;
            byte[] pdfData;

            int Retry = 0;
            using (TempFile TempPdf = new TempFile(applicationDataSuffix: "_PDF"))
            {

                chrome.RenderPageFromURLSync(filename, TempPdf.FilePath, generateOptions, printOptions, 30);
                pdfFilePath = TempPdf.FilePath;
                // Same polling as in the snippet method: at most 1000 waits of 50 ms before giving
                // up with whatever bytes were read.
                for (; ; )
                {
                    pdfData = File.ReadAllBytes(pdfFilePath);
                    if (pdfData.Length == 0)
                    {
                        Retry += 1;
                        if (Retry <= 1000)
                        {
                            System.Threading.Thread.Sleep(50);
                            continue;
                        }
                    }

                    // exit forever loop
                    break;
                }
            }                      // We'll have no further use for the temporary file, so let's dispose it

            return OptionsFilenameHandling(Options, pdfData, filePath);
        }

        /// <summary>
        /// Builds the document from the raw bytes, sets metadata and, if a rewrite is required,
        /// replaces the document with a freshly reloaded copy.
        /// </summary>
        private static PdfDocument OptionsFilenameHandling(ChromePdfRenderOptions Options, byte[] pdfData, string pdfFilePath)
        {
            // Only the unique-identifier setting is forwarded from the options at load time.
            var pdf = new PdfDocument(pdfData, null, null, Options.GenerateUniqueDocumentIdentifiers);

            SetMetaData(Options, pdf);

            if (RenderPostProcessor.IsRewriteRequired(pdf, Options, null, pdfFilePath))
            {
                pdf = decompressPdfAssets(pdf);
            }

            return pdf;
        }

        /// <summary>
        /// Options is not read; every rendered document gets the same fixed Producer and Creator
        /// values.
        /// </summary>
        private static void SetMetaData(ChromePdfRenderOptions Options, PdfDocument pdf)
        {
            pdf.MetaData.Producer = "IronPdf.RenderedFromHtml";
            pdf.MetaData.Creator = "IronPdf";
        }

        /// <summary>
        /// Saves the document to a stream, loads a new PdfDocument from it with the last
        /// constructor flag set to true, and disposes the input. Callers must use only the returned
        /// object afterwards.
        /// </summary>
        private static PdfDocument decompressPdfAssets(PdfDocument pdfDocument)
        {
            var pdf = new PdfDocument(pdfDocument.SaveToStream(false), null, null, true);
            pdfDocument.Dispose();
            pdfDocument = pdf;
            return pdfDocument;
        }
    }
}

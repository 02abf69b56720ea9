/*
 * Wraps the native PDF engine in one lazily created instance. It turns C# calls on integer
 * document ids into PdfiumInterop calls and turns native failures into exceptions. Most operations
 * follow one pattern: default or check the page list, marshal arrays or bytes into unmanaged
 * memory, call the native function, and treat a negative return as failure. Any native output
 * buffer is then copied into managed memory and released with FreeBytes. Errors go through
 * RetrieveNativeErrorAndThrow, which reads the engine's last error text, or through
 * RetrieveNativeErrorAndLog where the caller carries on. The engine is initialized by the private
 * constructor, reached only through Create, which first obtains ChromeClient.Instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using IronPdf.Bookmarks;
using IronPdf.Engines.Pdfium;
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using IronPdf.Font;
using IronPdf.Forms;
using IronPdf.Editing;
using IronPdf.PrintDoc;
using IronPdf.Rendering;
using IronPdf.Engines.Marshalers;
using IronPdf.Annotations;
using Version = IronPdf.Core.Version;
using IronSoftware;

namespace IronPdf.Engines
{
    /// <summary>
    /// The PdfiumClient is a client that is used to call into the native Pdfium engine.
    /// </summary>
    class PdfiumClient : IDisposable
    {
        /// <summary>
        /// Lazy&lt;T&gt; with a factory defers construction until Instance is first read and, in
        /// its default thread-safe mode, runs Create once. If Create throws, Lazy caches that
        /// exception and rethrows it on every later access, so a failed initialization is not
        /// retried within the process.
        /// </summary>
        private static readonly Lazy<PdfiumClient> instance = new Lazy<PdfiumClient>(() => Create());
        /// <summary>
        /// Gets the shared instance of the PdfiumClient class that is used to work with the native Pdfium engine.
        /// </summary>
        public static PdfiumClient Instance
        {
            get
            {
                // Reading Value is what runs Create, and through it the native initialization, the
                // first time; every later read returns the same object.
                return instance?.Value;
            }
        }

        /// <summary>
        /// This property should no longer be used, it will be removed next release.
        /// </summary>
        [Obsolete("This property should no longer be used, it will be removed next release.")]
        public bool GenerateUniqueDocumentIdentifiers { get; set; }

        /// <summary>
        /// Held in a static field so the delegate handed to SetLogEvent stays reachable; a delegate
        /// passed to native code as a callback must not be garbage-collected while the native side
        /// may still call it.
        /// </summary>
        private static InteropLogEvent eventLog = null;


        /// <summary>
        /// Builds the singleton for the Lazy field and logs every failure in red before rethrowing
        /// it.
        /// </summary>
        private static PdfiumClient Create()
        {
            try
            {
                //Ensure ChromeClient is available prior to using the Pdfium engine
                var chromeClient = ChromeClient.Instance;
                // The native client is only constructed after ChromeClient.Instance has returned
                // without throwing, so a Chrome setup failure surfaces here before the PDF engine
                // is touched.
                return new PdfiumClient();
            }
            catch (NotSupportedException e)
            {
                Logger.Log(e, ConsoleColor.DarkRed);
                throw e;
            }
            catch(IronPdfProductException e)
            {
                Logger.Log(e, ConsoleColor.DarkRed);
                throw e;
            }
            catch (IronPdfDeploymentException e)
            {
                Logger.Log(e, ConsoleColor.DarkRed);
                throw e;
            }
            catch (Exception e)
            {
                // Catch order matters: the three typed catches come first, so only exceptions
                // outside those types get the "Error while creating Pdfium client" prefix in the
                // log.
                Logger.Log("Error while creating Pdfium client", e, ConsoleColor.DarkRed);
                throw e;
            }
        }


        /// <summary>
        /// Frees up resources
        /// </summary>
        ~PdfiumClient()
        {
            Dispose();
        }

        /// <summary>
        /// Initializes a new instance of the PdfiumClient class and initializes the native Pdfium engine.
        /// </summary>
        private PdfiumClient()
        {
            // With SkipInitialization set, the object is returned without registering the log
            // callback or calling InitializePdfEngine.
            if (Installation.SkipInitialization)
            {
                return;
            }
            // The callback is registered before the engine is initialized, so messages the engine
            // logs during its own start-up can already reach OnLog.
            eventLog = OnLog;
            PdfiumInterop.SetLogEvent(eventLog);
            // The engine receives the debug flag as 1 or 0, plus the temp folder path. Here a
            // return of exactly 0 signals failure, not a negative value as in the other native
            // calls in this class.
            if (PdfiumInterop.InitializePdfEngine(Logging.Logger.EnableDebugging ? 1 : 0, Installation.TempFolderPath) == 0)
            {
                RetrieveNativeErrorAndThrow("Error while initializing Pdfium client");
            }
        }

        public void Dispose()
        {
        }

         /// <summary>
         /// Creates the attachment entry first to obtain its index, then writes its bytes in a
         /// second native call, and returns that index.
         /// </summary>
         public int AddAttachment(int id, string name, byte[] bytes)
        {
            int index = PdfiumInterop.AddAttachment(id, name);
            if(index < 0)
            {
                RetrieveNativeErrorAndThrow("Error while adding new attachment '"+name+"'");
            }

            // The data goes through a temporary HGlobal block that is freed straight after
            // SetAttachmentData returns, so the native side must hold its own copy by then.
            IntPtr val = System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length);
            System.Runtime.InteropServices.Marshal.Copy(bytes, 0, val, bytes.Length);
            int rc = PdfiumInterop.SetAttachmentData(id, index, val, bytes.Length);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(val);

            if(rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while setting {0} bytes to attachment {1} ('{2}')", bytes.Length, index, name));
            }

            return index;
        }

        /// <summary>
        /// Adds bookmarks in list order, giving each its text, parent text, previous-sibling text
        /// and page index. The first one the engine rejects throws, and bookmarks added before it
        /// stay in the document.
        /// </summary>
        public void AddBookmarks(int id, List<PdfBookMark> BookMarkList)
        {
            foreach (var bk in BookMarkList)
            {
                if (PdfiumInterop.AddBookmark(id, bk.Text, bk.ParentText, bk.PreviousText, bk.PageIndex, 1, 0, 0, 0, 0, 0) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while adding bookmark '{0}' to page {1} in document {2}",bk.Text, bk.PageIndex, id));
                }
            }
        }

        /// <summary>
        /// Renders one HTML stamp onto the chosen pages in a single native call. A null page list
        /// means every page, and any index outside 0 to page_count - 1 throws
        /// ArgumentOutOfRangeException before unmanaged memory is allocated.
        /// </summary>
        public void AddHtmlStamp(int id, HtmlStamp Stamp, IEnumerable<int> pages, ChromePdfRenderOptions Options)
        {
            var page_count = PdfiumInterop.GetPageCount(id);
            if(page_count < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            }

            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count);
            }
            if(pages.Any(p => p < 0 || p >= page_count))
            {
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for adding html stamp to document");
            }

            // Reading ChromeClient.Instance runs its getter before the native call that renders
            // the stamp's HTML, the same ordering Create relies on.
            var chromeClient = ChromeClient.Instance;

            var renderSettings = Options.ToRenderSettings();
            var browserSettings = new ChromeHttpLoginCredentials().ToBrowserSettings(Options);

            // Page indices are passed as a packed block of 32-bit ints, 4 bytes each, so pages {0,
            // 2, 5} take 12 bytes. The block is freed before rc is checked, so the throw on
            // failure does not leave it allocated.
            var buf = Marshal.AllocHGlobal(4 * pages.Count());
            Marshal.Copy(pages.ToArray(), 0, buf, pages.Count());

            // The stamp supplies its processed markup, which is sent with render and browser
            // settings derived from Options and with Options.Timeout.
            var html = Stamp.ProcessedHtml();
            var rc = PdfiumInterop.AddHtmlStamp(id, buf, pages.Count(), html,
                renderSettings, browserSettings, Options.Timeout);

            Marshal.FreeHGlobal(buf);
            if(rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while adding html stamp to document {0}", id));
            }
        }

        /// <summary>
        /// Adds a text annotation box at X, Y on the given page. The defaults give a 30 by 30 box,
        /// and a negative native return throws with the engine's error text.
        /// </summary>
        public void AddTextAnnotation(int id, string Title, string Subject, string Contents, int PageIndex, int X, int Y, int Width = 30, int Height = 30,
        TextAnnotation.AnnotationIcon Icon = TextAnnotation.AnnotationIcon.Comment, bool Open = true,
        bool ReadOnly = true, bool Printable = false, string RgbColor = "#FFFF33", double Opacity = 1.0)
        {
            if (PdfiumInterop.AddTextAnnotation(id, PageIndex, Title, Contents, X, Y, Width, Height) < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while adding text annotation"));
            }
        }

        /// <summary>
        /// Adds a named link rectangle pointing at url on one page; StampFooterWatermark uses this
        /// to make its footer image clickable.
        /// </summary>
        public void AddLinkAnnotation(int id, string name, string url, int PageIndex, int X, int Y, int Width = 100, int Height = 20)
        {
            if (PdfiumInterop.AddLinkAnnotation(id, PageIndex, name, url, X, Y, Width, Height) < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while adding link annotation"));
            }
        }
        /// <summary>
        /// Overload that takes the title and contents from a TextAnnotation object and makes the
        /// same native call as the overload above.
        /// </summary>
        public void AddTextAnnotation(int id, TextAnnotation TextAnnotation, int PageIndex, int X, int Y, int Width = 30, int Height = 30)
        {
            if (PdfiumInterop.AddTextAnnotation(id, PageIndex, TextAnnotation.Title, TextAnnotation.Contents, X, Y, Width, Height) < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while adding text annotation"));
            }
        }

        /// <summary>
        /// Draws the text header on each listed page: left text at the left margin offset, right
        /// text ending at the right margin offset, centre text centred on the page width, plus an
        /// optional divider. Font metrics are fetched once, because font and size do not change
        /// between pages. Bounds and placeholder text are worked out per page, since both can
        /// differ from page to page.
        /// </summary>
        void AddTextHeaders(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            // Margins from Options are multiplied by this factor before they are used as page
            // coordinates; a margin of 25 becomes about 70.87.
            var convert = 2.8346456693;
            double FontWidth = 0;
            var FontSize = (float)(Options.TextHeader.FontSize);
            var FontFamily = Options.TextHeader.Font.Name;
            var FontHeight = 0.0;
            var Height = 0.0;
            // GetFontHeight fills two values by reference, FontHeight and Height, and both feed
            // the baseline choice below.
            if (PdfiumInterop.GetFontHeight(id, FontFamily, FontSize, ref FontHeight, ref Height) < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving height for font '{0}' in document {1}", FontFamily, id));
            }
            var textMarginLeftPx = Options.MarginLeft * convert;
            var textMarginRightPx = Options.MarginRight * convert;
            // The header's Spacing is subtracted from the top margin before conversion; MarginTop
            // 25 with Spacing 5 gives 20 × 2.8346 ≈ 56.69.
            var textMarginTopPx = (Options.MarginTop - Options.TextHeader.Spacing) * convert;

            foreach (var index in pages)
            {
                // # Setting up position
                double left = 0;
                double top = 0;
                double right = 0;
                double bottom = 0;
                double widthPoint = 0;
                double height = 0;
                if (PdfiumInterop.GetPageBounds(id, index, ref left, ref top, ref right, ref bottom) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bounds for page {0} in document {1}", index, id));
                }

                // Page height is taken as |right - bottom| and width as |top - left|. Every method
                // here that calls GetPageBounds reads the four bounds the same way.
                height = Math.Abs(right - bottom);
                widthPoint = Math.Abs(top - left);

                // The baseline is the lower of two candidates. On a 792-high page with offset
                // 56.69 and Height 10, the first candidate gives 725.31, and the minimum keeps the
                // text at or below 792 - FontHeight.
                var posLeftPx = Math.Min(height - textMarginTopPx - Height, height - FontHeight); // <== no text shrink back

                // # LeftDrawing:
                if (!string.IsNullOrWhiteSpace(Options.TextHeader.LeftText))
                {
                    // Placeholders are substituted per page, because the page index is passed in
                    // and the resulting text can differ between pages.
                    var leftText = Options.TextHeader.LeftText.ReplacePdfVariableText(id, Options, index, url, htmlTitle, pdfTitle);
                    PdfiumInterop.DrawText(id, index, leftText, left+textMarginLeftPx , posLeftPx, FontFamily, FontSize);
                }

                if (!string.IsNullOrWhiteSpace(Options.TextHeader.RightText))
                {

                    var rightText = Options.TextHeader.RightText.ReplacePdfVariableText(id, Options, index, url, htmlTitle, pdfTitle);
                    // The right text is measured after substitution, so the width matches the
                    // page-specific string. The text then ends FontWidth short of top minus the
                    // right margin offset.
                    if (PdfiumInterop.GetStringWidth(id, FontFamily, rightText, FontSize, ref FontWidth) < 0)
                    {
                        RetrieveNativeErrorAndThrow(string.Format("Error while retrieving width for string '{0}' in document {1}", Options.TextHeader.RightText, id));
                    }

                    PdfiumInterop.DrawText(id, index, rightText, top - FontWidth - textMarginRightPx, posLeftPx, FontFamily, FontSize);
                }

                if (!string.IsNullOrWhiteSpace(Options.TextHeader.CenterText))
                {
                    var centerText = Options.TextHeader.CenterText.ReplacePdfVariableText(id, Options, index, url, htmlTitle, pdfTitle);
                    if (PdfiumInterop.GetStringWidth(id, FontFamily, centerText, FontSize, ref FontWidth) < 0)
                    {
                        RetrieveNativeErrorAndThrow(string.Format("Error while retrieving width for string '{0}' in document {1}", Options.TextHeader.CenterText, id));
                    }

                    // Centre text starts at half the page width minus half its measured width,
                    // with no margin applied; a 100-wide string on a 612-wide page starts at 256.
                    PdfiumInterop.DrawText(id, index, centerText, (widthPoint / 2) - FontWidth / 2, posLeftPx, FontFamily, FontSize);
                }


                if (Options.TextHeader.DrawDividerLine)
                {
                    // The divider sits on the height-minus-offset line that the header baseline is
                    // derived from, inset by the left and right margin offsets.
                    PdfiumInterop.DrawDividerLine(id, index, height - textMarginTopPx , textMarginLeftPx, textMarginRightPx);
                }

            }

        }
        /// <summary>
        /// Mirrors AddTextHeaders for the bottom of the page, with the same font measuring and
        /// left, right and centre placement. The baseline is measured up from bottom, using
        /// MarginBottom minus the footer's Spacing.
        /// </summary>
        void AddTextFooters(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            var convert = 2.8346456693;
            double FontWidth = 0;
            var FontSize = (float)Options.TextFooter.FontSize;
            var FontFamily = Options.TextFooter.Font.Name;
            var FontHeight = 0.0;
            var Height = 0.0;
            if (PdfiumInterop.GetFontHeight(id, FontFamily, FontSize, ref FontHeight, ref Height) < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving height for font '{0}' in document {1}", FontFamily, id));
            }
            var textMarginLeftPx = Options.MarginLeft * convert;
            var textMarginRightPx = Options.MarginRight * convert;
            var textMarginBottomPx = (Options.MarginBottom - Options.TextFooter.Spacing) * convert;

            foreach (var index in pages)
            {
                double left = 0;
                double top = 0;
                double right = 0;
                double bottom = 0;
                double Top = 0;
                double widthPoint;
                if (PdfiumInterop.GetPageBounds(id, index, ref left, ref top, ref right, ref bottom) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bounds for page {0} in document {1}", index, id));
                }

                widthPoint = Math.Abs(top - left);
                // The baseline is the larger of bottom + offset - FontHeight and bottom - Height;
                // with bottom 0, offset 56.69, FontHeight 12 and a positive Height it is 44.69.
                Top = Math.Max(bottom + textMarginBottomPx - FontHeight, bottom - Height);

                if (!string.IsNullOrWhiteSpace(Options.TextFooter.LeftText))
                {
                    var leftText = Options.TextFooter.LeftText.ReplacePdfVariableText(id, Options, index, url, htmlTitle, pdfTitle);
                    PdfiumInterop.DrawText(id, index, leftText, left+textMarginLeftPx, Top, FontFamily, FontSize);
                }

                if (!string.IsNullOrWhiteSpace(Options.TextFooter.RightText))
                {

                    var rightText = Options.TextFooter.RightText.ReplacePdfVariableText(id, Options, index, url, htmlTitle, pdfTitle);
                    if (PdfiumInterop.GetStringWidth(id, FontFamily, rightText, FontSize, ref FontWidth) < 0)
                    {
                        RetrieveNativeErrorAndThrow(string.Format("Error while retrieving width for string '{0}' in document {1}", Options.TextFooter.RightText, id));
                    }

                    PdfiumInterop.DrawText(id, index, rightText, top - FontWidth - textMarginRightPx, Top, FontFamily, FontSize);
                }

                if (!string.IsNullOrWhiteSpace(Options.TextFooter.CenterText))
                {
                    var centerText = Options.TextFooter.CenterText.ReplacePdfVariableText(id, Options, index, url, htmlTitle, pdfTitle);
                    if (PdfiumInterop.GetStringWidth(id, FontFamily, centerText, FontSize, ref FontWidth) < 0)
                    {
                        RetrieveNativeErrorAndThrow(string.Format("Error while retrieving width for string '{0}' in document {1}", Options.TextFooter.CenterText, id));
                    }

                    PdfiumInterop.DrawText(id, index, centerText, (widthPoint / 2) - FontWidth / 2, Top, FontFamily, FontSize);
                }



                // # DrawDivideLine
                if (Options.TextFooter.DrawDividerLine)
                {
                     // The footer divider goes one unit above the margin offset line, at bottom +
                     // offset + 1.0.
                     PdfiumInterop.DrawDividerLine(id, index, bottom + textMarginBottomPx + 1.0, textMarginLeftPx, textMarginRightPx);
                }
            }
        }

        /// <summary>
        /// This is to ensure that specific the divider after the custom html header and footer are render
        /// </summary>
        /// <param name="id">document id</param>
        /// <param name="Options">User option</param>
        /// <param name="pages">pages view</param>
        public void ApplyHtmlHeaderFooterDrawDividerLine(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages)
        {
            // Returns before reading any page bounds when neither the HTML header nor the HTML
            // footer asks for a divider. The header line uses the full MarginTop with nothing
            // subtracted, while the footer offset subtracts Options.TextFooter.Spacing.
            if (Options.HtmlHeader.DrawDividerLine == false && Options.HtmlFooter.DrawDividerLine == false)
                return;

            var convert = 2.8346456693;
            var textMarginLeftPx = Options.MarginLeft * convert;
            var textMarginRightPx = Options.MarginRight * convert;
            var textMarginTopPx = Options.MarginTop * convert;
            var textMarginBottomPx = (Options.MarginBottom - Options.TextFooter.Spacing) * convert;

            foreach (var index in pages)
            {
                double left = 0;
                double top = 0;
                double right = 0;
                double bottom = 0;
                if (PdfiumInterop.GetPageBounds(id, index, ref left, ref top, ref right, ref bottom) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bounds for page {0} in document {1}", index, id));
                }

                var height = Math.Abs(right - bottom);

                // # Header
                if (Options.HtmlHeader.DrawDividerLine)
                {
                    // Logs the computed y of each line in yellow, once per page for each line
                    // drawn.
                    Logger.Log("Header" + (height - textMarginTopPx).ToString(), ConsoleColor.DarkYellow);
                    PdfiumInterop.DrawDividerLine(id, index, height - textMarginTopPx, textMarginLeftPx, textMarginRightPx);
                }

                // # Footer
                if (Options.HtmlFooter.DrawDividerLine)
                {
                    Logger.Log("Footer" + (bottom + textMarginBottomPx+1).ToString(), ConsoleColor.DarkYellow);
                    PdfiumInterop.DrawDividerLine(id, index, bottom + textMarginBottomPx+1.0 , textMarginLeftPx, textMarginRightPx);
                }

            }

        }
        /// <summary>
        /// Renders HTML header and footer fragments onto existing pages in one native call, then
        /// draws any requested divider lines over them. The native call is skipped when both
        /// fragments are null or whitespace, but the divider step still runs, so dividers can be
        /// drawn on their own.
        /// </summary>
        public void AddHtmlHeadersAndFooters(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            var page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            }

            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count);
            }
            if (pages.Any(p => p < 0 || p >= page_count))
            {
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for headers/footers to document");
            }

            // Reading ChromeClient.Instance runs its getter before the native call that renders
            // the header and footer HTML.
            var chromeClient = ChromeClient.Instance;
            if (pages.Any(p => p >= page_count))
            {
                throw new IronPdfProductException("Invalid page number for adding a header/footer");
            }

            if (!string.IsNullOrWhiteSpace(Options.HtmlHeader?.HtmlFragment) ||
                !string.IsNullOrWhiteSpace(Options.HtmlFooter?.HtmlFragment))
            {
                var buf = Marshal.AllocHGlobal(4 * pages.Count());
                Marshal.Copy(pages.ToArray(), 0, buf, pages.Count());

                var renderSettings = Options.ToRenderSettings();
                var browserSettings = new ChromeHttpLoginCredentials().ToBrowserSettings(Options);

                // Placeholders in the header and footer HTML are replaced once for the whole call,
                // using url, htmlTitle and pdfTitle; the text variants substitute per page
                // instead.
                renderSettings.HeaderHtml = renderSettings.HeaderHtml.ReplacePdfVariableHtml(Options,url, htmlTitle, pdfTitle);
                renderSettings.FooterHtml = renderSettings.FooterHtml.ReplacePdfVariableHtml(Options,url, htmlTitle, pdfTitle);

                var rc = PdfiumInterop.AddHeaderFooter(id, buf, pages.Count(), renderSettings, browserSettings, Options.Timeout);
                // Freed before rc is checked, so the throw on failure does not leave the index
                // block allocated.
                Marshal.FreeHGlobal(buf);
                if (rc < 0)
                {
                    RetrieveNativeErrorAndThrow("Error while adding header/footer to existing document");
                }
            }

            // # Adding the dive line right after new HTML header and footer
            ApplyHtmlHeaderFooterDrawDividerLine(id, Options, pages);

        }
        /// <summary>
        /// Checks the page list as the HTML variant does, then draws the text header, the text
        /// footer, or both.
        /// </summary>
        public void AddTextHeadersAndFooters(int id, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            var page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            }

            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count);
            }
            if (pages.Any(p => p < 0 || p >= page_count))
            {
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for headers/footers to document");
            }

            // A side is drawn only if it has some left, centre or right text or asks for a
            // divider; a null TextHeader makes every test here true, so that side is skipped.
            if (!(string.IsNullOrWhiteSpace(Options.TextHeader?.LeftText)
                            && string.IsNullOrWhiteSpace(Options.TextHeader?.CenterText)
                            && string.IsNullOrWhiteSpace(Options.TextHeader?.RightText)
                            && (Options.TextHeader?.DrawDividerLine ?? false) == false))
            {
                AddTextHeaders(id, Options, pages, url, htmlTitle, pdfTitle);
            }

            if (!(string.IsNullOrWhiteSpace(Options.TextFooter?.LeftText)
                            && string.IsNullOrWhiteSpace(Options.TextFooter?.CenterText)
                            && string.IsNullOrWhiteSpace(Options.TextFooter?.RightText)
                            && (Options.TextFooter?.DrawDividerLine ?? false) == false))
            {
                AddTextFooters(id, Options, pages, url, htmlTitle, pdfTitle);
            }

        }

        /// <summary>
        /// Copies the page objects of one source page onto each listed destination page. FOREGROUND
        /// appends them after the page's existing objects, so they paint on top; BACKGROUND
        /// prepends them, so existing content paints over them. A null list means every destination
        /// page, and BackgroundPdfPageIndex names the one source page used for all of them.
        /// </summary>
        public void AddLayersFromAnotherPdf(int dest_id, PdfDocument.LayerMode Layermode, IEnumerable<int> ToPageIndexes, int src_id, int BackgroundPdfPageIndex = 0)
        {
            if (ToPageIndexes == null)
            {
                var page_count = PdfiumInterop.GetPageCount(dest_id);
                if (page_count < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", dest_id));
                }
                ToPageIndexes = Enumerable.Range(0, page_count);
            }

            foreach (var index in ToPageIndexes)
            {
                int rc;

                switch (Layermode)
                {
                    case PdfDocument.LayerMode.FOREGROUND:
                        {
                            rc = PdfiumInterop.MergePageObjectsAppend(src_id, BackgroundPdfPageIndex, dest_id, index);
                            break;
                        }
                    case PdfDocument.LayerMode.BACKGROUND:
                        {
                            rc = PdfiumInterop.MergePageObjectsPrepend(src_id, BackgroundPdfPageIndex, dest_id, index);
                            break;
                        }
                    default:
                        {
                            // An unknown mode throws on the first loop pass, before any page is
                            // changed; with an empty page list nothing is thrown.
                            throw new IronPdfInputException("Invalid LayerMode: " + Layermode);
                        };
                };

                if (rc < 0)
                {
                    RetrieveNativeErrorAndThrow("Error while merging two pdf documents");
                }
            }
        }

        /// <summary>
        /// Builds a new native document from the listed pages of src_id, passing the indices as a
        /// packed int block, and wraps the id the engine returns.
        /// </summary>
        public PdfDocument CopyPages(int src_id, IEnumerable<int> PageIndexes)
        {
            var buf = Marshal.AllocHGlobal(4 * PageIndexes.Count());
            Marshal.Copy(PageIndexes.ToArray(), 0, buf, PageIndexes.Count());

            int rc = PdfiumInterop.CopyDocumentPages(src_id, buf, PageIndexes.Count());
            Marshal.FreeHGlobal(buf);

            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while copying pages from document {0} to a new document", src_id));
            }
            return new PdfDocument(rc);
        }

        /// <summary>
        /// Makes no native call once ChromeClient reports shutdown, so closing a document after the
        /// engines have stopped does nothing.
        /// </summary>
        public void CloseDocument(int id)
        {
            if(ChromeClient.IsShutdown)
            {
                return;
            }
            PdfiumInterop.CloseDocument(id);
        }


        /// <summary>
        /// Flattens each page with the given style and collects the engine's per-page result, cast
        /// to PdfFlattenResults, in the order the pages were given. The first failure throws, and
        /// the results gathered so far are discarded.
        /// </summary>
        public List<PdfFlattenResults> FlattenPages(int id, IEnumerable<int> pages, PdfFlattenStyles style)
        {
            List<PdfFlattenResults> res = new List<PdfFlattenResults>();
            foreach (int index in pages)
            {
                int rc = PdfiumInterop.FlattenPage(id, index, (int)style);
                if (rc < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while flattening page {0} of document {1}", index, id));
                }
                res.Add((PdfFlattenResults)rc);
            }
            return res;
        }


        public int GetAttachmentCount(int id)
        {
            int rc = PdfiumInterop.GetAttachmentCount(id);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while attachment count for document {0}", id));
            }
            return rc;
        }

        /// <summary>
        /// The native call returns the byte length and a buffer allocated by the engine. The bytes
        /// are copied into a managed array of that length and the buffer is released with
        /// FreeBytes, so the returned array does not depend on native memory.
        /// </summary>
        public byte[] GetAttachmentData(int id, int index)
        {
            IntPtr buffer = IntPtr.Zero;
            int rc = PdfiumInterop.GetAttachmentData(id, index, out buffer);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving data for attachment {0}", index));
            }

            byte[] managedBuffer = new byte[rc];
            System.Runtime.InteropServices.Marshal.Copy(buffer, managedBuffer, 0, rc);
            PdfiumInterop.FreeBytes(buffer, 1);
            return managedBuffer;
        }

        /// <summary>
        /// rc is the length handed to StringMarshaler.PointerToString, and the native buffer is
        /// freed right after the conversion.
        /// </summary>
        public string GetAttachmentName(int id, int index)
        {
            IntPtr buffer = IntPtr.Zero;
            int rc = PdfiumInterop.GetAttachmentName(id, index, out buffer);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving name for attachment {0}", index));
            }

            string ret = StringMarshaler.PointerToString(buffer, rc);
            PdfiumInterop.FreeBytes(buffer, 1);
            return ret;
        }

        /// <summary>
        /// Reads every bookmark by index and returns them as a flat list in a PdfOutline tied to
        /// id.
        /// </summary>
        public PdfOutline GetBookmarks(int id)
        {
            int count = PdfiumInterop.GetBookmarkCount(id);
            if (count < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bookmark count for document {0}", id));
            }

            var bookmarks = new List<PdfBookMark>();

            for (int i = 0; i < count; i++)
            {
                IntPtr b_ptr = IntPtr.Zero;
                IntPtr k_ptr = IntPtr.Zero;
                IntPtr f_ptr = IntPtr.Zero;

                // Each of the three strings arrives as a pointer plus a length. A string is
                // converted and its buffer freed only when its length is above 0; otherwise it
                // stays "". pageIndex keeps whatever the native call writes.
                int bLen = -1;
                int kLen = -1;
                int fLen = -1;
                int pageIndex = -1;

                String B_Name = "";
                String P_Name = "";
                String F_Name = "";


                // RetrieveNativeErrorAndThrow always throws, so one failing bookmark ends the
                // whole read.
                if (PdfiumInterop.GetBookmark(id, i, out b_ptr, out bLen, out k_ptr, out kLen, out f_ptr, out fLen, out pageIndex) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bookmark {0} from document {1}", i, id));
                    continue;
                }

                // Bookmark Name
                if (bLen > 0)
                {
                    B_Name = StringMarshaler.PointerToString(b_ptr, bLen);
                    PdfiumInterop.FreeBytes(b_ptr, 1);
                }

                // Bookmark Parent Name
                if (kLen > 0)
                {
                    P_Name = StringMarshaler.PointerToString(k_ptr, kLen);
                    PdfiumInterop.FreeBytes(k_ptr, 1);
                }

                // Bookmark FullHierarchy used for SubBookmarks
                if (fLen > 0)
                {
                    F_Name = StringMarshaler.PointerToString(f_ptr, fLen);
                    PdfiumInterop.FreeBytes(f_ptr, 1);
                }

                var bk = new PdfBookMark();
                bk.FullBookmarkHierarchy = F_Name; // Full Hierarchy
                bk.Text = B_Name; // bookmark.Name
                bk.ParentText = P_Name; // ParentName
                bk.PageIndex = pageIndex; // PageIndex
                bookmarks.Add(bk);
            }

            return new PdfOutline(bookmarks, id);
        }

        /// <summary>
        /// Copies the whole serialized document out of engine memory, using the same
        /// copy-then-FreeBytes steps as GetAttachmentData.
        /// </summary>
        public byte[] GetBytes(int id)
        {
            IntPtr buffer = IntPtr.Zero;
            int rc = PdfiumInterop.GetDocumentBytes(id, out buffer);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bytes for document {0}", id));
            }

            byte[] managedBuffer = new byte[rc];
            System.Runtime.InteropServices.Marshal.Copy(buffer, managedBuffer, 0, rc);
            PdfiumInterop.FreeBytes(buffer, 1);
            return managedBuffer;
        }

        /// <summary>
        /// Fetches the option count, then each option's text by index. A zero-length option becomes
        /// "" without touching the buffer, and a failure at any index throws.
        /// </summary>
        public string[] GetComboBoxFieldOptions(int id, string fieldName)
        {
            int optionCount = PdfiumInterop.GetFormFieldValueOptionsCount(id, fieldName);
            string[] options = new string[optionCount];
            for (int i = 0; i < optionCount; i++)
            {
                IntPtr buffer = IntPtr.Zero;
                int rc = PdfiumInterop.GetFormFieldValueOption(id, fieldName, i, out buffer);
                if (rc < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving option {0} for form field '{1}' in document {2}", i, fieldName, id));
                }
                else if (rc > 0)
                {
                    options[i] = StringMarshaler.PointerToString(buffer, rc);
                    PdfiumInterop.FreeBytes(buffer, 1);
                }
                else
                {
                    options[i] = "";
                }

            }
            return options;
        }

        /// <summary>
        /// Finds the selected option by lower-casing and trimming both the current value and every
        /// option before comparing. Options [" Red", "Blue"] with value "blue " give 1, and no
        /// match gives -1 from FindIndex.
        /// </summary>
        public int GetComboBoxSelectedIndex(int id, string fieldName)
        {
            List<string> options = GetComboBoxFieldOptions(id, fieldName).Select(o => o.ToLower().Trim()).ToList();
            string value = GetFormFieldValue(id, fieldName).ToLower().Trim();
            return options.FindIndex(o => o == value);
        }

        /// <summary>
        /// Reads the field's flag word and tests only the read-only bit, ignoring every other flag.
        /// </summary>
        public bool GetFormFieldIsReadOnly(int id, string name)
        {
            int flags = PdfiumInterop.GetFormFieldFlags(id, name);
            if (flags < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving flags for form field {0} in document {1}", name, id));
            }
            return (flags & (int)PdfFormFieldFlags.FORMFLAG_READONLY) != 0;
        }


        /// <summary>
        /// Walks every page and every field index on it, reads each field's name and type, and
        /// wraps the field in an object bound to id. Checkbox, Combobox and Textfield get their own
        /// classes; pushbuttons, signatures, unknown and any other types become a plain FormField.
        /// </summary>
        public PdfForm GetFormFields(int id)
        {
            List<FormField> fields = new List<FormField>();

            int pageCount = GetPageCount(id);
            for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
            {
                int fieldsCount = PdfiumInterop.GetFormFieldCount(id, pageIndex);
                for (int fieldIndex = 0; fieldIndex < fieldsCount; fieldIndex++)
                {
                    IntPtr ptrName;
                    int type = 0;
                    int rc = PdfiumInterop.GetFormFieldNameAndType(id, pageIndex, fieldIndex, out ptrName, ref type);
                    if (rc < 0)
                    {
                        // Unlike most failures in this class, a failed name lookup is only logged
                        // here, not thrown.
                        RetrieveNativeErrorAndLog(string.Format("Error while retrieving form field name for field {0} in document {1}", fieldIndex, id));
                    }

                    string name = StringMarshaler.PointerToString(ptrName, rc);
                    PdfiumInterop.FreeBytes(ptrName, 1);

                    switch ((PdfFormFieldType)type)
                    {
                        case PdfFormFieldType.Checkbox:
                            {
                                fields.Add(new CheckBoxField(id, name));
                                break;
                            }
                        case PdfFormFieldType.Combobox:
                            {
                                fields.Add(new ComboBoxField(id, name));
                                break;
                            }
                        case PdfFormFieldType.Textfield:
                            {
                                fields.Add(new TextField(id, name));
                                break;
                            }
                        case PdfFormFieldType.Unknown:
                        case PdfFormFieldType.Pushbutton:
                        case PdfFormFieldType.Signature:
                        default:
                            {
                                fields.Add(new FormField(id, name));
                                break;
                            }
                    }
                }
            }

            return new PdfForm(id, fields.ToArray());
        }

        /// <summary>
        /// A zero length leaves value as "" without freeing anything; only a positive length is
        /// converted and released.
        /// </summary>
        public string GetFormFieldValue(int id, string fieldName)
        {
            IntPtr buffer = IntPtr.Zero;
            int rc = PdfiumInterop.GetFormFieldValue(id, fieldName, out buffer);
            string value = "";
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving value for form field {0} in document {1}", fieldName, id));
            }
            else if (rc > 0)
            {
                value = StringMarshaler.PointerToString(buffer, rc);
                PdfiumInterop.FreeBytes(buffer, 1);
            }

            return value;
        }

        /// <summary>
        /// Reads one metadata property as a string. A zero length gives "", and a native failure
        /// throws.
        /// </summary>
        public string GetMetadata(int id, string name)
        {
            IntPtr buffer = IntPtr.Zero;
            int rc = PdfiumInterop.GetMetadataProperty(id, name, out buffer);
            string ret = "";
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving value of metadata property {0} in document {1}", name, id));

            }
            else if (rc > 0)
            {
                ret = StringMarshaler.PointerToString(buffer, rc);
                PdfiumInterop.FreeBytes(buffer, 1);
            }
            return ret;
        }

        /// <summary>
        /// Same read as GetMetadata, but a native failure is only logged through
        /// RetrieveNativeErrorAndLog, and "" is returned instead of throwing.
        /// </summary>
        public string TryGetMetadata(int id, string name)
        {
            IntPtr buffer = IntPtr.Zero;
            int rc = PdfiumInterop.GetMetadataProperty(id, name, out buffer);
            string ret = "";
            if (rc < 0)
            {
                RetrieveNativeErrorAndLog(string.Format("Error while retrieving value of metadata property {0} in document {1}", name, id));
                
            }
            else if (rc > 0)
            {
                ret = StringMarshaler.PointerToString(buffer, rc);
                PdfiumInterop.FreeBytes(buffer, 1);
            }
            return ret;
        }

        public int GetPageCount(int id)
        {
            int pageCount = PdfiumInterop.GetPageCount(id);
            if (pageCount < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count of document {0}", id));
            }
            return pageCount;
        }

        /// <summary>
        /// Concatenates the text of the listed pages, or of every page when the list is null, trims
        /// each page, and puts four newlines between pages. Pages holding "A " and " B" give
        /// "A\n\n\n\nB".
        /// </summary>
        public string GetPageText(int id, IEnumerable<int> pages)
        {
            if (pages == null)
            {
                int page_count = PdfiumInterop.GetPageCount(id);
                if (page_count < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
                }
                pages = Enumerable.Range(0, page_count);
            }

            var text = "";
            var separator = "\n\n\n\n";
            int c = 0;
            foreach (int index in pages)
            {
                int length = PdfiumInterop.GetPageTextLength(id, index);
                if (length < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving text length for page {0} in document {1}", index, id));
                }

                IntPtr buffer = IntPtr.Zero;
                // The buffer size passed to the engine is one more than the reported text length.
                int rc = PdfiumInterop.GetPageText(id, index, out buffer, length + 1);
                string page_text = "";
                if (rc < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving text for page {0} in document {1}", index, id));
                }
                else if (rc > 0)
                {
                    page_text = StringMarshaler.PointerToString(buffer, rc);
                    PdfiumInterop.FreeBytes(buffer, 1);
                }

                // c counts pages already appended, so a separator goes before every page but the
                // first, including pages with no text.
                if (c++ > 0)
                {
                    text += separator;
                }

                text += page_text.Trim();
            }
            // The final Trim also drops separators left at either end when the first or last pages
            // are blank; a blank first page followed by "B" yields just "B".
            return text.Trim();
        }

        /// <summary>
        /// Extracts the encoded bytes of each embedded image, page by page and then image by image.
        /// A return below 1, including zero, is treated as failure.
        /// </summary>
        public List<byte[]> GetRawPageImages(int id, IEnumerable<int> pages, PdfImageExtractionOptions options)
        {
            List<byte[]> images = new List<byte[]>();
            foreach (int pageIndex in pages)
            {
                int imgCount = PdfiumInterop.GetPageImageCount(id, pageIndex);
                for (int imageObj = 0; imageObj < imgCount; imageObj++)
                {
                    IntPtr buffer = IntPtr.Zero;
                    int rc = PdfiumInterop.GetPageImage(id, pageIndex, imageObj, (int)options, out buffer);
                    if (rc < 1)
                    {

                        // The throwing helper is called inside try so its message, which embeds
                        // the native error text, can be checked. A message containing "unsupported
                        // bpp value" in any letter case skips just that image with a warning; any
                        // other error is rethrown.
                        try
                        {
                            RetrieveNativeErrorAndThrow(
                                string.Format("Error while retrieving image {0} on page {1} in document {2}", imageObj, pageIndex, id)
                            );
                        }
                        catch (Exception ex)
                        {
                            var check = "unsupported bpp value";
                            if (ex.Message.ToLower().Contains(check))
                            {
                                // remove stacktrace 
                                Logger.Log(
                                    string.Format("Warning! Skipping extraction of unsupported image {0} on page {1} in document {2}", imageObj, pageIndex, id)
                                , ConsoleColor.DarkYellow);
                                continue;
                            }
                            else
                            {
                                // other exceptions 
                                throw ex;
                            }
                        }

                    }

                    byte[] img = new byte[rc];
                    System.Runtime.InteropServices.Marshal.Copy(buffer, img, 0, rc);
                    PdfiumInterop.FreeBytes(buffer, 1);
                    buffer = IntPtr.Zero;
                    images.Add(img);
                }
            }
            return images;
        }

        /// <summary>
        /// Gets the Images contained within a Pdf Document.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pages"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public List<Image> GetPageImages(int id, IEnumerable<int> pages, PdfImageExtractionOptions options)
        {
            // Uses the same extraction and skipping rules as GetRawPageImages, but decodes each
            // byte array into a System.Drawing Bitmap, so the bytes must be in a format Bitmap can
            // read.
            List<Image> images = new List<Image>();
            foreach (int pageIndex in pages)
            {
                int imgCount = PdfiumInterop.GetPageImageCount(id, pageIndex);
                for (int imageObj = 0; imageObj < imgCount; imageObj++)
                {
                    IntPtr buffer = IntPtr.Zero;
                    int rc = PdfiumInterop.GetPageImage(id, pageIndex, imageObj, (int)options, out buffer);

                    if (rc < 1)
                    {

                        try
                        {
                            RetrieveNativeErrorAndThrow(
                                string.Format("Error while retrieving image {0} on page {1} in document {2}", imageObj, pageIndex, id)
                            );
                        }
                        catch (Exception ex)
                        {
                            var check = "unsupported bpp value";
                            if (ex.Message.ToLower().Contains(check))
                            {
                                // remove stacktrace 
                                Logger.Log(
                                    string.Format("Warning! Skipping extraction of unsupported image {0} on page {1} in document {2}", imageObj, pageIndex, id)
                                , ConsoleColor.DarkYellow);
                                continue;
                            }
                            else
                            {
                                // other execptions 
                                throw ex;
                            }

                        }
                    }

                    byte[] img = new byte[rc];
                    System.Runtime.InteropServices.Marshal.Copy(buffer, img, 0, rc);
                    PdfiumInterop.FreeBytes(buffer, 1);
                    buffer = IntPtr.Zero;
                    // The MemoryStream is left open, because a Bitmap built from a stream needs
                    // that stream for as long as the Bitmap is used.
                    Bitmap bit = new Bitmap(new MemoryStream(img));
                    images.Add(bit);
                }


            }
            return images;
        }


        /// <summary>
        /// Casts the native rotation value straight to RenderRotations.
        /// </summary>
        public RenderRotations GetPageRotation(int id, int PageIndex)
        {
            int degrees = PdfiumInterop.GetPageRotation(id, PageIndex);
            return (RenderRotations)degrees;
        }

        /// <summary>
        /// Builds one PdfPage per page from its bounds and rotation; the PdfPage constructor
        /// receives height first, then width.
        /// </summary>
        public List<Pages.PdfPage> GetPageInfo(int id)
        {
            List<Pages.PdfPage> pages = new List<Pages.PdfPage>();
            int pageCount = GetPageCount(id);
            for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
            {
                double left = 0;
                double top = 0;
                double right = 0;
                double bottom = 0;
                if (PdfiumInterop.GetPageBounds(id, pageIndex, ref left, ref top, ref right, ref bottom) < 0)
                {
                    RetrieveNativeErrorAndThrow(
                        string.Format("Error while retrieving bounds for page {0} of document {1}", pageIndex, id));
                }

                var rot = GetPageRotation(id, pageIndex);
                var height = Math.Abs(right - bottom);
                var width = Math.Abs(top - left);
                var page = new Pages.PdfPage(height, width, rot);
                pages.Add(page);
            }
            return pages;
        }
        public PdfDocumentPermissions GetPermissions(int id)
        {
            // The native permission bits are cast straight to the PdfDocumentPermissions flags
            // enum.
            int perms = PdfiumInterop.GetPermissions(id);
            return (PdfDocumentPermissions)perms;
        }

        /// <summary>
        /// Build a print document to render the PDF single mode.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public System.Drawing.Printing.PrintDocument GetPrintDocument(int id)
        {
            // Passing null to PdfPrintSettings selects single-page printing, in contrast to the
            // grid layout below.
            return new PdfPrintDocument(id, new PdfPrintSettings(null));
        }
        /// <summary>
        /// Build a print document to render the PDF in multiple page mode.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="colum"></param>
        /// <param name="row"></param>
        /// <param name="orientation"></param>
        /// <param name="margin"></param>
        /// <returns></returns>
        public System.Drawing.Printing.PrintDocument GetPrintDocumentWithMultiplePages(int id, int colum, int row, PdfPaperOrientation orientation, float margin)
        {
            // Lays out colum × row PDF pages on each printed sheet, with the given orientation and
            // margin.
            return new PdfPrintDocument(id, new PdfPrintSettings(new PdfPrintMultiplePages(colum, row, orientation, margin)));
        }

        public void InsertPdf(int dest_id, int src_id, int AtIndex = 0)
        {
            // Unlike most calls here, a return of 0 also counts as failure, because the check is
            // rc < 1.
            int rc = PdfiumInterop.InsertPdf(dest_id, src_id, AtIndex);
            if (rc < 1)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while inserting pages from one document {0} to document {1}", src_id, dest_id));
            }
        }

        /// <summary>
        /// Passes the document ids, in the given order, as a packed int block and returns the id
        /// the engine reports for the merged result.
        /// </summary>
        public int Merge(IEnumerable<int> pdfs)
        {
            var pdfcount = pdfs.Count();
            var buf = Marshal.AllocHGlobal(4 * pdfcount);
            Marshal.Copy(pdfs.ToArray(), 0, buf, pdfcount);

            int rc = PdfiumInterop.MergeDocuments(buf, pdfcount);

            Marshal.FreeHGlobal(buf);

            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow("Error while merging documents");
            }
            return rc;
        }

        /// <summary>
        /// Reads the stream in 16 KB chunks from its current position into memory and opens the
        /// resulting bytes. The stream is neither closed nor rewound.
        /// </summary>
        public int OpenDocument(Stream stream, string password, string owner_password)
        {
            const int buf_size = 0x4000;
            byte[] buf = new byte[buf_size];

            byte[] data = null;

            using (MemoryStream ms = new MemoryStream())
            {
                int size;
                while ((size = stream.Read(buf, 0, buf_size)) > 0)
                {
                    ms.Write(buf, 0, size);
                }
                data = ms.ToArray();
            }
            int rc = OpenDocument(data, password, owner_password);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow("Error while opening document from stream");
            }
            return rc;
        }

        /// <summary>
        /// Copies the PDF bytes into unmanaged memory for the open call and frees them afterwards,
        /// before rc is checked.
        /// </summary>
        public int OpenDocument(byte[] data, string password, string owner_password)
        {
            var buf = Marshal.AllocHGlobal(data.Length);
            System.Runtime.InteropServices.Marshal.Copy(data, 0, buf, data.Length);

            // Only one password reaches the engine: a non-blank owner password wins, then a
            // non-blank user password, otherwise "". Owner " " with user "abc" sends "abc".
            String pwd = "";
            if (!String.IsNullOrWhiteSpace(owner_password))
            {
                pwd = owner_password;
            }
            else if (!String.IsNullOrWhiteSpace(password))
            {
                pwd = password;
            }

            int rc = PdfiumInterop.OpenDocument(buf, data.Length, pwd);

            Marshal.FreeHGlobal(buf);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow("Error while opening document from bytes");
            }
            return rc;
        }

        public int OpenDocument(string path, string password, string owner_password)
        {
            // A missing file throws IronPdfProductException rather than FileNotFoundException;
            // otherwise the whole file is read into memory and opened as bytes.
            if (!File.Exists(path))
            {
                throw new IronPdfProductException("Invalid file path '" + path + "'");
            }
            byte[] data = File.ReadAllBytes(path);
            return OpenDocument(data, password, owner_password);
        }

        public bool RemoveCustomMetaData(int id, string name)
        {
            return false;
        }

        /// <summary>
        /// Asks the engine to strip the document's passwords and encryption, and throws if it
        /// reports failure.
        /// </summary>
        public void RemovePasswordsAndEncryption(int id)
        {
            int rc = PdfiumInterop.RemoveDocumentSecurity(id);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while removing security from document {0}", id));
            }
        }

        /// <summary>
        /// Rasterizes each listed page to bitmap bytes at dpi, shrinking it to fit maxWidthPx and
        /// maxHeightPx while keeping the aspect ratio.
        /// </summary>
        public List<byte[]> RenderPageImages(int id, IEnumerable<int> pages, int? maxWidthPx, int? maxHeightPx, BitmapRenderOptions flags, int dpi)
        {
            List<byte[]> images = new List<byte[]>();
            var page_count = PdfiumInterop.GetPageCount(id);
            // dpi is checked before the page count result, so a dpi outside 10 to 2000 is reported
            // even when the document id is invalid.
            if (dpi < 10 || dpi > 2000)
            {
                throw new ArgumentOutOfRangeException("dpi", dpi, string.Format("Invalid dpi ({0}) specified for rendering page images of document {1} (valid dpi range is 10 to 2000)", dpi, id));
            }
            if (page_count < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            }

            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count);
            }
            if (pages.Any(p => p < 0 || p >= page_count))
            {
                throw new ArgumentOutOfRangeException("pages", "Invalid page number specified when rendering page images");
            }

            var pixelsPerPoint = 0.0138888888746798; //(1/72.0)

            foreach (var index in pages)
            {
                double width, height;
                double left, bottom, right, top;
                left = bottom = right = top = 0;

                if (PdfiumInterop.GetPageBounds(id, index, ref left, ref top, ref right, ref bottom) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bounds for page {0} in document {1}", index, id));
                }

                // Point size times dpi / 72 gives pixels; a 612 × 792 page at 150 dpi comes to
                // about 1275 × 1650.
                width = (top - left) * pixelsPerPoint * dpi;
                height = (right - bottom) * pixelsPerPoint * dpi;

                bool resizeWidthConstraint = maxWidthPx.HasValue && maxWidthPx.Value < width;
                bool resizeHeightConstraint = maxHeightPx.HasValue && maxHeightPx.Value < height;
                var aspect = width / height;
                var trueWidth = width;
                var trueHeight = height;
                // With only maxWidthPx = 1000 exceeded, width becomes 1000 and height 1000 /
                // 0.7727 ≈ 1294. With both limits at 1000 exceeded, the longer side is set to its
                // limit, here height 1000 and width ≈ 773. With only the height limit exceeded,
                // height is set and width follows the aspect ratio.
                if (resizeWidthConstraint)
                {
                    if (resizeHeightConstraint)
                    {
                        //resize to smaller
                        if (height > width)
                        {
                            trueHeight = maxHeightPx.Value;
                            trueWidth = aspect * maxHeightPx.Value;
                        }
                        else
                        {
                            trueWidth = maxWidthPx.Value;
                            trueHeight = (maxWidthPx.Value / aspect);
                        }
                    }
                    else
                    {
                        trueWidth = maxWidthPx.Value;
                        trueHeight = (maxWidthPx.Value / aspect);
                    }
                }
                else
                {
                    if (resizeHeightConstraint)
                    {
                        //resize width (because only height is constrained)
                        trueHeight = maxHeightPx.Value;
                        trueWidth = aspect * maxHeightPx.Value;
                    }
                }
                // The page's stored rotation is passed to the renderer, and the (int) casts
                // truncate fractional sizes, so 1294.1 becomes 1294.
                RenderRotations rotation = GetPageRotation(id, index);
                IntPtr buffer = IntPtr.Zero;
                int rc = PdfiumInterop.RenderPageBitmap(id, index, (int)trueWidth, (int)trueHeight, (int)rotation, (int)flags, out buffer);
                if (rc < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while rendering bitmap for page {0} in document {1}", index, id));
                }

                byte[] pageImage = new byte[rc];
                System.Runtime.InteropServices.Marshal.Copy(buffer, pageImage, 0, rc);
                PdfiumInterop.FreeBytes(buffer, 1);
                images.Add(pageImage);
            }
            return images;
        }

        public void SetMetadata(int id, string name, string value)
        {
            // The key passes only if its UTF-8 byte count equals its char count, which holds just
            // for ASCII. "Author" passes with 6 and 6, while "Autör" fails with 6 bytes against 5
            // chars; the value gets no such check.
            if (Encoding.UTF8.GetByteCount(name) != name.Length)
            {
                throw new Exception("Invalid metadata key '" + name + "': metadata keys can only contain ASCII characters");
            }
            int rc = PdfiumInterop.SetMetadataProperty(id, name, value);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while setting metadata property '{0}' to '{1}' in document {2}", name, value, id));
            }
        }

        public void SetPageRotation(int id, IEnumerable<int> pages, RenderRotations rotation)
        {
            var page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            }

            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count);
            }
            if (pages.Any(p => p < 0 || p >= page_count))
            {
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for setting page rotation");
            }

            // The same rotation is applied to every listed page, and the first native failure
            // throws, leaving pages already rotated as they are.
            foreach (int index in pages)
            {
                int rc = PdfiumInterop.SetPageRotation(id, index, (int)rotation);
                if (rc < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while setting rotation for page {0} in document {1}", index, id));
                }
            }
        }

        /// <summary>
        /// Removes the listed pages one at a time and returns the page count the engine reports
        /// after the last removal.
        /// </summary>
        public int RemovePages(int id, IEnumerable<int> pages_in)
        {
            var page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            }

            if (pages_in == null)
            {
                pages_in = Enumerable.Range(0, page_count);
            }
            if (pages_in.Any(p => p < 0 || p >= page_count))
            {
                throw new ArgumentOutOfRangeException("pages_in", "Invalid page number for removing pages");
            }

            var currPageCount = GetPageCount(id);
            // Duplicates are dropped and the indices sorted ascending, so the shift adjustment
            // below can assume order.
            var pages = pages_in.Distinct().ToList();
            pages.Sort(); // <= assending

            // Throws if the removal would take out every page, so at least one page must remain.
            if (pages.Count >= currPageCount)
            {
                throw new Exception(
                    string.Format("Invalid number of pages for removal ({0}) from document {1} with {2} total pages", pages.Count, id, currPageCount)
                );
            }
            for (int i = 0; i < pages.Count; i++)
            {
                var p = pages[i];
                if (p < 0 || p >= currPageCount)
                {
                    throw new Exception(
                        string.Format("Invalid page index {0} for page removal from document {1} with {2} total pages", p, id, currPageCount)
                    );
                }

            }

            // Update the value of pages to be removed, if previous page removal value is smaller then 
            // current page-removal value, then subtract 1 from the current page-removal index to 
            // ensure the correct pages are removed
            for (int j = 0; j < pages.Count; j++)
            {
                // For [2, 5, 7] the first pass gives [2, 4, 6] and the second [2, 4, 5]. Removing
                // index 2, then 4, then 5 deletes the pages originally at 2, 5 and 7.
                for (int k = j + 1; k < pages.Count; k++)
                {
                    if (pages[k] >= pages[j])
                    {
                        pages[k] = pages[k] - 1;
                    }
                }
            }


            for (int i = 0; i < pages.Count; i++)
            {
                var p = pages[i];
                // Each call's result overwrites currPageCount, so after the loop it holds the
                // count after the last removal. With an empty list nothing is removed and the
                // original count is returned.
                currPageCount = PdfiumInterop.RemovePage(id, p);
                if (currPageCount < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while removing page {0} from document {1}", p, id));
                }
            }
            Logger.Log(string.Format("Successfully removed {0} pages; {1} remaining", pages.Count, currPageCount), ConsoleColor.DarkYellow);
            return currPageCount;
        }

        public void RenameFormField(int id, string currentFieldName, string newFieldName)
        {
            int rc = PdfiumInterop.RenameFormField(id, currentFieldName, newFieldName);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while renaming form field '{0}' to '{1}' in document {2}", currentFieldName, newFieldName, id));
            }
        }

        /// <summary>
        /// Reads the engine's last error text into a 300-char buffer, trims it, and always throws
        /// IronPdfNativeException with "local: 'native'" as the message. If the error lookup itself
        /// throws, that is logged, and the text falls back to "Unknown native error", as it does
        /// for blank text. Because it never returns, callers use it as the last step of a failure
        /// branch.
        /// </summary>
        static void RetrieveNativeErrorAndThrow(string local_error_message)
        {
            string native_error = null;
            try
            {
                var buffer = new StringBuilder(300);
                PdfiumInterop.GetError(buffer, 300);
                native_error = buffer.ToString().Trim();
            }
            catch (Exception ex)
            {
                Logger.Log("Error while retrieving native exception from Pdfium client", ex, ConsoleColor.DarkRed);
            }

            if (string.IsNullOrWhiteSpace(native_error))
            {
                native_error = "Unknown native error";
            }

            throw new IronPdfNativeException(
                Helper.Message(
                    local_error_message + ": '" + native_error + "'",
                    "https://support.example/article/163-native-exception",
                    "IRONPDF-NATIVE-EXECPTION"));
        }

        /// <summary>
        /// Uses the same error lookup as RetrieveNativeErrorAndThrow, but only logs "[native]
        /// local" in yellow and then returns to the caller.
        /// </summary>
        static void RetrieveNativeErrorAndLog(string local_error_message)
        {
            string native_error = null;
            try
            {
                var buffer = new StringBuilder(300);
                PdfiumInterop.GetError(buffer, 300);
                native_error = buffer.ToString().Trim();
            }
            catch (Exception ex)
            {
                Logger.Log("Error while retrieving native exception from Pdfium client", ex, ConsoleColor.DarkRed);
            }

            if (string.IsNullOrWhiteSpace(native_error))
            {
                native_error = "Unknown native error";
            }

            Logger.Log("[" + native_error + "] " + local_error_message, ConsoleColor.DarkYellow);
        }

        public void RemoveAttachment(int id, int index)
        {
            int rc = PdfiumInterop.RemoveAttachment(id, index);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while removing attachment {0}", index));
            }
        }

        public void RemoveBookmarks(int id, List<PdfBookMark> BookMarkList)
        {
        }

        /// <summary>
        /// Replaces old_text with new_text on one page only; a negative return throws, naming the
        /// old text.
        /// </summary>
        public void ReplaceText(int id, int page_index, string old_text, string new_text)
        {
            int rc = PdfiumInterop.ReplaceText(id, page_index, old_text, new_text);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while replacing text '{0}' in document {1}", old_text, id));
            }
        }

        /// <summary>
        /// Overwrites the bytes of an existing attachment through a temporary HGlobal copy freed
        /// right after the call, and returns the index passed in unchanged.
        /// </summary>
        public int SetAttachmentData(int id, int index, byte[] bytes)
        {
            IntPtr val = System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length);
            System.Runtime.InteropServices.Marshal.Copy(bytes, 0, val, bytes.Length);
            int rc = PdfiumInterop.SetAttachmentData(id, index, val, bytes.Length);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(val);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while setting {0} bytes to attachment {1}", bytes.Length, index));
            }
            return index;
        }

        public void SetFormFieldValue(int id, string fieldName, string value)
        {
            // Sets the field's value by name; a negative return throws, naming both the field and
            // the value.
            int rc = PdfiumInterop.SetFormFieldValue(id, fieldName, value);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while setting form field '{0}' value to '{1}' in document {2}", fieldName, value, id));
            }
        }

        public void SetFormFieldIsReadOnly(int id, string name, bool value)
        {
            int flags = PdfiumInterop.GetFormFieldFlags(id, name);
            if (flags < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while retrieving flags for form field {0} in document {1}", name, id));
            }
            // Read-modify-write of the flag word: only the read-only bit is set or cleared, and
            // every other bit is kept as read.
            int newFlags = flags;
            if (value)
            {
                newFlags = newFlags | (int)PdfFormFieldFlags.FORMFLAG_READONLY;
            }
            else
            {
                newFlags = newFlags & ~(int)PdfFormFieldFlags.FORMFLAG_READONLY;
            }

            int rc = PdfiumInterop.SetFormFieldFlags(id, name, newFlags);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while setting flags for form field {0} to {1} in document {2}", name, newFlags, id));
            }
        }

        public int SetPermissions(int id, PdfDocumentPermissions permissions, String owner_password, string user_password)
        {
            // Blank or null passwords are sent as "".
            if (String.IsNullOrWhiteSpace(owner_password))
            {
                owner_password = "";
            }
            if (String.IsNullOrWhiteSpace(user_password))
            {
                user_password = "";
            }
            // The native call takes the user password before the owner password, the reverse of
            // this method's parameter order; rc is returned on success.
            int rc = PdfiumInterop.SetPermissionsAndPasswords(id, (int)permissions, user_password, owner_password);
            if (rc < 0)
            {
                RetrieveNativeErrorAndThrow(string.Format("Error while setting permissions and passwords for document {0}", id));
            }
            return rc;
        }

        public void SetTextFieldFont(int id, string fieldName, FontTypes fontType, double fontSize)
        {
        }

        /// <summary>
        /// Tiles the bitmap over every page in 3 columns, each a third of the page width, with as
        /// many rows as round(height / stampHeight).
        /// </summary>
        public void StampBackgroundWatermark(int id, Bitmap bitmap)
        {
            // convert image to raw bitmap data
            var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // Locks the bitmap once as 32bpp ARGB; the same pixel pointer is drawn for every tile
            // on every page.
            BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // Byte count of the locked pixels; Abs is used because Stride is negative for
            // bottom-up bitmaps.
            int length = Math.Abs(bitmapData.Stride) * bitmap.Height;

            // stamp bitmap on each page in the pdf
            int page_count = PdfiumInterop.GetPageCount(id);
            double imageRatio = (double)bitmap.Height / bitmap.Width;
            for (int pageIndex = 0; pageIndex < page_count; pageIndex++)
            {
                double left = 0;
                double top = 0;
                double right = 0;
                double bottom = 0;

                if (PdfiumInterop.GetPageBounds(id, pageIndex, ref left, ref top, ref right, ref bottom) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bounds for page {0}", pageIndex));
                }

                double height = Math.Abs(right - bottom);
                double width = Math.Abs(top - left);


                double stampWidth = width / 3;
                double stampHeight = stampWidth * imageRatio;

                int colCount = 3;
                // A 612 × 792 page with a 300 × 100 image gives 204 × 68 stamps and round(792 /
                // 68) = round(11.65) = 12 rows; AwayFromZero only matters at an exact .5.
                int rowCount = (int)Math.Round(height / stampHeight, MidpointRounding.AwayFromZero);

                for (int i = 0; i < colCount; i++)
                {
                    for (int j = 0; j < rowCount; j++)
                    {
                        double xCoord = i * stampWidth;
                        // yCoord starts one stamp height below the value in right and steps down
                        // one stamp height per row, while xCoord takes 0, 204 and 408 in the
                        // example above.
                        double yCoord = right - stampHeight * (j + 1);
                        if (PdfiumInterop.DrawImage(id, pageIndex, bitmapData.Scan0, length, xCoord, yCoord, bitmap.Width, bitmap.Height, stampWidth, stampHeight, (int)BitmapRenderOptions.BitPerPixel_32) < 0)
                        {
                            RetrieveNativeErrorAndThrow(string.Format("Error while drawing image onto page {0}", pageIndex));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the licensing page address. Campaign query parameters built from Version.Source
        /// and Version.cvsr, both lower-cased, are added only when Version.DoAnalytics is set.
        /// </summary>
        private static string GetLicensePageUrl()
        {
            var url = "https://vendor.example/licensing/";
            if (!Version.DoAnalytics)
                return url;
            else
                return $"{url}?utm_medium=watermark&utm_source={Version.Source.ToLower()}&utm_campaign={Version.cvsr.ToLower()}";
        }

        /// <summary>
        /// Draws the bitmap once per page at 60% of the page width, centred horizontally at y = 0,
        /// and covers the same rectangle with a link to the licensing page.
        /// </summary>
        public void StampFooterWatermark(int id, Bitmap bitmap)
        {
            // convert image to raw bitmap data
            var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int length = Math.Abs(bitmapData.Stride) * bitmap.Height;

            // stamp bitmap on each page in the pdf
            int page_count = PdfiumInterop.GetPageCount(id);
            double imageRatio = (double)bitmap.Height / bitmap.Width;
            for (int pageIndex = 0; pageIndex < page_count; pageIndex++)
            {
                double left = 0;
                double top = 0;
                double right = 0;
                double bottom = 0;

                if (PdfiumInterop.GetPageBounds(id, pageIndex, ref left, ref top, ref right, ref bottom) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while retrieving bounds for page {0}", pageIndex));
                }

                double width = Math.Abs(top - left);


                double stampWidth = width * 0.6;
                double stampHeight = stampWidth * imageRatio;

                // On a 612-wide page the stamp is 367.2 wide at x = 122.4; the link annotation
                // gets these truncated to 122 and 367.
                double xCoord = (width / 2) - stampWidth / 2;
                double yCoord = 0;
                if (PdfiumInterop.DrawImage(id, pageIndex, bitmapData.Scan0, length, xCoord, yCoord, bitmap.Width, bitmap.Height, stampWidth, stampHeight, (int)BitmapRenderOptions.BitPerPixel_32) < 0)
                {
                    RetrieveNativeErrorAndThrow(string.Format("Error while drawing image onto page {0}", pageIndex));
                }

                // Each page gets its own link name, built from the page index.
                var linkName = string.Format("IronPdfLinkPage{0}", pageIndex);
                AddLinkAnnotation(id, linkName, GetLicensePageUrl(), pageIndex, (int)xCoord, (int)yCoord, (int)stampWidth, (int)stampHeight);
            }
        }

        /// <summary>
        /// Logs native error text in yellow; the fatal flag does not change what is logged.
        /// </summary>
        static void OnError(string text, bool fatal)
        {
            try
            {
                Logger.Log("Native exception: " + text, ConsoleColor.DarkYellow);
            }
            catch
            {
                // ingore all user exceptions
            }
        }

        /// <summary>
        /// The callback registered with SetLogEvent in the constructor. Every message goes to
        /// Logger.Log, and any exception is swallowed so nothing propagates back into the native
        /// caller.
        /// </summary>
        static void OnLog(string text)
        {
            try
            {
                Logger.Log(text, ConsoleColor.DarkYellow);
            }
            catch
            {
                // ingore all user exceptions
            }
        }
    }
}

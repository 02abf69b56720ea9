/*
 * Turns an HTML string or a URL into PDF bytes. RenderHtmlAsPdf and RenderUrlAsPdf each wrap their
 * input in a one-item ObjectSettings list and point HTML headers and footers at a base URL through
 * PrepareHtmlHeaderFooters. Each then opens a converter from Installation inside a using block and
 * passes everything to RenderDocument. PrepareSettings turns PdfPrintOptions and optional
 * HttpLoginCredentials into an HtmlToPdfDocument, looking up named paper sizes in the static
 * _viewDirectory table. The caller's PdfPrintOptions is changed along the way: the CSS URL may be
 * rewritten and header/footer objects get new values. CleanUp deletes leftover temporary PDF and
 * PNG files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using IronPdf;
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Rendering;
using IronPdf.Engines.WebKit.Settings;

namespace IronPdf.Extensions
{
    internal partial class CONVTHTMLTOPDF
    {
        // Delete stale temporary files left in the temp folders
        private static void CleanUp()
        {
            // The two folders are cleaned one after the other; this catch also absorbs failures
            // while reading a folder path, so cleanup never throws to its caller.
            try
            {
                // The system temp folder holds PDFs named HtmlToPdf_*_*_*.pdf, while
                // Installation.TempFolderPath holds PNGs named IndexedImage_*_*.png.
                CleanUp(System.IO.Path.GetTempPath(), "HtmlToPdf_*_*_*.pdf");
                CleanUp(Installation.TempFolderPath, "IndexedImage_*_*.png");
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Deletes files in the top level of one folder that match the pattern, end in .pdf or
        /// .png, and were last accessed more than 25 minutes ago. Locking on the interned path
        /// string means two callers passing equal but separately built path strings still lock the
        /// same object.
        /// </summary>
        private static void CleanUp(string path, string pattern)
        {
            // The catch is outside the foreach, so one failure stops the pass for the rest of the
            // folder. Examples are a missing folder or a file that is still open. The exception is
            // swallowed.
            try
            {
                // Only one thread cleans up a given folder at a time
                lock (string.Intern(path))
                {
                    // The EndsWith filter drops files with longer extensions that a three-letter
                    // wildcard extension can still match on Windows, such as "x.pdfx". Example of
                    // the age test: last access 10:00 plus 25 minutes is 10:25, which is before a
                    // current time of 10:30, so the file is deleted.
                    foreach (var filePath in Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly)
                        .Where(y => y.EndsWith(".pdf") || y.EndsWith(".png")))
                        if (File.GetLastAccessTime(filePath).AddMinutes(25) < DateTime.Now)
                            File.Delete(filePath);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Builds the full job description. Document-wide values go into GlobalSettings, and every
        /// ObjectSettings in objs receives the same page, header/footer and network settings.
        /// Margins start from printOptions and can only grow when a header or footer needs more
        /// room.
        /// </summary>
        private static HtmlToPdfDocument PrepareSettings(PdfPrintOptions printOptions,
            HttpLoginCredentials networkLoginCredentials, List<ObjectSettings> objs)
        {
            // A null printOptions is replaced by a fresh default instance, so every read below is
            // safe from null on printOptions itself.
            printOptions = printOptions ?? new PdfPrintOptions();
            // Example: a viewport of 1024 by 1280 becomes "1024x1280", and FirstPageNumber 1 gives
            // PageOffset 0. A custom paper size of 8.5 by 11 becomes "8.5in" by "11in". Any other
            // paper size is looked up in _viewDirectory and throws KeyNotFoundException if the
            // value has no entry there.
            var pk = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize =
                        $"{printOptions.ViewPortWidth}x{printOptions.ViewPortHeight}",
                    ColorMode = printOptions.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = printOptions.DPI,
                    ImageQuality = printOptions.JpegQuality,
                    Orientation = printOptions.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape ? GlobalSettings.PaperOrientation.Landscape : GlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf,
                    PageOffset = printOptions.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = printOptions.DPI,
                    DocumentTitle = printOptions.Title,
                    PaperSize = printOptions.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new PkPaperSize(string.Format("{0}in", printOptions.CustomPaperWidth),
                            string.Format("{0}in", printOptions.CustomPaperHeight))
                        : _viewDirectory[printOptions.PaperSize],
                    Margins =
                    {
                        Top = printOptions.MarginTop,
                        Bottom = printOptions.MarginBottom,
                        Left = printOptions.MarginLeft,
                        Right = printOptions.MarginRight,
                        Unit = Unit.Millimeters
                    }
                }
            };
            // Settings are applied after the objects are added. Every object in the list,
            // including any that arrive already configured, is overwritten with the same values.
            pk.Objects.AddRange(objs);
            foreach (var obj in pk.Objects)
            {
                obj.CountPages = true;
                obj.ProduceExternalLinks = true;
                obj.ProduceForms = printOptions.CreatePdfFormsFromHtml;
                obj.ProduceLocalLinks = true;
                // Reading WebName on a null InputEncoding would throw. The empty catch leaves
                // DefaultEncoding untouched instead of failing the render.
                try
                {
                    obj.WebSettings.DefaultEncoding = printOptions.InputEncoding.WebName;
                }
                catch
                {
                }

                obj.WebSettings.LoadImages = true;
                // Print media CSS is used only when CssMediaType is Print; any other value renders
                // with screen styles.
                obj.WebSettings.PrintMediaType = printOptions.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                obj.WebSettings.PrintBackground = printOptions.PrintHtmlBackgrounds;
                // Zoom is a percentage and becomes a factor, so 100 gives 1.0 and 150 gives 1.5.
                obj.LoadSettings.ZoomFactor = printOptions.Zoom / 100.0;
                obj.LoadSettings.StopSlowScript = true;
                // Local file access stays open, which lets file: URLs load. Examples are
                // header/footer base URLs built below from local folders.
                obj.LoadSettings.BlockLocalFileAccess = false;
                obj.WebSettings.EnablePlugins = false;
                obj.WebSettings.EnableJavascript = printOptions.EnableJavaScript;
                obj.WebSettings.UserStyleSheet = printOptions.CustomCssUrl;
                obj.WebSettings.EnableIntelligentShrinking = printOptions.FitToPaperWidth;
                // Load errors are ignored, so a missing resource does not abort the page.
                // RenderDelay is passed through unchanged.
                obj.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.IgnoreAllErrors;
                obj.LoadSettings.RenderDelay = printOptions.RenderDelay;

                // An HtmlHeaderFooter footer is rendered from the HTML URL returned by GetHtmlUrl.
                // Any other footer uses left, center and right text formatted by
                // HeaderFooterHelper, plus a font name and size.
                if (printOptions.Footer != null)
                {
                    if (printOptions.Footer is HtmlHeaderFooter footer)
                    {
                        obj.FooterSettings.ContentSpacing = footer.Spacing;
                        obj.FooterSettings.UseLineSeparator = footer.DrawDividerLine;
                        obj.FooterSettings.HtmlUrl = footer.GetHtmlUrl("");
                    }
                    else if (printOptions.Footer != null)
                    {
                        var text = printOptions.Footer;
                        obj.FooterSettings.LeftText = HeaderFooterHelper.FormatHeaderFooterText(text.LeftText);
                        obj.FooterSettings.CenterText = HeaderFooterHelper.FormatHeaderFooterText(text.CenterText);
                        obj.FooterSettings.RightText = HeaderFooterHelper.FormatHeaderFooterText(text.RightText);
                        obj.FooterSettings.ContentSpacing = text.Spacing;
                        obj.FooterSettings.FontName = text.FontFamily;
                        obj.FooterSettings.UseLineSeparator = text.DrawDividerLine;
                        obj.FooterSettings.FontSize = text.FontSize;
                    }

                    // The footer's GetMarginPixels value only ever raises the bottom margin.
                    // Example: a margin of 10 and a value of 25 gives 25, while a value of 5 keeps
                    // 10. The check runs once per object, but the result stays the same after the
                    // first object.
                    var footerMarginInMM = printOptions.Footer.GetMarginPixels();

                    if (pk.GlobalSettings.Margins.Bottom < footerMarginInMM)
                        pk.GlobalSettings.Margins.Bottom = footerMarginInMM;
                }

                // Mirrors the footer handling for the header, raising the top margin instead of
                // the bottom one.
                if (printOptions.Header != null)
                {
                    if (printOptions.Header is HtmlHeaderFooter header)
                    {
                        obj.HeaderSettings.ContentSpacing = header.Spacing;
                        obj.HeaderSettings.UseLineSeparator = header.DrawDividerLine;
                        obj.HeaderSettings.HtmlUrl = header.GetHtmlUrl("");
                    }
                    else if (printOptions.Header != null)
                    {
                        var text = printOptions.Header;
                        obj.HeaderSettings.LeftText = HeaderFooterHelper.FormatHeaderFooterText(text.LeftText);
                        obj.HeaderSettings.CenterText = HeaderFooterHelper.FormatHeaderFooterText(text.CenterText);
                        obj.HeaderSettings.RightText = HeaderFooterHelper.FormatHeaderFooterText(text.RightText);
                        obj.HeaderSettings.ContentSpacing = text.Spacing;
                        obj.HeaderSettings.FontName = text.FontFamily;
                        obj.HeaderSettings.UseLineSeparator = text.DrawDividerLine;
                        obj.HeaderSettings.FontSize = text.FontSize;
                    }

                    var headerMarginInMM = printOptions.Header.GetMarginPixels();

                    if (pk.GlobalSettings.Margins.Top < headerMarginInMM)
                        pk.GlobalSettings.Margins.Top = headerMarginInMM;
                }

                // Credentials apply to every object. Cookies and headers are stored by key, so a
                // repeated key overwrites the earlier value. Post variables are appended as
                // non-file post items.
                if (networkLoginCredentials != null)
                {
                    if (networkLoginCredentials.CustomCookies != null)
                        foreach (var cookie in networkLoginCredentials.CustomCookies)
                            obj.LoadSettings.Cookies[cookie.Key] = cookie.Value;

                    if (networkLoginCredentials.CustomHttpHeaders != null)
                        foreach (var header in networkLoginCredentials.CustomHttpHeaders)
                            obj.LoadSettings.CustomHeaders[header.Key] = header.Value;

                    if (networkLoginCredentials.CustomPostVariables != null)
                        foreach (var post in networkLoginCredentials.CustomPostVariables)
                            obj.LoadSettings.PostItems.Add(new PostItem
                            { IsFile = false, Name = post.Key, Value = post.Value });

                    // Username and password are set only when non-null, so a null value never
                    // clears one already on the object.
                    if (networkLoginCredentials.NetworkUsername != null)
                        obj.LoadSettings.Username = networkLoginCredentials.NetworkUsername;
                    if (networkLoginCredentials.NetworkPassword != null)
                        obj.LoadSettings.Password = networkLoginCredentials.NetworkPassword;
                    // The cookie jar file is set on GlobalSettings when cookies are enabled, a
                    // login form URL is given, or at least one custom cookie exists. Because it is
                    // global, every object shares it.
                    if (networkLoginCredentials.EnableCookies || networkLoginCredentials.LoginFormUrl != null ||
                        (networkLoginCredentials.CustomCookies != null &&
                         networkLoginCredentials.CustomCookies.Count > 0))
                    {
                        pk.GlobalSettings.CookieJar = networkLoginCredentials.CookieJarFilePath;
                    }

                    // A null, empty or whitespace proxy leaves the object's proxy setting as it
                    // was.
                    if (!string.IsNullOrWhiteSpace(networkLoginCredentials.Proxy))
                        obj.LoadSettings.Proxy = networkLoginCredentials.Proxy;
                }
            }

            return pk;
        }

        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, and DownloadFile then writes
        /// the response over it. The result is a file: URI to that file. The file is not deleted
        /// here, and if the download throws, the empty file remains on disk.
        /// </summary>
        private static Uri DownloadToTempFile(Uri url)
        {
            var tempFilePath = System.IO.Path.GetTempFileName();
            using (var client = new WebClient())
            {
                client.DownloadFile(url, tempFilePath);
            }

            return new Uri(tempFilePath);
        }

        /// <summary>
        /// Prepares HTML headers and footers for rendering and does nothing when baseUri or
        /// printOptions is null. Text-only headers and footers, and null ones, are skipped by the
        /// type check.
        /// </summary>
        private static void PrepareHtmlHeaderFooters(PdfPrintOptions printOptions, Uri baseUri, string mainHtml)
        {
            if (baseUri == null || printOptions == null)
                return;

            foreach (var headerFooter in new[] { printOptions.Header, printOptions.Footer })
            {
                if (!(headerFooter is HtmlHeaderFooter html))
                    continue;

                // The main document HTML is passed to each HTML header/footer, and the CSS URL is
                // copied into MainCssUrl. Any exception thrown by the MainCssUrl setter is
                // ignored.
                html.MainHtmlDocument = mainHtml;
                try
                {
                    html.MainCssUrl = printOptions.CustomCssUrl;
                }
                catch
                {
                }

                if (string.IsNullOrWhiteSpace(html.BaseUrl))
                    html.BaseUrl = baseUri.AbsoluteUri;
                else if (!Uri.IsWellFormedUriString(html.BaseUrl, UriKind.Absolute))
                    html.BaseUrl = new Uri(System.IO.Path.GetFullPath(html.BaseUrl)).AbsoluteUri;

                if (Uri.IsWellFormedUriString(html.BaseUrl, UriKind.Absolute) && html.BaseUrl.StartsWith("file:") &&
                    !html.BaseUrl.EndsWith("/") && Directory.Exists(new Uri(html.BaseUrl).LocalPath))
                    html.BaseUrl = html.BaseUrl + "/";
            }
        }

        internal static byte[] RenderHtmlAsPdf(string html, PdfPrintOptions printOptions = null,
            HttpLoginCredentials networkLoginCredentials = null, Uri baseUri = null, string mainHtml = "")
        {
            var objs = new List<ObjectSettings> { new ObjectSettings { HtmlText = html } };
            if (printOptions?.CustomCssUrl != null)
            {
                Uri cssUri;
                try
                {
                    try
                    {
                        cssUri = new Uri(printOptions.CustomCssUrl);
                    }
                    catch
                    {
                        // With a null baseUri, or a value that still cannot form a URI, this
                        // throws. The outer catch turns that into a general Exception with a fixed
                        // message.
                        cssUri = new Uri(baseUri, printOptions.CustomCssUrl);
                        printOptions.CustomCssUrl = cssUri.AbsoluteUri;
                    }
                }
                catch
                {
                    throw new Exception("The custom CSS URL could not be resolved.");
                }
            }

            // Must run after the CSS rewrite so that MainCssUrl on the headers and footers
            // receives the resolved absolute URL.
            PrepareHtmlHeaderFooters(printOptions, baseUri, mainHtml);
            // The converter is disposed whether RenderDocument returns normally or throws.
            using (var converter = Installation.InitializeTempFolderPathAndCreateConverter(null))
            {
                return RenderDocument(converter, objs, printOptions, networkLoginCredentials);
            }
        }

        /// <summary>
        /// Renders the page at a URL. The URL is both the page to load and the base for HTML
        /// headers and footers. A null url throws on AbsoluteUri before any other work. Unlike the
        /// HTML path, CustomCssUrl is passed on without being resolved.
        /// </summary>
        internal static byte[] RenderUrlAsPdf(Uri url, PdfPrintOptions printOptions = null,
            HttpLoginCredentials networkLoginCredentials = null)
        {
            var objs = new List<ObjectSettings> { new ObjectSettings { PageUrl = url.AbsoluteUri } };
            PrepareHtmlHeaderFooters(printOptions, url, string.Empty);
            using (var converter = Installation.InitializeTempFolderPathAndCreateConverter(null))
            {
                return RenderDocument(converter, objs, printOptions, networkLoginCredentials);
            }
        }

        // Class static dictionary
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> _viewDirectory =
            new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>
            {
                { PdfPrintOptions.PdfPaperSize.Letter, new PkPaperSize("letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.Legal, new PkPaperSize("Legal", "Legal") },
                { PdfPrintOptions.PdfPaperSize.A4, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.A3, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.A2, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.A1, new PkPaperSize("A1", "A1") },
                { PdfPrintOptions.PdfPaperSize.A0, new PkPaperSize("A0", "A0") },
                { PdfPrintOptions.PdfPaperSize.RA4, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.RA3, new PkPaperSize("RA3", "RA3") },
                { PdfPrintOptions.PdfPaperSize.SRA3, new PkPaperSize("SRA3", "SRA3") },
                { PdfPrintOptions.PdfPaperSize.B4Jis, new PkPaperSize("B4_JIS", "B4 (JIS)") },
                { PdfPrintOptions.PdfPaperSize.Ledger, new PkPaperSize("Ledger", "Ledger") },
                { PdfPrintOptions.PdfPaperSize.Tabloid, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.A4Small, new PkPaperSize("A4Extra", "A4 Extra") },
                { PdfPrintOptions.PdfPaperSize.A2Small, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.A4Plus, new PkPaperSize("A4Plus", "A4 Plus") },
                { PdfPrintOptions.PdfPaperSize.A3Extra, new PkPaperSize("A3Extra", "A3 Extra") },
                { PdfPrintOptions.PdfPaperSize.A3Plus, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.A2Plus, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.RA4Plus, new PkPaperSize("A4Plus", "A4 Plus") },
                { PdfPrintOptions.PdfPaperSize.SRA4, new PkPaperSize("A4Plus", "A4 Plus") },
                { PdfPrintOptions.PdfPaperSize.A5Plus, new PkPaperSize("A5Plus", "A5 Plus") },
                { PdfPrintOptions.PdfPaperSize.A6Plus, new PkPaperSize("A6Plus", "A6 Plus") },
                { PdfPrintOptions.PdfPaperSize.Number10Envelope, new PkPaperSize("Number10Envelope", "#10 Envelope") },
                { PdfPrintOptions.PdfPaperSize.DLEnvelope, new PkPaperSize("DLEnvelope", "DL Envelope") },
                { PdfPrintOptions.PdfPaperSize.C5Envelope, new PkPaperSize("C5Envelope", "C5 Envelope") },
                { PdfPrintOptions.PdfPaperSize.C3Envelope, new PkPaperSize("C3Envelope", "C3 Envelope") },
                { PdfPrintOptions.PdfPaperSize.LetterSmall, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LegalLetter, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.TabloidLetterSmall, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.StatementLetter, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.ExecutiveLetter, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.FolioLetter, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.TabloidLetter, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LegalExtra, new PkPaperSize("LegalExtra", "Legal Extra") },
                { PdfPrintOptions.PdfPaperSize.TabloidExtra, new PkPaperSize("TabloidExtra", "Tabloid Extra") },
                { PdfPrintOptions.PdfPaperSize.A4Transverse, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.LetterPlus, new PkPaperSize("Letter Plus", "Letter Plus") },
                { PdfPrintOptions.PdfPaperSize.A4TransversePlus, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.LetterTransverse, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.A4Extra, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.LetterExtraTransverse, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.A4PlusTransverse, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.LetterPlusTransverse, new PkPaperSize("Letter Plus", "Letter Plus") },
                { PdfPrintOptions.PdfPaperSize.A5Transverse, new PkPaperSize("A5", "A5") },
                { PdfPrintOptions.PdfPaperSize.B5Transverse, new PkPaperSize("B5", "B5") },
                { PdfPrintOptions.PdfPaperSize.HalfLetter, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.Letter11x17, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LedgerLetter, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.LedgerLegal, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.LedgerLetter1, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.EngineeringLedger, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.EngineeringLedgerAlt, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.ArchitecturalLedger, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.ArchitecturalLedgerAlt, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.A, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.B4JisAlt, new PkPaperSize("B4", "B4") },
                { PdfPrintOptions.PdfPaperSize.ANSIA, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.AA, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.ANSIB, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.ANSIC, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.ANSID, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.ANSIE, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.ARCHA, new PkPaperSize("A4", "A4") },
                { PdfPrintOptions.PdfPaperSize.ARCHAA, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.ARCHB, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.ARCHC, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.ARCHD, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.ARCHE, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.ARCHE1, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.SuperB, new PkPaperSize("A3", "A3") },
                { PdfPrintOptions.PdfPaperSize.SuperC, new PkPaperSize("A2", "A2") },
                { PdfPrintOptions.PdfPaperSize.LetterA, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterB, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterC, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterD, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterE, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterF, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterG, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterH, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterI, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterJ, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterK, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterL, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.LetterM, new PkPaperSize("Letter", "Letter") },
                { PdfPrintOptions.PdfPaperSize.ExecutiveStandard, new PkPaperSize("Executive", "Executive") },
                { PdfPrintOptions.PdfPaperSize.ExecutiveStandardAlt, new PkPaperSize("Executive", "Executive") },
                { PdfPrintOptions.PdfPaperSize.DoublePostcardRotated, new PkPaperSize("Postcard", "Postcard") },
                { PdfPrintOptions.PdfPaperSize.ESheet, new PkPaperSize("A0 Extra", "A0 Extra") },
                { PdfPrintOptions.PdfPaperSize.DoubleJapanesePostcardRotated, new PkPaperSize("A5 Extra", "A5 Extra") },
                { PdfPrintOptions.PdfPaperSize.A6RotatedPostcard, new PkPaperSize("A6 Extra", "A6 Extra") },
                { PdfPrintOptions.PdfPaperSize.F4, new PkPaperSize("F4", "F4") }
            };

        /// <summary>
        /// Empty instance constructor; every member shown is static and needs no instance.
        /// </summary>
        public CONVTHTMLTOPDF()
        {
        }
    }
}

/*
 * Builds a WebKit HtmlToPdfDocument from render options and login data, writes HTML headers and
 * footers to temp files, and removes old temp files. The three public render methods pass their
 * input to gyftgm as either an HTML string or a URI, and wrap the result in a PdfDocument.
 * ApplyHeaderFooterBaseUrls changes the header and footer objects inside the options in place,
 * setting ewewrd and BaseUrl. WriteHeaderFooterHtml later reads those same fields, so those values
 * only apply if ApplyHeaderFooterBaseUrls ran first. Every header or footer HTML file is named so
 * that DeleteStaleFiles can find it later.
 */
namespace IronPdf.Extensions
{
    using IronPdf.Engines;
    using IronPdf.Engines.WebKit;
    using IronPdf.Engines.WebKit.Documents;
    using IronPdf.Engines.WebKit.Settings;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text.RegularExpressions;
    internal partial class WebKitRenderEngine : IRenderEngine<WebKitPdfRenderOptions, WebKitHttpLoginCredentials>
    {
        /// <summary>
        /// The HTML goes to gyftgm as a string with no URI. GenerateUniqueDocumentIdentifiers is
        /// passed through to the PdfDocument.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromStringSnippet(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, string Html)
        {
            return new PdfDocument(gyftgm(Options, Login, Html, null), null, null, Options.GenerateUniqueDocumentIdentifiers);
        }
        public PdfDocument RenderPdfDocumentFromFile(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, string filePath)
        {
            // The path becomes a Uri with RelativeOrAbsolute, so both relative and absolute paths
            // are accepted.
            PdfDocument ret = new PdfDocument(gyftgm(Options, Login, null, new Uri(filePath, UriKind.RelativeOrAbsolute)), null, null, Options.GenerateUniqueDocumentIdentifiers);
            // inhxkp gets the absolute input path with ".pdf" appended; for example, report.html
            // in C:\work gives C:\work\report.html.pdf.
            ret.inhxkp(Path.GetFullPath(filePath) + ".pdf");
            return ret;
        }
        public PdfDocument RenderPdfDocumentFromUri(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, Uri url)
        {
            return new PdfDocument(gyftgm(Options, Login, null, url), null, null, Options.GenerateUniqueDocumentIdentifiers);
        }
        /// <summary>
        /// GetTempFileName creates a new empty file, and DownloadFile overwrites it. The file URI
        /// returned points to that file, which the caller must delete.
        /// </summary>
        private static Uri DownloadToTempFile(Uri url)
        {
            string tempFile = Path.GetTempFileName();
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, tempFile);
            }
            return new Uri(tempFile);
        }
        /// <summary>
        /// Does nothing if baseUri or options is null. Header and footer are handled separately
        /// with the same rules, and both get the main document's head HTML in ewewrd.
        /// </summary>
        private static void ApplyHeaderFooterBaseUrls(WebKitPdfRenderOptions options, Uri baseUri, string headHtml)
        {
            HtmlHeaderFooter Header = default(HtmlHeaderFooter);
            if (baseUri != null && options != null)
            {
                if (options.HtmlHeader != null)
                {
                    Header = options.HtmlHeader;
                    Header.ewewrd = headHtml;
                    if (string.IsNullOrWhiteSpace(Header.BaseUrl))
                    {
                        Header.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else if (!Uri.IsWellFormedUriString(Header.BaseUrl, UriKind.Absolute))
                    {
                        Header.BaseUrl = new Uri(Path.GetFullPath(Header.BaseUrl)).AbsoluteUri;
                    }
                    if (Uri.IsWellFormedUriString(Header.BaseUrl, UriKind.Absolute))
                    {
                        // A file URI that names an existing directory gets a trailing slash.
                        // Without it, "logo.png" would resolve against C:/site/ instead of
                        // C:/site/assets/.
                        if (Header.BaseUrl.StartsWith("file://"))
                        {
                            if (!Header.BaseUrl.EndsWith("/") && Directory.Exists(new Uri(Header.BaseUrl).LocalPath))
                            {
                                Header.BaseUrl = Header.BaseUrl + "/";
                            }
                        }
                    }
                }
                // The footer follows the header's rules, so either one can be null without
                // affecting the other.
                if (options.HtmlFooter != null)
                {
                    HtmlHeaderFooter Footer = options.HtmlFooter;
                    Footer.ewewrd = headHtml;
                    if (string.IsNullOrWhiteSpace(Footer.BaseUrl))
                    {
                        Footer.BaseUrl = baseUri.AbsoluteUri;
                    }
                    else if (!Uri.IsWellFormedUriString(Footer.BaseUrl, UriKind.Absolute))
                    {
                        Footer.BaseUrl = new Uri(Path.GetFullPath(Footer.BaseUrl)).AbsoluteUri;
                    }
                    if (Uri.IsWellFormedUriString(Footer.BaseUrl, UriKind.Absolute))
                    {
                        if (Footer.BaseUrl.StartsWith("file://"))
                        {
                            if (!Footer.BaseUrl.EndsWith("/") && Directory.Exists(new Uri(Footer.BaseUrl).LocalPath))
                            {
                                Footer.BaseUrl = Footer.BaseUrl + "/";
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Settings that apply to the whole document are set once. Each entry in objects then gets
        /// the same per-object settings in the loop below.
        /// </summary>
        private static HtmlToPdfDocument CreateDocument(WebKitPdfRenderOptions options, WebKitHttpLoginCredentials login, List<ObjectSettings> objects)
        {
            HtmlToPdfDocument SettedDocument = new HtmlToPdfDocument
            {
                GlobalSettings = { ViewportSize = string.Format("{0}x{1}", options.ViewPortWidth, options.ViewPortHeight) }
            };
            SettedDocument.GlobalSettings.ColorMode = options.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color;
            SettedDocument.GlobalSettings.Copies = 1;
            SettedDocument.GlobalSettings.Collate = false;
            SettedDocument.GlobalSettings.DPI = options.DPI;
            SettedDocument.GlobalSettings.ImageQuality = options.JpegQuality;
            SettedDocument.GlobalSettings.Orientation = options.PaperOrientation == PdfPaperOrientation.Landscape ? GlobalSettings.PaperOrientation.Landscape : GlobalSettings.PaperOrientation.Portrait;
            SettedDocument.GlobalSettings.OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf;
            // The engine counts the offset from zero, so FirstPageNumber 1 gives 0 and
            // FirstPageNumber 5 gives 4.
            SettedDocument.GlobalSettings.PageOffset = options.FirstPageNumber - 1;
            SettedDocument.GlobalSettings.ProduceOutline = false;
            SettedDocument.GlobalSettings.UseCompression = true;
            SettedDocument.GlobalSettings.ImageDPI = options.DPI;
            SettedDocument.GlobalSettings.DocumentTitle = options.Title;
            // F0 formatting rounds custom sizes to whole millimeters, so a width of 210.6 becomes
            // "211mm". Named sizes are looked up in cuqwnn.xbjqgx.
            SettedDocument.GlobalSettings.PaperSize = options.PaperSize == PdfPaperSize.Custom ? new PkPaperSize(string.Format("{0:F0}mm", options.CustomPaperWidth), string.Format("{0:F0}mm", options.CustomPaperHeight)) : cuqwnn.xbjqgx[options.PaperSize];
            SettedDocument.GlobalSettings.Margins.Top = options.MarginTop;
            SettedDocument.GlobalSettings.Margins.Bottom = options.MarginBottom;
            SettedDocument.GlobalSettings.Margins.Left = options.MarginLeft;
            SettedDocument.GlobalSettings.Margins.Right = options.MarginRight;
            // All four margins, and any raise of them below, are in millimeters.
            SettedDocument.GlobalSettings.Margins.Unit = Unit.Millimeters;
            SettedDocument.Objects.AddRange(objects);
            foreach (ObjectSettings PDFGenObject in SettedDocument.Objects)
            {
                PDFGenObject.CountPages = true;
                PDFGenObject.ProduceExternalLinks = true;
                PDFGenObject.ProduceForms = options.CreatePdfFormsFromHtml;
                PDFGenObject.ProduceLocalLinks = true;
                // If the WebName lookup fails, for example because InputEncoding is null, the
                // exception is swallowed and the engine's default encoding stays in place.
                try
                {
                    PDFGenObject.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }
                PDFGenObject.WebSettings.LoadImages = true;
                PDFGenObject.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                PDFGenObject.WebSettings.UserStyleSheet = options.CustomCssUrl;
                PDFGenObject.WebSettings.EnableJavascript = options.EnableJavaScript;
                PDFGenObject.LoadSettings.BlockLocalFileAccess = false;
                PDFGenObject.LoadSettings.StopSlowScript = true;
                // Zoom is a percentage, so 100 gives a factor of 1.0 and 150 gives 1.5.
                PDFGenObject.LoadSettings.ZoomFactor = options.Zoom / 100.0;
                PDFGenObject.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                PDFGenObject.WebSettings.EnablePlugins = false;
                PDFGenObject.WebSettings.PrintMediaType = options.CssMediaType == PdfCssMediaType.Print;
                PDFGenObject.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.IgnoreStops;
                PDFGenObject.LoadSettings.RenderDelay = options.RenderDelay;
                if (options.RenderDelay > 0)
                    PDFGenObject.LoadSettings.RenderDelay = options.RenderDelay;
                // An HTML footer with a non-blank fragment takes precedence over TextFooter.
                // WriteHeaderFooterHtml runs once per object, so each object gets its own
                // GUID-named temp file.
                if (options.HtmlFooter != null && !string.IsNullOrWhiteSpace(options.HtmlFooter.HtmlFragment))
                {
                    PDFGenObject.FooterSettings.UseLineSeparator = options.HtmlFooter.DrawDividerLine;
                    PDFGenObject.FooterSettings.HtmlUrl = WriteHeaderFooterHtml(options, options.HtmlFooter);
                    int num = options.HtmlFooter.brcwip();
                    // The bottom margin can only grow here. With MarginBottom 10 and brcwip
                    // returning 25, it becomes 25; with brcwip returning 5, it stays 10.
                    if (SettedDocument.GlobalSettings.Margins.Bottom < (double)num)
                    {
                        SettedDocument.GlobalSettings.Margins.Bottom = num;
                    }
                }
                else if (options.TextFooter != null)
                {
                    PDFGenObject.FooterSettings.UseLineSeparator = options.TextFooter.DrawDividerLine;
                    // Each text field is passed through cuqwmo.noevsk before the engine gets it.
                    PDFGenObject.FooterSettings.CenterText = cuqwmo.noevsk(options.TextFooter.CenterText);
                    PDFGenObject.FooterSettings.LeftText = cuqwmo.noevsk(options.TextFooter.LeftText);
                    PDFGenObject.FooterSettings.RightText = cuqwmo.noevsk(options.TextFooter.RightText);
                    PDFGenObject.FooterSettings.ContentSpacing = options.TextFooter.Spacing;
                    PDFGenObject.FooterSettings.FontName = options.TextFooter.FontFamily;
                    PDFGenObject.FooterSettings.FontSize = options.TextFooter.FontSize;
                }
                // Headers use the same precedence rules as footers and raise the top margin
                // instead of the bottom.
                if (options.HtmlHeader != null && !string.IsNullOrWhiteSpace(options.HtmlHeader.HtmlFragment))
                {
                    PDFGenObject.HeaderSettings.UseLineSeparator = options.HtmlHeader.DrawDividerLine;
                    PDFGenObject.HeaderSettings.HtmlUrl = WriteHeaderFooterHtml(options, options.HtmlHeader);
                    int num2 = options.HtmlHeader.brcwip();
                    if (SettedDocument.GlobalSettings.Margins.Top < (double)num2)
                    {
                        SettedDocument.GlobalSettings.Margins.Top = num2;
                    }
                }
                else if (options.TextHeader != null)
                {
                    PDFGenObject.HeaderSettings.UseLineSeparator = options.TextHeader.DrawDividerLine;
                    PDFGenObject.HeaderSettings.CenterText = cuqwmo.noevsk(options.TextHeader.CenterText);
                    PDFGenObject.HeaderSettings.LeftText = cuqwmo.noevsk(options.TextHeader.LeftText);
                    PDFGenObject.HeaderSettings.RightText = cuqwmo.noevsk(options.TextHeader.RightText);
                    PDFGenObject.HeaderSettings.ContentSpacing = options.TextHeader.Spacing;
                    PDFGenObject.HeaderSettings.FontName = options.TextHeader.FontFamily;
                    PDFGenObject.HeaderSettings.FontSize = options.TextHeader.FontSize;
                }
                // Login data is copied to every object. Cookie and header entries go in through
                // the indexer, so an existing key is overwritten. POST variables are appended as
                // items that are not files.
                if (login != null)
                {
                    if (login.CustomCookies != null)
                    {
                        foreach (KeyValuePair<string, string> Key_Value_Dictonary in login.CustomCookies)
                        {
                            PDFGenObject.LoadSettings.Cookies[Key_Value_Dictonary.Key] = Key_Value_Dictonary.Value;
                        }
                    }
                    if (login.CustomHttpHeaders != null)
                    {
                        foreach (KeyValuePair<string, string> Key_Value_Dictonary2 in login.CustomHttpHeaders)
                        {
                            PDFGenObject.LoadSettings.CustomHeaders[Key_Value_Dictonary2.Key] = Key_Value_Dictonary2.Value;
                        }
                    }
                    if (login.CustomPostVariables != null)
                    {
                        foreach (KeyValuePair<string, string> Key_Value_Dictonary3 in login.CustomPostVariables)
                        {
                            PDFGenObject.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false,
                                Name = Key_Value_Dictonary3.Key,
                                Value = Key_Value_Dictonary3.Value
                            });
                        }
                    }
                    if (login.NetworkUsername != null)
                    {
                        PDFGenObject.LoadSettings.Username = login.NetworkUsername;
                    }
                    if (login.NetworkPassword != null)
                    {
                        PDFGenObject.LoadSettings.Password = login.NetworkPassword;
                    }
                    // The shared cookie jar is set when cookies are enabled, a login form URL is
                    // given, or at least one custom cookie exists.
                    if (login.EnableCookies || login.LoginFormUrl != null || (login.CustomCookies != null && login.CustomCookies.Count > 0))
                    {
                        SettedDocument.GlobalSettings.CookieJar = login.tipwmi;
                    }
                    if (!string.IsNullOrWhiteSpace(login.Proxy))
                    {
                        PDFGenObject.LoadSettings.Proxy = login.Proxy;
                    }
                }
            }
            return SettedDocument;
        }
        /// <summary>
        /// Cleans both the system temp folder and Installation.ekumvw. Any exception is logged and
        /// not rethrown, so cleanup never stops a render.
        /// </summary>
        private static void CleanTempFiles()
        {
            try
            {
                DeleteStaleFiles(Path.GetTempPath(), "ironpdf_stdin*.tmp");
                DeleteStaleFiles(Installation.ekumvw, "ironpdf_stdin*.tmp");
            }
            catch (Exception E)
            {
                curadt.fkinod(E, ConsoleColor.DarkRed);
            }
        }
        private static void DeleteStaleFiles(string folder, string pattern)
        {
            try
            {
                // Interning maps equal folder strings to one object in this process, so concurrent
                // cleanups of the same folder run one after another.
                lock (string.Intern(folder))
                {
                    // Files must match the wildcard pattern and also end in .tmp or .pdf.
                    foreach (string f in Directory.GetFiles(folder, pattern, SearchOption.TopDirectoryOnly).Where((string file) => file.EndsWith(".tmp") || file.EndsWith(".pdf")))
                    {
                        // A file is deleted once it has gone 30 minutes without access. A file
                        // last accessed at 10:00 is kept by a run at 10:29 and deleted by a run at
                        // 10:31.
                        if (File.GetLastAccessTime(f).AddMinutes(30.0) < DateTime.Now)
                        {
                            File.Delete(f);
                        }
                    }
                }
            }
            catch (Exception It)
            {
                // An exception here ends the loop for this folder only, so the other folder is
                // still cleaned.
                curadt.fkinoe("Error encountered cleaning temp folder of ironpdf_stdin*.tmp files @ " + pattern + " in " + folder, It, ConsoleColor.DarkRed);
            }
        }
        /// <summary>
        /// Fills the InnerHeaderFooterMaster template with the fragment and writes it to a temp
        /// file. The file URI returned is what CreateDocument gives the engine as HtmlUrl.
        /// </summary>
        internal static string WriteHeaderFooterHtml(WebKitPdfRenderOptions options, HtmlHeaderFooter headerFooter)
        {
            string additionalCss = string.Empty;
            // Main-document head HTML and the custom stylesheet link are added only when
            // LoadStylesAndCSSFromMainHtmlDocument is set. Otherwise the additional CSS stays
            // empty.
            if (headerFooter.LoadStylesAndCSSFromMainHtmlDocument)
            {
                additionalCss = headerFooter.ewewrd ?? "";
                if (!string.IsNullOrEmpty(options.CustomCssUrl))
                {
                    additionalCss += "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + options.CustomCssUrl + "\">";
                }
            }
            string arg = string.Empty;
            // The base tag lets relative links inside the fragment resolve against the BaseUrl
            // that ApplyHeaderFooterBaseUrls set.
            if (!string.IsNullOrWhiteSpace(headerFooter.BaseUrl))
            {
                arg = "<base href=\"" + headerFooter.BaseUrl + "\" />";
            }
            // The pattern removes whitespace together with the line break next to it, joining the
            // lines: "a  \r\nb" and "a\n   b" both become "ab".
            Regex regex = new Regex("\\s+\\r\\n|\\n\\s+", RegexOptions.IgnoreCase);
            string Content = string.Empty;
            string HtmlFragment = headerFooter.HtmlFragment;
            try
            {
                // If the replace throws, HtmlFragment keeps its raw value.
                HtmlFragment = regex.Replace(HtmlFragment, "");
            }
            catch
            {
            }
            // Content is always empty, so the ##styling## placeholder is removed from the output.
            string value = InnerHeaderFooterMaster.Replace("{0}", HtmlFragment).Replace("##base##", arg).Replace("##additionalcss##", additionalCss).Replace("##styling##", Content);
            // The name matches the ironpdf_stdin*.tmp pattern, so CleanTempFiles deletes these
            // files once they have gone 30 minutes without access.
            string text = Path.Combine(Installation.ekumvw, $"ironpdf_stdin_{Guid.NewGuid()}.tmp");
            try
            {
                File.WriteAllText(text, value);
            }
            catch (Exception E)
            {
                // The error is logged and rethrown, so the render fails instead of giving the
                // engine a URL to a file that was never written.
                curadt.fkinoe("Error writing temp file to " + text, E, ConsoleColor.DarkRed);
                throw;
            }
            return new Uri(text).AbsoluteUri;
        }
    }
}

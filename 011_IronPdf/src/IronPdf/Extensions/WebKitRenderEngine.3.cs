/*
 * Renders PDFs with a WebKit-based engine: the three public entry points pass the options,
 * optional credentials and either an HTML string or a URI to Render, then wrap the result in a
 * PdfDocument. CreateHtmlToPdfDocument turns the render options into global settings plus
 * per-object settings, applying headers, footers, cookies, HTTP headers, post variables and
 * network credentials to every object. HTML headers and footers become temporary HTML files
 * through WriteHeaderFooterHtmlFile. That method reads the BaseUrl and MainDocumentStyles that
 * PrepareHeaderFooters fills in, so those values only appear if PrepareHeaderFooters ran first.
 * Other helpers build a login-form document, download a URL to a temp file and delete stale temp
 * files.
 */
using System;
using IronPdf.Engines;
using IronPdf.Engines.WebKit.Documents;
using System.Text.RegularExpressions;
using IronPdf.Engines.WebKit.Settings;
using System.Collections.Generic;
using IronPdf.Extensions;
using System.IO;
using System.Net;
using System.Linq;

namespace IronPdf.Extensions
{
    // WebKit implementation of IRenderEngine
    partial class WebKitRenderEngine : IRenderEngine<WebKitPdfRenderOptions, WebKitHttpLoginCredentials>
    {

        /// <summary>
        /// Passes the HTML text with a null URI, so Render is given exactly one source of content.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromStringSnippet(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, string Html)
        {
            var doc = Render(Options, Login, Html, null);
            return new PdfDocument(doc, generateUniqueDocumentIdentifiers: Options.GenerateUniqueDocumentIdentifiers);
        }

        public PdfDocument RenderPdfDocumentFromFile(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, string filePath)
        {
            // UriKind.RelativeOrAbsolute accepts both "C:\docs\a.html" and a bare "a.html"; the
            // second produces a relative Uri that is handed to Render as it is.
            var doc = new PdfDocument(Render(Options, Login, null, new Uri(filePath, UriKind.RelativeOrAbsolute)), generateUniqueDocumentIdentifiers: Options.GenerateUniqueDocumentIdentifiers);
            // The temp name is the absolute source path with ".pdf" appended, e.g.
            // "C:\docs\a.html" becomes "C:\docs\a.html.pdf".
            doc.SetTempFile(System.IO.Path.GetFullPath(filePath) + ".pdf");
            return doc;
        }

        public PdfDocument RenderPdfDocumentFromUri(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, Uri url)
        {
            var doc = Render(Options, Login, null, url);
            return new PdfDocument(doc, generateUniqueDocumentIdentifiers: Options.GenerateUniqueDocumentIdentifiers);
        }

        /// <summary>
        /// Builds a document that only loads the login form URL. Form variables are sent as posted
        /// values.
        /// </summary>
        static HtmlToPdfDocument CreateLoginDocument(WebKitHttpLoginCredentials login)
        {
            // AbsoluteUri throws InvalidOperationException for a relative Uri, so LoginFormUrl
            // must be absolute here.
            var os = new ObjectSettings();
            os.PageUrl = login.LoginFormUrl.AbsoluteUri;
            var doc = new HtmlToPdfDocument();
            // With no post variables, the login document is a plain load of the form URL.
            if ((login.LoginFormPostVariables != null))
            {
                foreach ( var item in login.LoginFormPostVariables)
                {
                    // Each variable is sent as a text field (IsFile = false) under its own key.
                    os.LoadSettings.PostItems.Add(new PostItem() { IsFile = false, Name = item.Key, Value = item.Value });
                }
            }

            doc.Objects.Add(os);
            return doc;
        }


        static Uri DownloadToTempFile(Uri url)
        {
            // GetTempFileName creates an empty file with a unique name, and DownloadFile then
            // overwrites it; nothing here deletes the file afterwards, so the caller owns it.
            var tmp = System.IO.Path.GetTempFileName();
            using (var wc = new System.Net.WebClient())
            {
                wc.DownloadFile(url, tmp);
            }

            return new System.Uri(tmp);
        }

        static void PrepareHeaderFooters(WebKitPdfRenderOptions options, Uri baseUri, string styles)
        {
            // With no base URI or no options there is nothing to resolve against, so the header
            // and footer are left untouched.
            if (baseUri == null || options == null)
            {
                return;
            }
            if ((options.HtmlHeader != null))
            {
                HtmlHeaderFooter h;
                h = options.HtmlHeader;
                // Stores the main document's styles on the header so WriteHeaderFooterHtmlFile can
                // copy them when LoadStylesAndCSSFromMainHtmlDocument is set.
                h.MainDocumentStyles = styles;
                // A blank BaseUrl inherits the main document's base, so relative links in the
                // header resolve the same way as in the body.
                if (string.IsNullOrWhiteSpace(h.BaseUrl))
                {
                    h.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (Uri.IsWellFormedUriString(h.BaseUrl, UriKind.Absolute) == false)
                {
                    h.BaseUrl = new System.Uri(System.IO.Path.GetFullPath(h.BaseUrl)).AbsoluteUri;
                }
                if (Uri.IsWellFormedUriString(h.BaseUrl, UriKind.Absolute))
                {
                    if (h.BaseUrl.StartsWith("file:///"))
                    {
                        if ((h.BaseUrl.EndsWith("/") == false && System.IO.Directory.Exists(new System.Uri(h.BaseUrl).LocalPath)))
                        {
                            h.BaseUrl = h.BaseUrl + "/";
                        }
                    }
                }
            }
            // The footer goes through the same steps as the header: inherit the base when blank,
            // resolve relative paths, add a slash for existing directories.
            if ((options.HtmlFooter != null))
            {
                HtmlHeaderFooter f;
                f = options.HtmlFooter;
                f.MainDocumentStyles = styles;
                if (string.IsNullOrWhiteSpace(f.BaseUrl))
                {
                    f.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (Uri.IsWellFormedUriString(f.BaseUrl, UriKind.Absolute) == false)
                {
                    f.BaseUrl = new System.Uri(System.IO.Path.GetFullPath(f.BaseUrl)).AbsoluteUri;
                }
                if (Uri.IsWellFormedUriString(f.BaseUrl, UriKind.Absolute))
                {
                    if (f.BaseUrl.StartsWith("file:///"))
                    {
                        if ((f.BaseUrl.EndsWith("/") == false && System.IO.Directory.Exists(new System.Uri(f.BaseUrl).LocalPath)))
                        {
                            f.BaseUrl = f.BaseUrl + "/";
                        }
                    }
                }
            }
        }

        static HtmlToPdfDocument CreateHtmlToPdfDocument(WebKitPdfRenderOptions options, WebKitHttpLoginCredentials login, List<ObjectSettings> objectSettings)
        {
            // The viewport is written as "WidthxHeight", e.g. 1024 and 768 give "1024x768".
            var doc = new HtmlToPdfDocument() { GlobalSettings = { ViewportSize = string.Format("{0}x{1}", options.ViewPortWidth, options.ViewPortHeight) } };
            doc.GlobalSettings.ColorMode = options.GrayScale ? GlobalSettings.DocumentColorMode.GrayScale : GlobalSettings.DocumentColorMode.Color;
            doc.GlobalSettings.Copies = 1;
            doc.GlobalSettings.Collate = false;
            doc.GlobalSettings.DPI = (options.DPI);
            doc.GlobalSettings.ImageQuality = options.JpegQuality;
            doc.GlobalSettings.Orientation = options.PaperOrientation == PdfPaperOrientation.Landscape? GlobalSettings.PaperOrientation.Landscape : GlobalSettings.PaperOrientation.Portrait;
            doc.GlobalSettings.OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf;
            // The engine takes an offset, not a starting number: FirstPageNumber 1 gives offset 0,
            // and FirstPageNumber 5 gives offset 4.
            doc.GlobalSettings.PageOffset = (options.FirstPageNumber - 1);
            doc.GlobalSettings.ProduceOutline = false;
            doc.GlobalSettings.UseCompression = true;
            doc.GlobalSettings.ImageDPI = (options.DPI);
            doc.GlobalSettings.DocumentTitle = options.Title;
            // Custom sizes are passed as inch strings, e.g. width 8.5 gives "8.5in"; every other
            // size is looked up in WebKitPaperSizes.Map.
            doc.GlobalSettings.PaperSize = options.PaperSize == PdfPaperSize.Custom? new PkPaperSize(string.Format("{0}in", options.CustomPaperWidth), string.Format("{0}in", options.CustomPaperHeight)) : WebKitPaperSizes.Map[options.PaperSize];
            doc.GlobalSettings.Margins.Top = options.MarginTop;
            doc.GlobalSettings.Margins.Bottom = options.MarginBottom;
            doc.GlobalSettings.Margins.Left = options.MarginLeft;
            doc.GlobalSettings.Margins.Right = options.MarginRight;
            // All four margin values from the options are taken as millimeters; the header and
            // footer steps below may only raise the top and bottom margins.
            doc.GlobalSettings.Margins.Unit = Unit.Millimeters;

            doc.Objects.AddRange(objectSettings);
            // Every object in the document receives identical settings, including those supplied
            // by the caller in objectSettings.
            foreach (var os in doc.Objects)
            {
                os.CountPages = true;
                os.ProduceExternalLinks = true;
                os.ProduceForms = options.CreatePdfFormsFromHtml;
                os.ProduceLocalLinks = true;
                // If reading the encoding fails, for example because InputEncoding is null, the
                // exception is swallowed and DefaultEncoding keeps its default.
                try {
                    os.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                } catch { }
                os.WebSettings.LoadImages = true;
                os.WebSettings.EnableJavascript = options.EnableJavaScript;
                if ((options.RenderDelay > 0))
                {
                    os.LoadSettings.RenderDelay = options.RenderDelay;
                }
                os.WebSettings.UserStyleSheet = options.CustomCssUrl;
                os.LoadSettings.RenderDelay = options.RenderDelay;
                os.LoadSettings.BlockLocalFileAccess = false;
                os.WebSettings.EnablePlugins = false;
                os.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                os.WebSettings.PrintMediaType = options.CssMediaType == PdfCssMediaType.Print;
                os.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                os.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Abort;
                // Zoom is a percentage and the engine wants a factor: 100 gives 1.0, and 150 gives
                // 1.5.
                os.LoadSettings.ZoomFactor = options.Zoom / 100.0;
                os.LoadSettings.StopSlowScript = true;
                // An HTML footer wins over a text footer; a footer whose fragment is null or
                // whitespace falls through to TextFooter.
                if (options.HtmlFooter != null && string.IsNullOrWhiteSpace(options.HtmlFooter.HtmlFragment) == false)
                {
                    os.FooterSettings.UseLineSeparator = options.HtmlFooter.DrawDividerLine;
                    // A new temp HTML file is written for each object on each call, and the engine
                    // is given its file URL.
                    os.FooterSettings.HtmlUrl = WriteHeaderFooterHtmlFile(options, options.HtmlFooter);
                    var height = options.HtmlFooter.CalculateHeight();
                    // The bottom margin is raised to the footer's computed height and never
                    // lowered, e.g. a margin of 10 and a height of 25 become 25.
                    if ((doc.GlobalSettings.Margins.Bottom < height))
                    {
                        doc.GlobalSettings.Margins.Bottom = height;
                    }
                }
                else if (options.TextFooter != null)
                {
                    os.FooterSettings.UseLineSeparator = options.TextFooter.DrawDividerLine;
                    // Each text field goes through ToWebKitMergeFields before the engine sees it.
                    os.FooterSettings.LeftText = options.TextFooter.LeftText.ToWebKitMergeFields();
                    os.FooterSettings.ContentSpacing = options.TextFooter.Spacing;
                    os.FooterSettings.CenterText = options.TextFooter.CenterText.ToWebKitMergeFields();
                    os.FooterSettings.RightText = options.TextFooter.RightText.ToWebKitMergeFields();
                    os.FooterSettings.FontName = options.TextFooter.FontFamily;
                    os.FooterSettings.FontSize = options.TextFooter.FontSize;
                }
                if (options.HtmlHeader != null && string.IsNullOrWhiteSpace(options.HtmlHeader.HtmlFragment) == false)
                {
                    os.HeaderSettings.UseLineSeparator = options.HtmlHeader.DrawDividerLine;
                    os.HeaderSettings.HtmlUrl = WriteHeaderFooterHtmlFile(options, options.HtmlHeader);
                    var height = options.HtmlHeader.CalculateHeight();
                    // Same rule as for the footer: the top margin grows to fit the HTML header but
                    // never shrinks.
                    if ((doc.GlobalSettings.Margins.Top < height))
                    {
                        doc.GlobalSettings.Margins.Top = height;
                    }
                }
                else if (options.TextHeader != null)
                {
                    os.HeaderSettings.UseLineSeparator = options.TextHeader.DrawDividerLine;
                    os.HeaderSettings.RightText = options.TextHeader.RightText.ToWebKitMergeFields();
                    os.HeaderSettings.ContentSpacing = options.TextHeader.Spacing;
                    os.HeaderSettings.CenterText = options.TextHeader.CenterText.ToWebKitMergeFields();
                    os.HeaderSettings.LeftText = options.TextHeader.LeftText.ToWebKitMergeFields();
                    os.HeaderSettings.FontName = options.TextHeader.FontFamily;
                    os.HeaderSettings.FontSize = options.TextHeader.FontSize;
                }
                // Without credentials, no cookies, headers, post data, network login or proxy are
                // set.
                if ((login != null))
                {
                    if ((login.CustomCookies != null))
                    {
                        foreach (KeyValuePair<string, string> v in login.CustomCookies)
                        {
                            // Assigning through the indexer means a key that already exists in
                            // Cookies is overwritten, not added twice.
                            os.LoadSettings.Cookies[v.Key] = v.Value;
                        }
                    }

                    if ((login.CustomHttpHeaders != null))
                    {
                        foreach (KeyValuePair<string, string> v in login.CustomHttpHeaders)
                        {
                            os.LoadSettings.CustomHeaders[v.Key] = v.Value;
                        }
                    }

                    if ((login.CustomPostVariables != null))
                    {
                        foreach (KeyValuePair<string, string> v in login.CustomPostVariables)
                        {
                            // Post items are appended to each object, after any already present in
                            // the caller's object settings.
                            os.LoadSettings.PostItems.Add(new PostItem() { IsFile = false, Name = v.Key, Value = v.Value });
                        }
                    }

                    if ((login.NetworkUsername != null))
                    {
                        os.LoadSettings.Username = login.NetworkUsername;
                    }

                    if ((login.NetworkPassword != null))
                    {
                        os.LoadSettings.Password = login.NetworkPassword;
                    }

                    // The cookie jar is a global setting, so every object shares it; it is set
                    // when cookies are enabled, a login form URL is given or at least one custom
                    // cookie exists.
                    if ((login.EnableCookies || (login.LoginFormUrl != null) || ((login.CustomCookies != null) && (login.CustomCookies.Count > 0))))
                    {
                        doc.GlobalSettings.CookieJar = login.CookieJarPath;
                    }

                    if ((!string.IsNullOrWhiteSpace(login.Proxy)))
                    {
                        os.LoadSettings.Proxy = login.Proxy;
                    }
                }
            }
            return doc;
        }


        /// <summary>
        /// Both cleanups run inside one try, and any exception is only logged, so cleanup never
        /// makes a render fail.
        /// </summary>
        private static void CleanUpTempFiles()
        {
            try
            {
                CleanUpFolder(System.IO.Path.GetTempPath(), "RPC_*");
                CleanUpFolder(Installation.TempFolderPath, "IRONPDF_LOG_*");
            }
            catch (System.Exception ex)
            {
                Logger.Log(ex, ConsoleColor.DarkRed);
            }
        }

        private static void CleanUpFolder(string folder, string searchPattern)
        {
            try
            {
                // Locking on the interned path string serializes cleanups of the same folder text
                // within this process.
                lock (string.Intern(folder))
                {
                    var files = Directory.GetFiles(folder, searchPattern);
                    // A file is deleted only if it matches the search pattern and its name also
                    // ends in one of the two suffixes.
                    foreach (var file in files.Where(f  => f.EndsWith("volantecore") || f.EndsWith("Volante")))
                    {
                        // Files accessed within the last five minutes are kept: one last accessed
                        // at 10:00 can be deleted from just after 10:05.
                        if (File.GetLastAccessTime(file).AddMinutes(5) < DateTime.Now)
                            File.Delete(file);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception on any one file stops the loop, so the remaining files in that
                // folder wait for a later cleanup.
                Logger.Log(
                    "Failed to Clean Up " + searchPattern + " in" + folder + ".", ex, ConsoleColor.DarkRed);
            }
        }

        internal static string WriteHeaderFooterHtmlFile(WebKitPdfRenderOptions options, HtmlHeaderFooter headerFooter)
        {
            var headerTemplateFormat = Properties.Resources.HeaderFooterTemplate;
            string head;
            {
                string styles;
                // Main-document styles and the custom CSS link are added only when the header or
                // footer asks to load them; otherwise the ${styles} placeholder is removed.
                if(headerFooter.LoadStylesAndCSSFromMainHtmlDocument)
                {
                    styles = headerFooter.MainDocumentStyles ?? "";
                    if((string.IsNullOrEmpty(options.CustomCssUrl) == false))
                    {
                        styles = styles + "<link rel='stylesheet' type='text/css' href='" + options.CustomCssUrl + "'>";
                    }
                }
                else
                {
                    styles = string.Empty;
                }
                
                string baseHRef = string.Empty;
                if((string.IsNullOrWhiteSpace(headerFooter.BaseUrl) == false))
                {
                    // A base tag is added only for a non-blank BaseUrl, which PrepareHeaderFooters
                    // has normally made absolute.
                    baseHRef = "<base href='" + headerFooter.BaseUrl + "'>";
                }

                // Case-insensitive and non-greedy, so each match runs from a "<script" to the
                // nearest "/script>" after it.
                var regexToRemoveAllUnsafeJavaScript = new Regex("<script.*?/script>", RegexOptions.IgnoreCase);
                string newContent = "";

                string content = headerFooter.HtmlFragment;
                try
                {
                    // If the fragment is null, Replace throws and the exception is swallowed;
                    // content stays null, and String.Replace with a null value then removes
                    // ${html} from the template.
                    content = regexToRemoveAllUnsafeJavaScript.Replace(content, "");
                }
                catch { }
                string result = headerTemplateFormat.Replace("${html}", content);
                result = result.Replace("${base}", baseHRef);
                result = result.Replace("${styles}", styles);
                // The ${renderedJavascript} placeholder is always replaced with an empty string.
                result = result.Replace("${renderedJavascript}", newContent);
                head = result;

            }
            // A new GUID name is used on each call, so concurrent renders never share a file;
            // nothing here deletes these files.
            var tmp = System.IO.Path.Combine(Installation.TempFolderPath, string.Format("{0}.html", System.Guid.NewGuid()));
            try
            {
                File.WriteAllText(tmp, head);
            }
            catch (Exception ex)
            {
                Logger.Log("Failed to write html header and footer file to " + tmp, ex, ConsoleColor.DarkRed);
                // Rethrows after logging so the render fails and no missing header or footer file
                // is referenced.
                throw;
            }

            var headerUrl = new Uri(tmp);
            return headerUrl.AbsoluteUri;
        }

    }



}

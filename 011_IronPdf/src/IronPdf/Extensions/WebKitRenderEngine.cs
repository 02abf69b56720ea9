/*
 * Turns an HTML string, a local file path or a URI into a PdfDocument by handing the input to
 * CreatePdfFromHtml and wrapping what it returns. Static helpers build the WebKit document
 * settings from the render options and optional credentials. They also fix header and footer base
 * URLs, write header and footer templates as HTML files in DataDirectory, and sweep old
 * "wkhtmltopdf-*" temp files. LocateOnDiskWithCache reads the BaseUrl and wijbyo values on a
 * header or footer that EnsureHeaderHtmlAndFooterHtmlHaveBaseUrls writes, so those values only
 * take effect if that method has run on the same options first.
 */
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using static IronPdf.Installation;
using PaperSetting = IronPdf.Engines.WebKit.Settings.GlobalSettings;

namespace IronPdf.Extensions
{
    internal partial class WebKitRenderEngine : Engines.IRenderEngine<WebKitPdfRenderOptions, WebKitHttpLoginCredentials>
    {
        /// <summary>
        /// Passes the HTML as content with a null URI, then wraps the result with both middle
        /// constructor arguments null and the identifier flag taken from the options.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromStringSnippet(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, string Html)
        {
            return
                new PdfDocument(
                    CreatePdfFromHtml(Options, Login, Html, null), null, null,
                    Options.GenerateUniqueDocumentIdentifiers
                );
        }

        /// <summary>
        /// UriKind.RelativeOrAbsolute lets both a bare "page.html" and a rooted path become the Uri
        /// passed as the source, with no HTML string.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromFile(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, string filePath)
        {
            PdfDocument pdfDocument =
                new PdfDocument(
                    CreatePdfFromHtml(Options, Login, null,
                        new Uri(filePath, UriKind.RelativeOrAbsolute)), null, null,
                    Options.GenerateUniqueDocumentIdentifiers
                );

            // The save name is the full source path with ".pdf" appended, so "report.html" in the
            // working directory gives ".../report.html.pdf" beside the source file.
            pdfDocument.PrepareSaveAs(Path.GetFullPath(filePath) + ".pdf");

            return pdfDocument;
        }

        /// <summary>
        /// Same as the string overload, except the content is null and the URL is the only source.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromUri(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, Uri url)
        {
            return
                new PdfDocument(
                    CreatePdfFromHtml(Options, Login, null, url), null, null,
                    Options.GenerateUniqueDocumentIdentifiers
                );
        }

        /// <summary>
        /// Builds a separate document whose single object is the login form page. Each
        /// LoginFormPostVariables pair is posted as a plain, non-file form field. LoginFormUrl must
        /// be set, because its AbsoluteUri is read without a null check.
        /// </summary>
        static HtmlToPdfDocument GetLoginDocument(WebKitHttpLoginCredentials my)
        {
            ObjectSettings objectLogin;
            HtmlToPdfDocument Login = new HtmlToPdfDocument();
            ///log in to a site with a username and password on a specified login form
            objectLogin = new ObjectSettings();
            // A null dictionary means the login page is requested with no post items at all.
            if (my.LoginFormPostVariables != null)
            {
                foreach (var dic in my.LoginFormPostVariables)
                {
                    objectLogin.LoadSettings.PostItems.Add(new PostItem
                    {
                        IsFile = false,
                        Name = dic.Key,
                        Value = dic.Value
                    });
                }
            }

            //Set login page
            objectLogin.PageUrl = my.LoginFormUrl.AbsoluteUri;

            Login.Objects.Add(objectLogin);

            return Login;
        }

        /// <summary>
        /// Path.GetTempFileName creates an empty file first, and DownloadFile writes the response
        /// over it. The returned Uri is the absolute file URI of that temp path. Download errors
        /// propagate to the caller.
        /// </summary>
        static Uri CreateTempUrlFileFromUri(Uri url)
        {
            var path = Path.GetTempFileName();

            using WebClient w = new WebClient();
            w.DownloadFile(url, path);

            return new Uri(path);
        }

        /// <summary>
        /// Ensure Header HTML and Footer HTML have BaseURLs set to properly handle CSS, IMG and JS references
        /// </summary>
        /// <param name="Options">Rendering Options</param>
        /// <param name="BaseUrl">
        /// The Main BaseUrl in case the header/footer don't have them set
        /// this will use the base from the page
        /// </param>
        /// <param name="extraContent">
        /// Extra content to "inject" from the main body encoder
        /// </param>
        static void EnsureHeaderHtmlAndFooterHtmlHaveBaseUrls(WebKitPdfRenderOptions Options, Uri BaseUrl, string extraContent)
        {
            // If either argument is null the method does nothing, and headers and footers keep
            // whatever BaseUrl they already had.
            if (BaseUrl == null) return;
            if (Options == null) return;

            HtmlHeaderFooter headerOptions =
                null;
            if (null != Options.HtmlHeader)
            {
                headerOptions = Options.HtmlHeader;
                // The main body's extra content is stored here so that LocateOnDiskWithCache can
                // copy it into the template when LoadStylesAndCSSFromMainHtmlDocument is set.
                headerOptions.wijbyo = extraContent;
                if (string.IsNullOrWhiteSpace(headerOptions.BaseUrl))
                {
                    headerOptions.BaseUrl = BaseUrl.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(headerOptions.BaseUrl, UriKind.Absolute))
                {
                    // Handle Relative Base!
                    headerOptions.BaseUrl = new Uri(Path.GetFullPath(headerOptions.BaseUrl)).AbsoluteUri;
                }
                // Ensure Folders end with a slash - required for Webkit
                if (Uri.IsWellFormedUriString(headerOptions.BaseUrl, UriKind.Absolute))
                    if (headerOptions.BaseUrl.StartsWith("file:///"))
                        if (!headerOptions.BaseUrl.EndsWith(@"/"))
                            if (Directory.Exists(new Uri(headerOptions.BaseUrl).LocalPath))
                            {
                                headerOptions.BaseUrl = headerOptions.BaseUrl + @"/";
                            }
            }

            // Without a footer the method ends here, since the header has already been handled
            // above.
            if (null == Options.HtmlFooter) return;

            {
                // The same variable is reused for the footer, which goes through the same base and
                // trailing-slash steps as the header.
                headerOptions = Options.HtmlFooter;
                headerOptions.wijbyo = extraContent;

                if (string.IsNullOrWhiteSpace(headerOptions.BaseUrl))
                {
                    headerOptions.BaseUrl = BaseUrl.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(headerOptions.BaseUrl, UriKind.Absolute))
                {
                    // Handle Relative Base!
                    headerOptions.BaseUrl = new Uri(Path.GetFullPath(headerOptions.BaseUrl)).AbsoluteUri;
                }

                // Ensure Folders end with a slash - required for Webkit
                if (Uri.IsWellFormedUriString(headerOptions.BaseUrl, UriKind.Absolute))
                    if (headerOptions.BaseUrl.StartsWith("file:///"))
                        if (headerOptions.BaseUrl.EndsWith(@"/") == false)
                            if (Directory.Exists(new Uri(headerOptions.BaseUrl).LocalPath))
                            {
                                headerOptions.BaseUrl = headerOptions.BaseUrl + @"/";
                            }
            }
        }

        /// <summary>
        /// Global page settings are set once on the new document, then each object in the list gets
        /// identical per-page, header/footer and credential settings.
        /// </summary>
        static HtmlToPdfDocument SetOptionsForWebkit(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, List<ObjectSettings> objects)
        {
            HtmlToPdfDocument d = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = $"{Options.ViewPortWidth}x{Options.ViewPortHeight}"
                }
            };

            d.GlobalSettings.ColorMode = Options.GrayScale ? PaperSetting.DocumentColorMode.Grey : PaperSetting.DocumentColorMode.Color;
            d.GlobalSettings.Copies = 1;
            d.GlobalSettings.Collate = false;
            d.GlobalSettings.DPI = Options.DPI;
            d.GlobalSettings.ImageQuality = Options.JpegQuality;
            d.GlobalSettings.Orientation = Options.PaperOrientation == PdfPaperOrientation.Landscape ? PaperSetting.PaperOrientation.Landscape : PaperSetting.PaperOrientation.Portrait;
            d.GlobalSettings.OutputFormat = PaperSetting.DocumentOutputFormat.Pdf;
            // The offset is one less than FirstPageNumber, so 1 gives 0 and 3 gives 2.
            d.GlobalSettings.PageOffset = Options.FirstPageNumber - 1;
            d.GlobalSettings.ProduceOutline = false;
            d.GlobalSettings.UseCompression = true;
            d.GlobalSettings.ImageDPI = Options.DPI;
            d.GlobalSettings.DocumentTitle = Options.Title;

            // Custom paper is sized in inches, so a width of 8.5 and a height of 11 give "8.5in"
            // and "11in". Any other size is looked up in Sizes.
            d.GlobalSettings.PaperSize = Options.PaperSize == PdfPaperSize.Custom ? new PkPaperSize($"{Options.CustomPaperWidth}in", $"{Options.CustomPaperHeight}in") : Sizes[Options.PaperSize];

            d.GlobalSettings.Margins.Top = Options.MarginTop;
            d.GlobalSettings.Margins.Bottom = Options.MarginBottom;
            d.GlobalSettings.Margins.Left = Options.MarginLeft;
            d.GlobalSettings.Margins.Right = Options.MarginRight;
            // Margins are in millimetres, and the header and footer MaxHeight values below are
            // compared against them directly.
            d.GlobalSettings.Margins.Unit = Unit.Millimeters;

            ///add all the objects, a collection of aggregated urls, to be combined into a single pdfefile
            ///this is the proper way to reference multiple sources
            ///rather than referencing each one individually

            d.Objects.AddRange(objects);

            // Looping over every object gives multiple combined sources the same formatting.
            foreach (ObjectSettings my in d.Objects)
            {
                my.CountPages = true;
                my.ProduceExternalLinks = true;
                my.ProduceForms = Options.CreatePdfFormsFromHtml;
                my.ProduceLocalLinks = true;
                // If InputEncoding or its WebName throws, the empty catch leaves the object's
                // default encoding in place.
                try { my.WebSettings.DefaultEncoding = Options.InputEncoding.WebName; } catch { }
                my.WebSettings.LoadImages = true;
                my.WebSettings.PrintMediaType = Options.CssMediaType == PdfCssMediaType.Print;
                // Zoom is a percentage, so 100 gives a factor of 1.0 and 150 gives 1.5.
                my.LoadSettings.ZoomFactor = Options.Zoom / 100.0;
                my.LoadSettings.StopSlowScript = true;
                if (Options.RenderDelay > 0)
                {
                    my.LoadSettings.RenderDelay = Options.RenderDelay;
                }
                my.LoadSettings.BlockLocalFileAccess = false;
                my.WebSettings.PrintBackground = Options.PrintHtmlBackgrounds;
                my.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Keep;
                my.WebSettings.EnableJavascript = Options.EnableJavaScript;
                my.WebSettings.UserStyleSheet = Options.CustomCssUrl;
                my.LoadSettings.RenderDelay = Options.RenderDelay; // number of milliseconds to wait after page finished loading, before printing .
                my.WebSettings.EnableIntelligentShrinking = Options.FitToPaperWidth;
                my.WebSettings.EnablePlugins = false;

                // An HTML footer wins over a text footer. A null or whitespace-only fragment falls
                // through to TextFooter.
                if (Options.HtmlFooter != null && string.IsNullOrWhiteSpace(Options.HtmlFooter.HtmlFragment) == false)
                {
                    my.FooterSettings.UseLineSeparator = Options.HtmlFooter.DrawDividerLine;
                    // Each object gets its own call, and each call writes a file with a new GUID
                    // name, so three objects produce three footer files.
                    my.FooterSettings.HtmlUrl = LocateOnDiskWithCache(Options, Options.HtmlFooter);
                    int footerHeight = Options.HtmlFooter.MaxHeight;
                    // The bottom margin is raised to at least the footer height. A margin of 10
                    // with a MaxHeight of 25 becomes 25, while a margin of 30 stays 30.
                    if (d.GlobalSettings.Margins.Bottom < footerHeight)
                        d.GlobalSettings.Margins.Bottom = footerHeight;
                }
                else if (Options.TextFooter != null)
                {
                    my.FooterSettings.UseLineSeparator = Options.TextFooter.DrawDividerLine;
                    my.FooterSettings.FontName = Options.TextFooter.FontFamily;
                    my.FooterSettings.FontSize = Options.TextFooter.FontSize;
                    my.FooterSettings.RightText = Options.TextFooter.RightText.MapPlaceHolderText();
                    my.FooterSettings.CenterText = Options.TextFooter.CenterText.MapPlaceHolderText();
                    my.FooterSettings.ContentSpacing = Options.TextFooter.Spacing;
                    my.FooterSettings.LeftText = Options.TextFooter.LeftText.MapPlaceHolderText();
                }

                // The header mirrors the footer logic, raising the top margin instead of the
                // bottom.
                if (Options.HtmlHeader != null && string.IsNullOrWhiteSpace(Options.HtmlHeader.HtmlFragment) == false)
                {
                    my.HeaderSettings.UseLineSeparator = Options.HtmlHeader.DrawDividerLine;
                    my.HeaderSettings.HtmlUrl = LocateOnDiskWithCache(Options, Options.HtmlHeader);
                    int headerHeight = Options.HtmlHeader.MaxHeight;
                    if (d.GlobalSettings.Margins.Top < headerHeight)
                        d.GlobalSettings.Margins.Top = headerHeight;
                }
                else if (Options.TextHeader != null)
                {
                    my.HeaderSettings.UseLineSeparator = Options.TextHeader.DrawDividerLine;
                    my.HeaderSettings.FontName = Options.TextHeader.FontFamily;
                    my.HeaderSettings.FontSize = Options.TextHeader.FontSize;
                    my.HeaderSettings.RightText = Options.TextHeader.RightText.MapPlaceHolderText();
                    my.HeaderSettings.CenterText = Options.TextHeader.CenterText.MapPlaceHolderText();
                    my.HeaderSettings.ContentSpacing = Options.TextHeader.Spacing;
                    my.HeaderSettings.LeftText = Options.TextHeader.LeftText.MapPlaceHolderText();
                }
                // Without credentials the object gets no cookies, headers, post data,
                // authentication or proxy, and the loop moves on to the next object.
                if (Login == null)
                    continue;

                if (Login.CustomCookies != null)
                {
                    foreach (KeyValuePair<string, string> dic in Login.CustomCookies)
                    {
                        my.LoadSettings.Cookies[dic.Key] = dic.Value;
                    }
                }
                //add custom headers
                if (Login.CustomHttpHeaders != null)
                {
                    foreach (KeyValuePair<string, string> dic in Login.CustomHttpHeaders)
                    {
                        my.LoadSettings.CustomHeaders[dic.Key] = dic.Value;
                    }
                }
                //add custom form post variables
                if (Login.CustomPostVariables != null)
                {
                    foreach (KeyValuePair<string, string> dic in Login.CustomPostVariables)
                    {
                        // Custom post variables are appended to any items already on the object,
                        // each as a non-file field.
                        my.LoadSettings.PostItems.Add(new PostItem
                        {
                            IsFile = false,
                            Name = dic.Key,
                            Value = dic.Value
                        });
                    }
                }

                //network credentials
                if (Login.NetworkUsername != null)
                {
                    my.LoadSettings.Username = Login.NetworkUsername;
                }
                if (Login.NetworkPassword != null)
                {
                    my.LoadSettings.Password = Login.NetworkPassword;
                }
                //cookies for ASP.NET FEAS
                if (Login.EnableCookies || (Login.LoginFormUrl != null) || (Login.CustomCookies != null && Login.CustomCookies.Count > 0))
                {
                    d.GlobalSettings.CookieJar = Login.cslaty;
                }

                // A proxy is only applied when the string is non-blank.
                if (string.IsNullOrWhiteSpace(Login.Proxy) == false)
                {
                    my.LoadSettings.Proxy = Login.Proxy;
                }
            }
            return d;
        }

        /// <summary>
        /// Both the system temp folder and DataDirectory are swept for "wkhtmltopdf-*" files.
        /// Failures are logged rather than thrown, so cleanup never stops a render.
        /// </summary>
        static void TryCleanUpTempFiles()
        {
            try
            {
                TryTidyTempFiles(Path.GetTempPath(), "wkhtmltopdf-*");
                TryTidyTempFiles(DataDirectory, "wkhtmltopdf-*");
            }
            catch (Exception Ex)
            {
                Logging.Logger.LogError(Ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Interning returns one shared string instance per distinct path text. Callers in this
        /// process that pass equal paths therefore lock the same object and never enumerate and
        /// delete in the same folder at once. Files ending in ".lock" or ".retry" are never
        /// candidates.
        /// </summary>
        static void TryTidyTempFiles(string Path, string TemporaryFilePattern)
        {
            try
            {
                var interned = string.Intern(Path);
                lock (interned)
                {
                    var candidates = Directory.GetFiles(Path, TemporaryFilePattern, SearchOption.TopDirectoryOnly).Where(fn => !fn.EndsWith(".lock") && !fn.EndsWith(".retry"));
                    foreach (string fileName in candidates)
                    {
                        // A file last accessed at 10:00 becomes deletable only after 11:00 local
                        // time. Any exception, such as a file still in use, ends the sweep for
                        // that folder, is logged, and leaves the remaining files for a later call.
                        if (File.GetLastAccessTime(fileName).AddMinutes(60) < DateTime.Now)
                        { // Because a file is marked as "not in use" while the C++ exe could still be working with it 
                            // we effectively quarantine our delete operation for when an hour had passed. IT WON'T BREAK ANYTHING!
                            File.Delete(fileName);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Logging.Logger.LogError("Trying to delete " + TemporaryFilePattern + " from " + Path, Ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Writes one header or footer template as a new GUID-named HTML file in DataDirectory and
        /// returns its absolute file URI. Each call creates a fresh file rather than reusing an
        /// earlier one.
        /// </summary>
        internal static string LocateOnDiskWithCache(IronPdf.WebKitPdfRenderOptions Options, HtmlHeaderFooter Template)
        {
            string templateFileName = $@"Htmlheaderfooter{Guid.NewGuid()}.html";

            string cssSupportStyle = "";

            // Main-document styles are carried over only when this flag is set. The stored wijbyo
            // content (null becomes empty) is followed by a stylesheet link to CustomCssUrl when
            // that URL is non-empty.
            if (Template.LoadStylesAndCSSFromMainHtmlDocument)
            {

                string cs = Template.wijbyo;
                if (cs == null)
                    cs = "";

                cssSupportStyle = cs;

                if (string.IsNullOrEmpty(Options.CustomCssUrl) == false)
                {
                    // Relink Style Sheet Because we run out side of the BaseURL context
                    cssSupportStyle = cssSupportStyle + @"<link rel=""stylesheet"" type=""text/css"" href=""" + Options.CustomCssUrl + @""" />";
                }
            }

            string baseUrlTag = string.Empty;
            if (string.IsNullOrWhiteSpace(Template.BaseUrl) == false)
            {
                // A base tag built from BaseUrl lets relative CSS, image and script references in
                // the fragment resolve from the template file's new location.
                baseUrlTag = @"<base href = """ + Template.BaseUrl + @""" />";
            }
            // Watch Out for Regex issues when processing HTML!
            Regex scriptRemover = new Regex(@"(<script[^>]*>[^<]*(<[^/][^>]*>[^<]*)*</script>)", RegexOptions.IgnoreCase);
            string normalizedHtmlTemplateDocument = @"";
            string safeHtmlTemplate = Template.HtmlFragment;
            try
            {
                safeHtmlTemplate = scriptRemover.Replace(safeHtmlTemplate, string.Empty);
            }
            catch { }

            // These are the template's placeholders: the fragment, the base tag and the relinked
            // styles are substituted in, and %Js% is always replaced with an empty string.
            string result = normalizedHtmlTemplateDocument.Replace("%HTMLFragment%", safeHtmlTemplate)
                                                          .Replace("%BaseUrlTag%", baseUrlTag)
                                                          .Replace("%RelinkedStylesheets%", cssSupportStyle)
                                                          .Replace("%Js%", "");

            string fpath = System.IO.Path.Combine(DataDirectory, templateFileName);
            try
            {
                // A failed write is logged with the target path and rethrown, so the render fails
                // instead of pointing the header or footer at a missing file.
                File.WriteAllText(fpath, result);
            }
            catch (Exception e)
            {
                Logging.Logger.LogError("Unable to write temp Html file header or footer HTML to: " + fpath, e, ConsoleColor.DarkRed);
                throw;
            }

            Uri uriFilePath = new Uri(fpath);
            return uriFilePath.AbsoluteUri;
        }
    }
}

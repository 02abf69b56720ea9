/*
 * Turns HTML input (a string, a local file or a URI) into a PdfDocument through RenderHtmlAsPdf,
 * and maps WebKitPdfRenderOptions and login credentials onto wkhtmltopdf-style global and
 * per-object settings. SetHtmlHeaderFooter fills each HTML header and footer with the main page's
 * extracted CSS and an absolute base URL. GenerateHtmlHeaderFooterUri later reads those values and
 * writes the header or footer as a standalone HTML file in the temp folder. It returns that file's
 * URI for the converter to load. PrepTempDirs and Cleanup delete such .html files once they have
 * gone unaccessed for ten minutes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using IronPdf.Engines;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal partial class WebkitRenderEngine : IRenderEngine<WebKitPdfRenderOptions, WebKitHttpLoginCredentials>
    {
        /// <summary>
        ///     Converts a Html as a string into a PDF.
        /// </summary>
        /// <param name="Html">A string containing desired Html</param>
        /// <returns>
        ///     A <see cref="PdfDocument" /> class instance representing the rendered input.
        /// </returns>
        public PdfDocument RenderPdfDocumentFromStringSnippet(
            WebKitPdfRenderOptions Options,
            WebKitHttpLoginCredentials Login,
            string Html)
        {
            // A string snippet goes in as the HTML argument with a null URI, so the render has no
            // source location; the document ID option is passed straight through to the new
            // PdfDocument.
            return new PdfDocument(RenderHtmlAsPdf(Options, Login, Html, null), null, null, Options.GenerateUniqueDocumentIdentifiers);
        }

        /// <summary>
        ///     Converts a local HTML file into a PDF.
        /// </summary>
        /// <param name="filePath">The full file path of the HTML file. (Absolute, not relative.)</param>
        /// <returns>A <see cref="PdfDocument" /> instance of the rendered file.</returns>
        public PdfDocument RenderPdfDocumentFromFile(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, string filePath)
        {
            // RelativeOrAbsolute lets a relative path build a Uri here without throwing, while the
            // full path is computed separately for the document's recorded source.
            var Document = new PdfDocument(RenderHtmlAsPdf(Options, Login, null, new Uri(filePath, UriKind.RelativeOrAbsolute)), null, null, Options.GenerateUniqueDocumentIdentifiers);
            // The document stores the absolute path even when the caller passed a relative one, so
            // later use of the source path does not depend on the current directory.
            Document.SetSourceFilePath(Path.GetFullPath(filePath));
            return Document;
        }

        /// <summary>
        /// Same as the file overload but with no source path recorded, since the input is a URI
        /// rather than a local file.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromUri(WebKitPdfRenderOptions Options, WebKitHttpLoginCredentials Login, Uri url)
        {
            return new PdfDocument(RenderHtmlAsPdf(Options, Login, null, url), null, null, Options.GenerateUniqueDocumentIdentifiers);
        }

        private static Uri DownloadLocal(Uri url)
        {
            var temp = Path.GetTempFileName();
            using (var webClient = new WebClient())
            {
                webClient.DownloadFile(address: url, fileName: temp);
            }

            return new Uri(temp);
        }

        /// <summary>
        /// Header and footer get identical treatment: copy the extracted styles in, then make
        /// BaseUrl absolute. Nothing changes when either argument is null.
        /// </summary>
        private static void SetHtmlHeaderFooter(WebKitPdfRenderOptions options, Uri baseUri, string stylesAndCss)
        {
            if (baseUri == null || options == null)
            {
                return;
            }

            // Setting ExtractedStylesAndCss here is what later lets GenerateHtmlHeaderFooterUri
            // inline the main page's CSS when LoadStylesAndCSSFromMainHtmlDocument is on.
            if (options.HtmlHeader != null)
            {
                HtmlHeaderFooter header = options.HtmlHeader;
                header.ExtractedStylesAndCss = stylesAndCss;
                // An empty BaseUrl inherits the main document's URI, so relative links in the
                // header resolve against the page being rendered.
                if (string.IsNullOrWhiteSpace(header.BaseUrl))
                {
                    header.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) == false)
                {
                    header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute))
                {
                    // For file URIs that point at an existing directory, a trailing backslash is
                    // appended so the base names the folder rather than a file inside its parent.
                    if (header.BaseUrl.StartsWith("file"))
                    {
                        if (header.BaseUrl.EndsWith("\\") == false)
                        {
                            if (Directory.Exists(new Uri(header.BaseUrl).LocalPath))
                            {
                                header.BaseUrl += @"\";
                            }
                        }
                    }
                }
            }

            // Mirrors the header logic above for the footer, with the same defaulting and
            // absolutising of BaseUrl.
            if (options.HtmlFooter != null)
            {
                HtmlHeaderFooter footer = options.HtmlFooter;
                footer.ExtractedStylesAndCss = stylesAndCss;
                if (string.IsNullOrWhiteSpace(footer.BaseUrl))
                {
                    footer.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) == false)
                {
                    footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl)).AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute))
                {
                    if (footer.BaseUrl.StartsWith("file"))
                    {
                        if (footer.BaseUrl.EndsWith("\\") == false)
                        {
                            if (Directory.Exists(new Uri(footer.BaseUrl).LocalPath))
                            {
                                footer.BaseUrl += @"\";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the converter document: global page settings come from options, the given objects
        /// are appended, and then each object gets the same web, load, header/footer and login
        /// settings. Header and footer heights can enlarge the global margins while the loop runs.
        /// </summary>
        private static HtmlToPdfDocument SetWkHtmlToPdfSettings(
            WebKitPdfRenderOptions options, WebKitHttpLoginCredentials login, List<ObjectSettings> objects)
        {
            // Viewport is formatted as "WIDTHxHEIGHT". For example, 1280 and 1024 give
            // "1280x1024".
            var converter = new HtmlToPdfDocument()
            {
                GlobalSettings =
                {
                    ViewportSize = $"{options.ViewPortWidth}x{options.ViewPortHeight}"
                }
            };

            converter.GlobalSettings.ColorMode = (options.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color);
            converter.GlobalSettings.Copies = 1;
            converter.GlobalSettings.Collate = false;
            converter.GlobalSettings.DPI = options.DPI;
            converter.GlobalSettings.ImageQuality = options.JpegQuality;
            converter.GlobalSettings.Orientation = (options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape)
                    ? GlobalSettings.PaperOrientation.Landscape
                    : GlobalSettings.PaperOrientation.Portrait;
            converter.GlobalSettings.OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf;
            // PageOffset is zero-based from the first page number. A FirstPageNumber of 1 gives
            // offset 0, and 5 gives 4.
            converter.GlobalSettings.PageOffset = options.FirstPageNumber - 1;
            converter.GlobalSettings.ProduceOutline = false;
            converter.GlobalSettings.UseCompression = true;
            converter.GlobalSettings.ImageDPI = options.DPI;
            converter.GlobalSettings.DocumentTitle = options.Title;
            // Custom paper takes its width and height in millimetres as strings. Any other size is
            // looked up in the WkHtmlPaperSizes table, so a size missing from that table throws.
            converter.GlobalSettings.PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                ? new PkPaperSize($@"{options.CustomPaperWidth}mm",
                    $@"{options.CustomPaperHeight}mm")
                : WebKitPaperSizes.WkHtmlPaperSizes[options.PaperSize];
            converter.GlobalSettings.Margins.Top = options.MarginTop;
            converter.GlobalSettings.Margins.Bottom = options.MarginBottom;
            converter.GlobalSettings.Margins.Left = options.MarginLeft;
            converter.GlobalSettings.Margins.Right = options.MarginRight;
            // All four margins are in millimetres, which is also the unit the header and footer
            // heights are compared against below.
            converter.GlobalSettings.Margins.Unit = Unit.Millimeters;
            converter.Objects.AddRange(objects);

            foreach (var objSettings in converter.Objects)
            {
                objSettings.CountPages = true;
                objSettings.ProduceExternalLinks = true;
                objSettings.ProduceForms = options.CreatePdfFormsFromHtml;
                objSettings.ProduceLocalLinks = true;
                // If reading the encoding's WebName throws (for example, when InputEncoding is
                // null), the exception is swallowed and DefaultEncoding keeps its previous value.
                try
                {
                    objSettings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch (Exception)
                {
                    // ignored
                }
                objSettings.WebSettings.LoadImages = true;
                objSettings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                objSettings.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                objSettings.WebSettings.EnablePlugins = false;
                objSettings.WebSettings.PrintMediaType = options.CssMediaType == PdfCssMediaType.Print;
                objSettings.LoadSettings.BlockLocalFileAccess = false;
                // Zoom is a percentage. A value of 100 becomes a factor of 1.0, and 150 becomes
                // 1.5.
                objSettings.LoadSettings.ZoomFactor = options.Zoom / 100.0;
                objSettings.WebSettings.EnableJavascript = options.EnableJavaScript;
                objSettings.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;
                objSettings.LoadSettings.RenderDelay = options.RenderDelay;
                objSettings.LoadSettings.StopSlowScript = true;
                objSettings.WebSettings.UserStyleSheet = options.CustomCssUrl;

                // An HTML footer with a non-blank fragment takes precedence. The text footer is
                // used only when there is no usable HTML footer.
                if (options.HtmlFooter != null && string.IsNullOrWhiteSpace(options.HtmlFooter.HtmlFragment) == false)
                {
                    objSettings.FooterSettings.UseLineSeparator = options.HtmlFooter.DrawDividerLine;
                    // Each call writes a new temp HTML file, so a loop over several objects
                    // produces one footer file per object.
                    objSettings.FooterSettings.HtmlUrl = GenerateHtmlHeaderFooterUri(options, options.HtmlFooter);
                    var height = options.HtmlFooter.BuildHeight();

                    // The bottom margin only ever grows to fit the footer. For example, a margin
                    // of 10 with a footer height of 15 becomes 15, while a margin of 20 stays 20.
                    if (converter.GlobalSettings.Margins.Bottom < height)
                    {
                        converter.GlobalSettings.Margins.Bottom = height;
                    }
                }
                else if (options.TextFooter != null)
                {
                    objSettings.FooterSettings.UseLineSeparator = options.TextFooter.DrawDividerLine;
                    // Text header and footer placeholders are passed through
                    // VariableManager.ConvertVariables before being handed to the converter.
                    objSettings.FooterSettings.CenterText = VariableManager.ConvertVariables(options.TextFooter.CenterText);
                    objSettings.FooterSettings.LeftText = VariableManager.ConvertVariables(options.TextFooter.LeftText);
                    objSettings.FooterSettings.RightText = VariableManager.ConvertVariables(options.TextFooter.RightText);
                    objSettings.FooterSettings.ContentSpacing = options.TextFooter.Spacing;
                    objSettings.FooterSettings.FontName = options.TextFooter.FontFamily;
                    objSettings.FooterSettings.FontSize = options.TextFooter.FontSize;
                }

                if (options.HtmlHeader != null && string.IsNullOrWhiteSpace(options.HtmlHeader.HtmlFragment) == false)
                {
                    objSettings.HeaderSettings.UseLineSeparator = options.HtmlHeader.DrawDividerLine;
                    objSettings.HeaderSettings.HtmlUrl = GenerateHtmlHeaderFooterUri(options, options.HtmlHeader);
                    var height = options.HtmlHeader.BuildHeight();

                    // Same growth rule as the footer: the top margin is raised to the header's
                    // built height, never lowered.
                    if (converter.GlobalSettings.Margins.Top < height)
                    {
                        converter.GlobalSettings.Margins.Top = height;
                    }
                }
                else if (options.TextHeader != null)
                {
                    objSettings.HeaderSettings.UseLineSeparator = options.TextHeader.DrawDividerLine;
                    objSettings.HeaderSettings.CenterText = VariableManager.ConvertVariables(options.TextHeader.CenterText);
                    objSettings.HeaderSettings.LeftText = VariableManager.ConvertVariables(options.TextHeader.LeftText);
                    objSettings.HeaderSettings.RightText = VariableManager.ConvertVariables(options.TextHeader.RightText);
                    objSettings.HeaderSettings.ContentSpacing = options.TextHeader.Spacing;
                    objSettings.HeaderSettings.FontName = options.TextHeader.FontFamily;
                    objSettings.HeaderSettings.FontSize = options.TextHeader.FontSize;
                }

                // With no credentials the remaining cookie, header, POST, auth and proxy steps are
                // skipped for this object.
                if (login == null)
                {
                    continue;
                }

                if (login.CustomCookies != null)
                {
                    foreach (var kv in login.CustomCookies)
                    {
                        // Indexer assignment means a later key overwrites an earlier one rather
                        // than throwing on duplicates.
                        objSettings.LoadSettings.Cookies[kv.Key] = kv.Value;
                    }
                }

                if (login.CustomHttpHeaders != null)
                {
                    foreach (var kv in login.CustomHttpHeaders)
                    {
                        objSettings.LoadSettings.CustomHeaders[kv.Key] = kv.Value;
                    }
                }

                if (login.CustomPostVariables != null)
                {
                    foreach (var kv in login.CustomPostVariables)
                    {
                        // POST variables are appended as non-file form items. Unlike cookies and
                        // headers, duplicate names are all kept.
                        objSettings.LoadSettings.PostItems.Add(
                            new PostItem { IsFile = false, Name = kv.Key, Value = kv.Value });
                    }
                }

                if (login.NetworkUsername != null)
                {
                    objSettings.LoadSettings.Username = login.NetworkUsername;
                }

                if (login.NetworkPassword != null)
                {
                    objSettings.LoadSettings.Password = login.NetworkPassword;
                }

                // The cookie jar is global, not per object. It is set whenever cookies are
                // enabled, a login form URL is given, or at least one custom cookie exists.
                if (login.EnableCookies || login.LoginFormUrl != null || (login.CustomCookies != null && login.CustomCookies.Count > 0))
                {
                    converter.GlobalSettings.CookieJar = login.CookieJarPath;
                }

                // A blank proxy leaves the object's proxy untouched. This check is the last step
                // of each iteration.
                if (string.IsNullOrWhiteSpace(login.Proxy))
                {
                    continue;
                }

                objSettings.LoadSettings.Proxy = login.Proxy;
            }

            return converter;
        }

        /// <summary>
        /// Clears stale .html files from both the system temp folder and the installation temp
        /// folder. Any failure is logged rather than thrown, so rendering can proceed.
        /// </summary>
        private static void PrepTempDirs()
        {
            try
            {
                Cleanup(Path.GetTempPath(), "*.html");
                Cleanup(IronPdf.Installation.TempFolderPath, "*.html");
            }
            catch (Exception ex) { Logger.Log(ex, ConsoleColor.DarkRed); }
        }

        /// <summary>
        /// Deletes top-level .htm and .html files in path whose last access is more than ten
        /// minutes old. Errors are logged with the path and pattern and not rethrown.
        /// </summary>
        private static void Cleanup(string path, string filePattern)
        {
            try
            {
                // Interning the path string makes every caller in this process that passes the
                // same path lock on one object, so concurrent cleanups of a folder run one at a
                // time.
                lock (String.Intern(path))
                {
                    var files = Directory.GetFiles(path, filePattern, SearchOption.TopDirectoryOnly)
                        .Where(f => f.EndsWith(".htm") || f.EndsWith(".html")).ToArray();

                    foreach (var file in files)
                    {
                        // A file last accessed at 12:00 is deleted only after 12:10, which keeps
                        // in-flight header/footer files from being removed mid-render.
                        if (File.GetLastAccessTime(file).AddMinutes(10) < DateTime.Now)
                        {
                            File.Delete(file);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Cleanup(filePattern='" + filePattern + "', path = '" + path + "')", ex, ConsoleColor.DarkRed);
            }
        }

        internal static string GenerateHtmlHeaderFooterUri(WebKitPdfRenderOptions opt, HtmlHeaderFooter @object)
        {
            string resultHtml = @"<!DOCTYPE html>
<html>
  <head>
    <meta charset='utf-8'>
    {{CSS}}
    <base href=""{{BaseUrl}}"">
  </head>   
  <body onload='subst()'>
    <div style='width: 100%'>
      {{HtmlFragment}}
    </div>
    {{Script}}
  </body>
</html>";

            var styleAndCSS = String.Empty;

            // Main-document CSS is included only when this flag is on. A null
            // ExtractedStylesAndCss counts as empty, and the custom stylesheet link is added only
            // in this branch.
            if (@object.LoadStylesAndCSSFromMainHtmlDocument)
            {
                var extracted = @object.ExtractedStylesAndCss;
                if (extracted is null)
                {
                    extracted = "";
                }

                styleAndCSS = extracted;
                if (string.IsNullOrEmpty(opt.CustomCssUrl) == false)
                {
                    styleAndCSS = styleAndCSS + "\n\r" + "<link type=\"text/css\" rel=\"stylesheet\" href=\"" + opt.CustomCssUrl + "\">";
                }
            }

            var baseUrlStr = String.Empty;
            // The base element is produced only when BaseUrl is non-blank. Otherwise the
            // placeholder is replaced with an empty string.
            if (string.IsNullOrWhiteSpace(@object.BaseUrl) == false)
            {
                baseUrlStr = $"<base href= \"{@object.BaseUrl}\">";
            }

            var pattern = new Regex(@"style=""[^""]+""|src=""[^""]+""|[a-zA-Z-]+=""[a-zA-Z0-9-_]+""", RegexOptions.IgnoreCase);
            var specialTrickToFireWebRequestStr = @"";
            string localHtmlfragment = @object.HtmlFragment;
            try
            {
                var replacementString = @"";
                localHtmlfragment = pattern.Replace(localHtmlfragment, replacementString);
            }
            catch
            {
            }

            // The placeholders are replaced in sequence, with the fragment inserted first. Any
            // placeholder text inside the fragment itself is therefore substituted by the later
            // replacements too.
            var localHtml = resultHtml.Replace(@"{{HtmlFragment}}", localHtmlfragment)
                .Replace(@"{{BaseUrl}}", baseUrlStr)
                .Replace(@"{{CSS}}", styleAndCSS)
                .Replace(@"{{Script}}", specialTrickToFireWebRequestStr);

            // save to file
            var tempFile = Path.Combine(IronPdf.Installation.TempFolderPath, $"{Guid.NewGuid()}.html");
            // A failed write is logged with the target path and rethrown, so no URI is returned
            // for a file that does not exist.
            try
            {
                File.WriteAllText(tempFile, localHtml);
            }
            catch (Exception ex)
            {
                Logger.Log("failed to save to " + tempFile, ex, ConsoleColor.DarkRed);
                throw;
            }

            var uri = new Uri(tempFile);
            return uri.AbsoluteUri;
        }
    }
}

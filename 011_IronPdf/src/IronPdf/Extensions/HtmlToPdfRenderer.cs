/*
 * Converts an HTML string or a URL into PDF bytes. It first tries a separate render process
 * reached over a named pipe, and falls back to an in-process converter when that is not possible.
 * RenderHtml and RenderUrl resolve CSS and header/footer base URLs, pack everything into a
 * UniversalRenderJob, and pass it to Render. Render checks the license, then reads shared static
 * counters under SyncRoot to decide whether the child-process path is enabled. Repeated empty
 * child results switch that path off for a cooling-off period. CreateDocument maps PdfPrintOptions
 * and login credentials onto the engine's HtmlToPdfDocument settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Threading.Tasks;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using IronPdf.Exceptions;
using IronPdf.Threading;

namespace IronPdf.Extensions
{
    internal static partial class HtmlToPdfRenderer
    {
        /// <summary>
        /// Lock object for the out-of-process counters and the disabled-until time; Render reads
        /// and writes all of them only inside lock(SyncRoot).
        /// </summary>
        private static string SyncRoot;
        /// <summary>
        /// Number of child renders that returned at least one byte. Once it is nonzero, both the
        /// failure limit and the cooldown after tripping are shorter.
        /// </summary>
        internal static long SuccessfulOutOfProcessRenders;
        /// <summary>
        /// Incremented once per Render call inside the lock, whichever rendering path is then
        /// taken.
        /// </summary>
        internal static long RenderRequests;
        /// <summary>
        /// Consecutive child attempts that produced no bytes. It is reset to zero by a success,
        /// when a cooldown starts and when a cooldown ends.
        /// </summary>
        internal static long OutOfProcessFailures;
        /// <summary>
        /// While set, the child-process path is skipped until this local time passes; null means
        /// the path is enabled.
        /// </summary>
        internal static DateTime? OutOfProcessDisabledUntil;
        /// <summary>
        /// Failures tolerated before tripping. Tripping needs failures to exceed it, so a limit of
        /// 2 trips only after 3 failures.
        /// </summary>
        internal static int OutOfProcessFailureLimit;
        /// <summary>
        /// Cached result of IsRenderProcessAvailable; null until the first check.
        /// </summary>
        private static bool? renderProcessAvailable;

        /// <summary>
        /// Engine paper size for each named size. CreateDocument indexes it for every size except
        /// Custom, so a size without an entry throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizes;

        /// <summary>
        /// Returns PDF bytes for the job. The child process is tried only when allowOutOfProcess is
        /// true, the job carries no credentials, no cooldown is running and the render executable
        /// exists. Any exception on that path is swallowed and counted as a failure, so callers
        /// only ever see errors from the in-process converter.
        /// </summary>
        internal static byte[] Render(UniversalRenderJob job,
                                      bool allowOutOfProcess)
        {
            RuntimeBootstrap.Initialize();

            // Html takes precedence: when both Html and AbsoluteUri are set, only Html is
            // rendered. Whitespace-only values count as absent.
            List<ObjectSettings> objects;
            if (!string.IsNullOrWhiteSpace(job.Html))
                objects = new List<ObjectSettings>() { new ObjectSettings() { HtmlText = job.Html } };
            else if (!string.IsNullOrWhiteSpace(job.AbsoluteUri))
                objects = new List<ObjectSettings>() { new ObjectSettings() { PageUrl = job.AbsoluteUri } };
            else
                throw new DataMisalignedException(
                    "UniversalRenderJob HTML string and AbsoluteUri are both NULL. One must be supplied");

            Installation.EnsureTempFolderPath(job.Installation_TempFolderPath);

            // Only a key that is present gets validated; with no key at all, rendering continues.
            if (License.HasLicenseKey()
                && !LicenseKeyValidator.IsValid(License.GetLicenseKey(), "PRODUCT_ID", typeof(PdfDocument).Assembly))
                IronPdfLicensingException.Throw("LICENSE_KEY_INVALID_MESSAGE");

            var outOfProcessAllowed = true;
            lock (SyncRoot)
            {
                // A cooldown has expired: clear the failures and pick a new limit, 2 if any child
                // render has ever succeeded, otherwise 5.
                if (OutOfProcessDisabledUntil.HasValue && OutOfProcessDisabledUntil.Value <= DateTime.Now)
                {
                    OutOfProcessFailures = 0;
                    OutOfProcessFailureLimit = SuccessfulOutOfProcessRenders > 0 ? 2 : 5;
                    OutOfProcessDisabledUntil = null;
                }

                // Checked at the start of the next request after the count passes the limit. For
                // example, with limit 2 the fourth request after three empty results starts a
                // cooldown. The cooldown lasts 0.95 minutes (57 s) after earlier successes,
                // otherwise 9.5 minutes (570 s).
                if (OutOfProcessFailures > OutOfProcessFailureLimit)
                {
                    OutOfProcessFailures = 0;
                    OutOfProcessDisabledUntil = DateTime.Now + (SuccessfulOutOfProcessRenders > 0
                                                                    ? TimeSpan.FromMinutes(0.95)
                                                                    : TimeSpan.FromMinutes(9.5));
                }

                // False both when a cooldown was just started above and when one is still running.
                outOfProcessAllowed = !OutOfProcessDisabledUntil.HasValue;
                RenderRequests += 1;
            }

            if (allowOutOfProcess && job.Credentials == null && outOfProcessAllowed && IsRenderProcessAvailable())
            {
                // The watcher turns IsHealthy false as soon as the child writes any line to
                // standard error.
                var watcher = new ErrorWatcher();
                watcher.IsHealthy = true;
                // A fresh GUID gives each request its own pipe, and maxNumberOfServerInstances of
                // 1 lets only one client connect to it.
                var pipeName = Guid.NewGuid().ToString();
                using (var pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
                using (var process = ProcessExtensions.StartRenderProcess(pipeName))
                {
                    // A null process skips the child path entirely without counting a failure, and
                    // execution continues to the in-process converter.
                    if (process != null)
                    {
                        process.ErrorDataReceived += watcher.OnErrorDataReceived;
                        var formatter = new BinaryFormatter();
                        using (var output = new MemoryStream())
                        {
                            try
                            {
                                // Until a child render has succeeded once, pause 80 ms so startup
                                // errors can reach the stderr handler before the health check.
                                if (SuccessfulOutOfProcessRenders < 1)
                                {
                                    Thread.Sleep(80);
                                }

                                if (!watcher.IsHealthy)
                                {
                                    throw new Exception("Could Not Initialize IronPdf.ChromePdfRenderer");
                                }

                                // Wait for whichever comes first, the child connecting or the
                                // child exiting; an exit without a connection is treated as a
                                // startup failure.
                                Task connectTask = pipe.WaitForConnectionAsync();
                                Task.WaitAny(connectTask, Task.Run(() => process.WaitForExit()));
                                if (!connectTask.IsCompleted)
                                {
                                    throw new Exception("Could Not Initialize IronPdf.ChromePdfRenderer");
                                }
                                // Waiting rethrows the connection's exception if the task faulted,
                                // which the catch below absorbs.
                                connectTask.Wait();
                                // The request is the job's string form written with
                                // BinaryFormatter. CopyTo then reads until the child closes its
                                // end, so output holds the whole reply.
                                formatter.Serialize(pipe, job.ToString());
                                pipe.CopyTo(output);
                                pipe.Disconnect();
                                process.WaitForExit();
                                process.Kill();
                                // Logs the pipe name and the number of bytes received.
                                ConsoleLog.Write(string.Format("Timed out at {0} with {1} bytes",
                                                               pipeName,
                                                               output.Length),
                                                 ConsoleColor.Yellow);
                            }
                            catch
                            {
                            }

                            // Success is judged by byte count alone. Any bytes are returned at
                            // once. Zero bytes, including the case where an exception came before
                            // reading, add one failure and fall through to the in-process
                            // converter.
                            lock (SyncRoot)
                            {
                                if (output != null && output.Length > 0)
                                {
                                    OutOfProcessFailures = 0;
                                    SuccessfulOutOfProcessRenders += 1;
                                    return output.ToArray();
                                }

                                OutOfProcessFailures += 1;
                            }
                        }
                    }
                }
            }

            // In-process path. The finally block disposes the converter even when ConvertToPdf
            // throws, and the null-conditional call tolerates a null converter.
            var converter = Installation.InitializeTempFolderPathAndCreateConverter();
            try
            {
                return ConvertToPdf(converter, objects, job.Options, job.Credentials);
            }
            finally
            {
                converter?.Dispose();
            }
        }

        /// <summary>
        /// Skips the child process and the cooldown logic, but still runs the license check and
        /// still increments RenderRequests.
        /// </summary>
        internal static byte[] RenderInProcess(UniversalRenderJob job)
        {
            return Render(job, false);
        }

        internal static string GetLicenseKey()
        {
            return License.GetLicenseKey();
        }

        internal static string GetTempFolderPath()
        {
            return Installation.TempFolderPath;
        }

        /// <summary>
        /// Looks for the render executable once and caches the answer for the life of the process.
        /// An exception while resolving or checking the path caches false.
        /// </summary>
        internal static bool IsRenderProcessAvailable()
        {
            if (renderProcessAvailable.HasValue)
            {
                return renderProcessAvailable.Value;
            }

            try
            {
                renderProcessAvailable = File.Exists(ProcessExtensions.GetRenderProcessPath());
            }
            catch
            {
                renderProcessAvailable = false;
            }

            return renderProcessAvailable.Value;
        }

        /// <summary>
        /// Removes stale pipe log files from the system temp folder and isolate files from the
        /// rendering folder. Errors are logged, not thrown.
        /// </summary>
        private static void CleanUpTemporaryFiles()
        {
            try
            {
                DeleteStaleFiles(Path.GetTempPath(), "IronPdfLog.Pipe.*.log");
                DeleteStaleFiles(Installation.RenderingFolderPath, "Ironpdf-chrome.*.isolate");
            }
            catch (Exception ex)
            {
                ConsoleLog.WriteException(ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Deletes files in folder that match pattern and were last accessed more than 25 minutes
        /// ago. Locking the interned path string makes every equal folder string the same lock
        /// object, so cleanups of one folder run one at a time.
        /// </summary>
        private static void DeleteStaleFiles(string folder,
                                             string pattern)
        {
            try
            {
                lock (string.Intern(folder))
                {
                    var action = (Action)(() =>
                    {
                        // A search pattern with a three-letter extension such as "*.log" can also
                        // match longer extensions like ".logx" under Directory.GetFiles rules; the
                        // suffix check drops those.
                        foreach (var file in Directory.GetFiles(folder, pattern, SearchOption.TopDirectoryOnly)
                                                      .Where(candidate =>
                                                                 candidate.EndsWith(".log")
                                                                 || candidate.EndsWith(".isolate")))
                        {
                            // A file last accessed at 10:00 is deleted only by a run after 10:25.
                            if (File.GetLastAccessTime(file).AddMinutes(25) < DateTime.Now)
                            {
                                File.Delete(file);
                            }
                        }
                    });
                    action();
                }
            }
            catch (Exception ex)
            {
                // A failure on any file stops the rest of that folder's scan and is only logged.
                ConsoleLog.WriteException(string.Concat("Deletion of ", pattern, " failed at ", folder, ". "),
                                          ex,
                                          ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Builds engine settings from options and credentials, replacing null options with
        /// defaults. Every object in the list gets the same per-object settings. The objects are
        /// added by reference, so the caller's ObjectSettings instances are modified. Settings
        /// include the viewport as "WxH" (e.g. "1280x1024"), PageOffset as FirstPageNumber minus 1
        /// (first page 1 gives 0), and DPI for both pages and images. Custom paper becomes
        /// millimetre strings such as "210mm", and margins are in millimetres.
        /// </summary>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions options,
                                                        HttpLoginCredentials credentials,
                                                        List<ObjectSettings> objects)
        {
            if (options == null)
            {
                options = new PdfPrintOptions();
            }

            var hpdf = new HtmlToPdfDocument
                       {
                           GlobalSettings =
                           {
                               ViewportSize = $"{options.ViewPortWidth}x{options.ViewPortHeight}",
                               ColorMode =
                                   options.GrayScale
                                       ? GlobalSettings.DocumentColorMode.AsGrayscale
                                       : GlobalSettings.DocumentColorMode.Color,
                               Copies = 1,
                               Collate = false,
                               DPI = options.DPI,
                               ImageQuality = options.JpegQuality,
                               Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape
                                                 ? GlobalSettings.PaperOrientation.Landscape
                                                 : GlobalSettings.PaperOrientation.Portrait,
                               OutputFormat = GlobalSettings.DocumentOutputFormat.PortableDocumentFormat,
                               PageOffset = options.FirstPageNumber - 1,
                               ProduceOutline = false,
                               UseCompression = true,
                               ImageDPI = options.DPI,
                               DocumentTitle = options.Title,
                               PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                                               ? new PkPaperSize($"{options.PaperWidthMillimeters}mm", $"{options.PaperHeightMillimeters}mm")
                                               : PaperSizes[options.PaperSize],
                               Margins =
                               {
                                   Top = options.MarginTop,
                                   Bottom = options.MarginBottom,
                                   Left = options.MarginLeft,
                                   Right = options.MarginRight,
                                   Unit = Unit.Millimeters
                               }
                           }
                       };

            hpdf.Objects.AddRange(objects);

            foreach (var pkObjectSettings in hpdf.Objects)
            {
                pkObjectSettings.CountPages = true;
                pkObjectSettings.ProduceExternalLinks = true;
                pkObjectSettings.ProduceForms = options.CreatePdfFormsFromHtml;
                pkObjectSettings.ProduceLocalLinks = true;
                try
                {
                    // If InputEncoding is null, reading WebName throws, and the catch leaves the
                    // engine's default encoding in place.
                    pkObjectSettings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                }

                pkObjectSettings.WebSettings.LoadImages = true;
                pkObjectSettings.WebSettings.UserStyleSheet = options.CustomCssUrl;
                pkObjectSettings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                pkObjectSettings.WebSettings.EnableJavascript = options.EnableJavaScript;
                pkObjectSettings.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                pkObjectSettings.LoadSettings.StopSlowScript = true;
                pkObjectSettings.LoadSettings.ErrorHandling =
                    LoadSettings.ContentErrorHandling.IgnoreAllLoadErrorCodes;
                // Print media CSS is used only for the Print media type; every other value selects
                // screen rules.
                pkObjectSettings.WebSettings.PrintMediaType = options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                pkObjectSettings.LoadSettings.BlockLocalFileAccess = false;
                pkObjectSettings.WebSettings.EnablePlugins = false;
                // Zoom is a percentage: 100 gives a factor of 1.0, and 150 gives 1.5.
                pkObjectSettings.LoadSettings.ZoomFactor = options.Zoom / 100.0;
                if (options.RenderDelay > 0)
                {
                    pkObjectSettings.LoadSettings.RenderDelay = options.RenderDelay;
                }

                pkObjectSettings.LoadSettings.RenderDelay = options.RenderDelay;

                // An HtmlHeaderFooter footer is rendered from the URL returned by GetUrl. Any
                // other footer becomes left, center and right text with tokens translated by
                // HeaderFooterTokens. The object cast lets the pattern test work whatever the
                // static type of Footer is.
                if (options.Footer != null)
                {
                    if ((object)options.Footer is HtmlHeaderFooter htmlFooter)
                    {
                        pkObjectSettings.FooterSettings.ContentSpacing = htmlFooter.Spacing;
                        pkObjectSettings.FooterSettings.UseLineSeparator = htmlFooter.DrawDividerLine;
                        pkObjectSettings.FooterSettings.HtmlUrl = htmlFooter.GetUrl("");
                    }
                    else if (options.Footer != null)
                    {
                        var simpleFooter = options.Footer;
                        pkObjectSettings.FooterSettings.LeftText = HeaderFooterTokens.Translate(simpleFooter.LeftText);
                        pkObjectSettings.FooterSettings.UseLineSeparator = simpleFooter.DrawDividerLine;
                        pkObjectSettings.FooterSettings.CenterText = HeaderFooterTokens.Translate(simpleFooter.CenterText);
                        pkObjectSettings.FooterSettings.FontName = simpleFooter.FontFamily;
                        pkObjectSettings.FooterSettings.FontSize = simpleFooter.FontSize;
                        pkObjectSettings.FooterSettings.RightText = HeaderFooterTokens.Translate(simpleFooter.RightText);
                        pkObjectSettings.FooterSettings.ContentSpacing = simpleFooter.Spacing;
                    }

                    // The bottom margin only grows to fit the footer: a 10 mm margin with a 25 mm
                    // footer becomes 25 mm, while a larger margin is kept.
                    var footerHeight = options.Footer.GetHeight();
                    if (hpdf.GlobalSettings.Margins.Bottom < footerHeight)
                    {
                        hpdf.GlobalSettings.Margins.Bottom = footerHeight;
                    }
                }

                // Mirrors the footer handling for the header, and raises the top margin to the
                // header height when needed.
                if (options.Header != null)
                {
                    if ((object)options.Header is HtmlHeaderFooter htmlHeader)
                    {
                        pkObjectSettings.HeaderSettings.ContentSpacing = htmlHeader.Spacing;
                        pkObjectSettings.HeaderSettings.UseLineSeparator = htmlHeader.DrawDividerLine;
                        pkObjectSettings.HeaderSettings.HtmlUrl = htmlHeader.GetUrl("");
                    }
                    else if (options.Header != null)
                    {
                        var simpleHeader = options.Header;
                        pkObjectSettings.HeaderSettings.LeftText = HeaderFooterTokens.Translate(simpleHeader.LeftText);
                        pkObjectSettings.HeaderSettings.FontName = simpleHeader.FontFamily;
                        pkObjectSettings.HeaderSettings.UseLineSeparator = simpleHeader.DrawDividerLine;
                        pkObjectSettings.HeaderSettings.RightText = HeaderFooterTokens.Translate(simpleHeader.RightText);
                        pkObjectSettings.HeaderSettings.FontSize = simpleHeader.FontSize;
                        pkObjectSettings.HeaderSettings.ContentSpacing = simpleHeader.Spacing;
                        pkObjectSettings.HeaderSettings.CenterText = HeaderFooterTokens.Translate(simpleHeader.CenterText);
                    }

                    var headerHeight = options.Header.GetHeight();
                    if (hpdf.GlobalSettings.Margins.Top < headerHeight)
                    {
                        hpdf.GlobalSettings.Margins.Top = headerHeight;
                    }
                }

                // Cookies and custom headers are assigned by key, so a repeated key overwrites the
                // earlier value; post variables are appended, so repeats stay.
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                    {
                        foreach (var cookie in credentials.CustomCookies)
                        {
                            pkObjectSettings.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }

                    if (credentials.CustomHttpHeaders != null)
                    {
                        foreach (var httpHeader in credentials.CustomHttpHeaders)
                        {
                            pkObjectSettings.LoadSettings.CustomHeaders[httpHeader.Key] = httpHeader.Value;
                        }
                    }

                    if (credentials.CustomPostVariables != null)
                    {
                        foreach (var postVariable in credentials.CustomPostVariables)
                        {
                            pkObjectSettings.LoadSettings.PostItems.Add(new PostItem
                                                                         {
                                                                             IsFile = false, Name = postVariable.Key,
                                                                             Value = postVariable.Value
                                                                         });
                        }
                    }

                    if (credentials.NetworkUsername != null)
                    {
                        pkObjectSettings.LoadSettings.Username = credentials.NetworkUsername;
                    }

                    if (credentials.NetworkPassword != null)
                    {
                        pkObjectSettings.LoadSettings.Password = credentials.NetworkPassword;
                    }

                    // The && binds tighter than ||: a cookie jar is used when cookies are enabled,
                    // when a login form URL is set, or when at least one custom cookie exists.
                    if (credentials.EnableCookies
                        || credentials.LoginFormUrl != null
                        || credentials.CustomCookies != null && credentials.CustomCookies.Count > 0)
                    {
                        hpdf.GlobalSettings.CookieJar = credentials.CookieJarPath;
                    }

                    // Blank or whitespace proxies are ignored, leaving the engine's default
                    // connection.
                    if (!string.IsNullOrWhiteSpace(credentials.Proxy))
                    {
                        pkObjectSettings.LoadSettings.Proxy = credentials.Proxy;
                    }
                }
            }

            return hpdf;
        }

        /// <summary>
        /// Downloads source into a new temp file and returns its file URI. The file is not deleted
        /// here, so it stays on disk after this method returns.
        /// </summary>
        private static Uri DownloadToTempFile(Uri source)
        {
            var tempFile = Path.GetTempFileName();
            using (var client = new WebClient())
            {
                client.DownloadFile(source, tempFile);
            }

            var result = new Uri(tempFile);
            return result;
        }

        /// <summary>
        /// Sets the document context, stylesheet and base URL on HTML headers and footers. It does
        /// nothing when baseUri or options is null, so in that case relative header/footer base
        /// URLs are left unchanged.
        /// </summary>
        private static void PrepareHeaderFooters(PdfPrintOptions options,
                                                 Uri baseUri,
                                                 string documentContext)
        {
            if (baseUri == null)
            {
                return;
            }

            if (options == null)
            {
                return;
            }

            if (options.Header != null && (object)options.Header is HtmlHeaderFooter htmlHeader)
            {
                htmlHeader.DocumentContext = documentContext;
                try
                {
                    // Any exception from the stylesheet setter is ignored and the header keeps its
                    // previous stylesheet.
                    htmlHeader.StyleSheetUrl = options.CustomCssUrl;
                }
                catch
                {
                }

                // A blank BaseUrl inherits the page's base. A relative one is resolved against the
                // current working directory through Path.GetFullPath.
                if (string.IsNullOrWhiteSpace(htmlHeader.BaseUrl))
                {
                    htmlHeader.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute))
                {
                    htmlHeader.BaseUrl = new Uri(
                        Path.GetFullPath(htmlHeader.BaseUrl)).AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute)
                    && htmlHeader.BaseUrl.StartsWith("file:///")
                    && !htmlHeader.BaseUrl.EndsWith("/")
                    && Directory.Exists(new Uri(htmlHeader.BaseUrl).LocalPath))
                {
                    htmlHeader.BaseUrl += "/";
                }
            }

            // Applies the same context, stylesheet and base URL steps to an HTML footer.
            if (options.Footer != null && (object)options.Footer is HtmlHeaderFooter htmlFooter)
            {
                htmlFooter.DocumentContext = documentContext;
                try
                {
                    htmlFooter.StyleSheetUrl = options.CustomCssUrl;
                }
                catch
                {
                }

                if (string.IsNullOrWhiteSpace(htmlFooter.BaseUrl))
                {
                    htmlFooter.BaseUrl = baseUri.AbsoluteUri;
                }
                else if (!Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute))
                {
                    htmlFooter.BaseUrl = new Uri(
                        Path.GetFullPath(htmlFooter.BaseUrl)).AbsoluteUri;
                }

                if (Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute)
                    && htmlFooter.BaseUrl.StartsWith("file:///")
                    && !htmlFooter.BaseUrl.EndsWith("/")
                    && Directory.Exists(new Uri(htmlFooter.BaseUrl).LocalPath))
                {
                    htmlFooter.BaseUrl += "/";
                }
            }
        }

        /// <summary>
        /// Renders an HTML string. A CustomCssUrl that does not parse as an absolute URI is
        /// resolved against baseUri and written back into the caller's options. If that also fails,
        /// including when baseUri is null, "Bad CSS URL" is thrown. An absolute CSS URL is left as
        /// it is.
        /// </summary>
        internal static byte[] RenderHtml(
            string html,
            PdfPrintOptions options = null,
            HttpLoginCredentials credentials = null,
            Uri baseUri = null,
            string documentContext = "")
        {
            if (options != null && options.CustomCssUrl != null)
            {
                Uri cssUri;
                try
                {
                    cssUri = new Uri(options.CustomCssUrl);
                }
                catch
                {
                    try
                    {
                        cssUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = cssUri.AbsoluteUri;
                    }
                    catch
                    {
                        throw new Exception("Bad CSS URL");
                    }
                }
            }

            // Header and footer URLs are fixed up before the job is built, because the options
            // object goes into the job by reference.
            PrepareHeaderFooters(options, baseUri, documentContext);
            return Render(new UniversalRenderJob
                          {
                              Installation_TempFolderPath = GetTempFolderPath(),
                              License_LicenseKey = GetLicenseKey(),
                              AbsoluteUri = null,
                              Html = html,
                              Options = options,
                              Credentials = credentials
                          }, true);
        }

        /// <summary>
        /// Renders the page at url, which also serves as the base for relative header/footer URLs.
        /// A null url returns early from PrepareHeaderFooters and then throws when AbsoluteUri is
        /// read.
        /// </summary>
        internal static byte[] RenderUrl(
            Uri url,
            PdfPrintOptions options = null,
            HttpLoginCredentials credentials = null)
        {
            PrepareHeaderFooters(options, url, string.Empty);
            return Render(new UniversalRenderJob
                          {
                              Installation_TempFolderPath = GetTempFolderPath(),
                              License_LicenseKey = GetLicenseKey(),
                              AbsoluteUri = url.AbsoluteUri,
                              Html = null,
                              Options = options,
                              Credentials = credentials
                          }, true);
        }

        /// <summary>
        /// Watches the child's standard error for Render. Any non-null line marks the child
        /// unhealthy. A null Data value, which signals the end of the stream, is ignored.
        /// </summary>
        private sealed class ErrorWatcher
        {
            public bool IsHealthy;

            internal void OnErrorDataReceived(object sender, DataReceivedEventArgs args)
            {
                // Locking on the sender makes handler calls for one process run one at a time when
                // setting the flag.
                lock (sender)
                {
                    if (args.Data != null)
                    {
                        IsHealthy = false;
                    }
                }
            }
        }
    }
}

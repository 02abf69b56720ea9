/*
 * Turns HTML text or a page URL into PDF bytes, either by sending a serialized job to a helper
 * process over a named pipe or by running a converter inside the current process. RenderHtml and
 * RenderUrl first rewrite header and footer base URLs, and RenderHtml also resolves the custom CSS
 * path. Both then build a UniversalRenderJob and call Render with helper use allowed, while
 * RenderInProcess calls Render with it disabled. Static counters guarded by SyncRoot track helper
 * successes and consecutive failures, and too many failures pause the helper, so renders fall back
 * to the in-process converter until the pause expires. CreateDocument maps PdfPrintOptions and
 * HttpLoginCredentials onto converter settings, using the PaperSizes table for paper dimensions.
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
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using IronPdf.Threading;

namespace IronPdf.Extensions {
    internal static partial class WebKitRenderer {
        /// <summary>
        /// Lock object for every read and write of the helper counters and pause state below. It is
        /// assigned once in the static constructor.
        /// </summary>
        private static string SyncRoot;
        /// <summary>
        /// Incremented only when a helper render returns a non-empty response. Once it is above
        /// zero, the first-connect delay is skipped, the pause is shorter and the failure threshold
        /// after a pause drops to 2 instead of 5.
        /// </summary>
        internal static long SuccessfulSubprocessRenders;
        /// <summary>
        /// Incremented under SyncRoot on every call to Render that gets past input and license
        /// checks, whether or not the helper is then used.
        /// </summary>
        internal static long RenderRequestCount;
        /// <summary>
        /// Reset to zero by a successful helper render, when a pause starts and when a pause
        /// expires. Incremented each time a helper attempt ends with an empty response.
        /// </summary>
        internal static long ConsecutiveSubprocessFailures;
        /// <summary>
        /// While this holds a local time that has not yet passed, Render skips the helper. Null
        /// means no pause is in effect.
        /// </summary>
        internal static DateTime? SubprocessPausedUntil;
        /// <summary>
        /// A pause starts only when ConsecutiveSubprocessFailures is strictly greater than this
        /// value. With a threshold of 2, the third consecutive failure brings the count to 3, and
        /// the next Render call then starts the pause.
        /// </summary>
        internal static int MaxSubprocessFailures;
        /// <summary>
        /// Cached result of IsSubprocessAvailable. It is null until the first check and then never
        /// recomputed.
        /// </summary>
        private static bool? subprocessAvailable;
        /// <summary>
        /// Maps paper size enum values to the converter's size type. CreateDocument bypasses it for
        /// the custom size value. Any other value missing from the table makes the dictionary
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> PaperSizes;

        /// <summary>
        /// Shared render path. It validates input, checks the license and updates pause
        /// bookkeeping, then tries the helper process if allowed. If the helper yields no bytes, it
        /// renders in-process with a fresh converter. A successful helper response returns
        /// immediately and skips the converter, and a failed attempt still falls through to
        /// in-process rendering in the same call.
        /// </summary>
        internal static byte[] Render(UniversalRenderJob job, bool allowSubprocess) {
            tomiqb.qpbhsd();
            List<ObjectSettings> objects;
            // Html takes priority over AbsoluteUri, so if both are set only the HTML is rendered.
            // Whitespace-only values count as absent. If both are absent, a
            // DataMisalignedException is thrown before any state changes.
            if (!string.IsNullOrWhiteSpace(job.Html)) {
                objects = new List<ObjectSettings>() { new ObjectSettings() { HtmlText = job.Html } };
            } else if (!string.IsNullOrWhiteSpace(job.AbsoluteUri)) {
                objects = new List<ObjectSettings>() { new ObjectSettings() { PageUrl = job.AbsoluteUri } };
            } else {
                throw new DataMisalignedException(tomokk.bfpxhq("", 60893));
            }
            Installation.wclbjw(job.Installation_TempFolderPath);
            // The key checked here comes from License.gtbeic(), not from job.License_LicenseKey.
            // It is validated against the assembly containing PdfDocument only when
            // License.gtbeii() returns true. A failed check throws a licensing exception, so no
            // rendering or counter updates happen.
            if (License.gtbeii()) {
                if (!tommem.nqclov(License.gtbeic(), tomokk.bfpxhq("", 63604), typeof(PdfDocument).Assembly)) {
                    IronPdf.Exceptions.IronPdfLicensingException.Throw(tomokk.bfpxhq("", 57808));
                }
            }
            bool subprocessAllowedNow = true;
            lock (SyncRoot) {
                // An expired pause is cleared and the failure count reset. The new threshold is 2
                // if any helper render has ever succeeded, otherwise 5.
                if (SubprocessPausedUntil.HasValue && SubprocessPausedUntil.Value <= DateTime.Now) {
                    ConsecutiveSubprocessFailures = 0;
                    MaxSubprocessFailures = SuccessfulSubprocessRenders > 0 ? 2 : 5;
                    SubprocessPausedUntil = null;
                } else if (ConsecutiveSubprocessFailures > MaxSubprocessFailures) {
                    ConsecutiveSubprocessFailures = 0;
                    SubprocessPausedUntil = DateTime.Now + (SuccessfulSubprocessRenders > 0 ? TimeSpan.FromMinutes(tomokh.bfpxhj(1)) : TimeSpan.FromMinutes(tomokh.bfpxhj(28)));
                }
                // A pause started in this same block also blocks the current call from using the
                // helper.
                subprocessAllowedNow = !SubprocessPausedUntil.HasValue;
                RenderRequestCount += 1;
            }
            // The helper is used only when the caller allows it, no credentials are given, no
            // pause is active and the helper executable exists. Credentialed jobs always take the
            // in-process path, where CreateDocument can apply them.
            if (allowSubprocess && job.Credentials == null && subprocessAllowedNow && IsSubprocessAvailable()) {
                // Captured by the stderr handler below. Any stderr line from the helper makes this
                // false and aborts the attempt before the job is sent.
                bool noErrorOutput = true;
                // A fresh GUID per call keeps concurrent renders from sharing a pipe name. The
                // server allows only one client instance.
                string pipeName = Guid.NewGuid().ToString();
                // Asynchronous I/O lets the connection wait be raced against the helper's exit
                // further down.
                using (NamedPipeServerStream pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous)) {
                    // The helper is started with the pipe name. A null result skips the helper
                    // attempt entirely without counting a failure. The process object is disposed
                    // on leaving this block.
                    using (Process process = tomipy.dsqcyh(pipeName)) {
                        if (process != null) {
                            // Null Data marks the end of the stderr stream, so only real output
                            // lines are treated as errors.
                            process.ErrorDataReceived += (sender, args) => {
                                lock (sender) {
                                    if (args.Data != null) {
                                        try {
                                            noErrorOutput = false;
                                        } catch {
                                        }
                                    }
                                }
                            };
                            BinaryFormatter formatter = new BinaryFormatter();
                            using (MemoryStream response = new MemoryStream()) {
                                try {
                                    // Before the first successful helper render, the thread sleeps
                                    // for a fixed delay before checking stderr and connecting.
                                    // Later renders connect immediately.
                                    if (SuccessfulSubprocessRenders < 1) {
                                        Thread.Sleep(tomokh.bfpxhg(72));
                                    }
                                    // Any stderr output seen so far aborts the attempt. The thrown
                                    // exception is caught below, leaving the response empty, so it
                                    // is counted as a failure.
                                    if (!noErrorOutput) {
                                        throw new Exception(tomokk.bfpxhq("", 62333));
                                    }
                                    // Waits for whichever comes first, a client connection or
                                    // helper exit. If the helper exits first, the connect task is
                                    // still pending and the attempt is aborted instead of waiting
                                    // forever.
                                    Task connectTask = pipe.WaitForConnectionAsync();
                                    Task.WaitAny(connectTask, Task.Run(() => process.WaitForExit()));
                                    if (!connectTask.IsCompleted) {
                                        throw new Exception(tomokk.bfpxhq("", 62333));
                                    }
                                    // Rethrows any error from the completed connection attempt,
                                    // which the outer catch turns into an empty-response failure.
                                    connectTask.Wait();
                                    // The job is sent as its ToString() text, written as a single
                                    // serialized string object. CopyTo then reads until the helper
                                    // closes its end of the pipe, so the helper must close after
                                    // writing its reply or this call blocks.
                                    formatter.Serialize(pipe, job.ToString());
                                    pipe.CopyTo(response);
                                    tommfq.iwxfub(string.Format(tomokk.bfpxhq("", 61468), pipeName, response.Length), ConsoleColor.DarkYellow);
                                    // Each helper serves one render and is then killed. An
                                    // exception from Kill after the reply has been read still
                                    // leaves the response intact, so the render counts as a
                                    // success.
                                    pipe.Disconnect();
                                    process.Kill();
                                    process.WaitForExit();
                                } catch {
                                }
                                // Success is judged only by whether any bytes arrived, no matter
                                // which step threw. A non-empty response resets the failure count
                                // and is returned directly.
                                lock (SyncRoot) {
                                    if (response.Length > 0) {
                                        ConsecutiveSubprocessFailures = 0;
                                        SuccessfulSubprocessRenders += 1;
                                        return response.ToArray();
                                    }
                                    // Empty response: the failure is counted and control falls
                                    // through to the in-process converter below.
                                    ConsecutiveSubprocessFailures += 1;
                                }
                            }
                        }
                    }
                }
            }
            // A new converter is created for every in-process render. It is disposed in the
            // finally block even when yghjok throws, and the objects built at the top of Render
            // are passed along with the job's options and credentials.
            IConverter converter = Installation.InitializeTempFolderPathAndCreateConverter();
            try {
                return yghjok(converter, objects, job.Options, job.Credentials);
            } finally {
                if (converter != null) {
                    converter.Dispose();
                }
            }
        }

        /// <summary>
        /// Same as Render with the helper disabled. RenderRequestCount and pause expiry bookkeeping
        /// are still updated.
        /// </summary>
        internal static byte[] RenderInProcess(UniversalRenderJob job) {
            return Render(job, false);
        }

        /// <summary>
        /// Supplies the key that RenderHtml and RenderUrl store in each job.
        /// </summary>
        internal static string GetLicenseKey() {
            return License.gtbeic();
        }

        /// <summary>
        /// Supplies the temp folder path that RenderHtml and RenderUrl store in each job, which
        /// Render passes to Installation.wclbjw.
        /// </summary>
        internal static string GetTempFolderPath() {
            return Installation.TempFolderPath;
        }

        /// <summary>
        /// Checks once whether the file at the path from tomipy.dsqcyf() exists, and treats any
        /// exception as unavailable. The cache has no lock, so concurrent first calls may each run
        /// the check, and a file that appears later is not noticed.
        /// </summary>
        internal static bool IsSubprocessAvailable() {
            if (subprocessAvailable.HasValue) {
                return subprocessAvailable.Value;
            }
            try {
                subprocessAvailable = File.Exists(tomipy.dsqcyf());
            } catch {
                subprocessAvailable = false;
            }
            return subprocessAvailable.Value;
        }

        /// <summary>
        /// Runs stale-file cleanup on the system temp folder and on Installation.oyikhy, each with
        /// its own search pattern. Exceptions outside DeleteStaleFiles are logged, not rethrown.
        /// </summary>
        private static void CleanUpTempFiles() {
            try {
                DeleteStaleFiles(Path.GetTempPath(), tomokk.bfpxhq("", 60010));
                DeleteStaleFiles(Installation.oyikhy, tomokk.bfpxhq("", 57377));
            } catch (Exception ex) {
                tommfq.iwxfuc(ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Locks on the interned folder string, so cleanups of the same folder run one at a time
        /// while different folders run in parallel. Files must match the search pattern and end
        /// with one of two suffixes. An exception on any file stops the remaining deletions in that
        /// folder and is logged with the pattern and folder.
        /// </summary>
        private static void DeleteStaleFiles(string folder, string searchPattern) {
            try {
                lock (string.Intern(folder)) {
                    IEnumerable<string> files = Directory.GetFiles(folder, searchPattern, SearchOption.TopDirectoryOnly)
                        .Where(file => file.EndsWith(tomokk.bfpxhq("", 59392)) || file.EndsWith(tomokk.bfpxhq("", 60288)));
                    foreach (string file in files) {
                        // Age is measured from the last access time, not the creation time. The
                        // minute count comes from tomokh.bfpxhj(25).
                        if (File.GetLastAccessTime(file).AddMinutes(tomokh.bfpxhj(25)) < DateTime.Now) {
                            File.Delete(file);
                        }
                    }
                }
            } catch (Exception ex) {
                tommfq.iwxfud(string.Concat(tomokk.bfpxhq("", 62339), searchPattern, tomokk.bfpxhq("", 60560), folder, tomokk.bfpxhq("", 62131)), ex, ConsoleColor.DarkRed);
            }
        }

        /// <summary>
        /// Builds the converter document from print options, falling back to a default
        /// PdfPrintOptions when null. It applies the same settings to every object and may enlarge
        /// the global top and bottom margins to fit headers and footers.
        /// </summary>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions options, HttpLoginCredentials credentials, List<ObjectSettings> objects) {
            if (options == null) {
                options = new PdfPrintOptions();
            }
            // Orientation is landscape only when the enum value is 1. PageOffset is
            // FirstPageNumber minus one, so a first page number of 1 gives offset 0. When the
            // paper size value equals tomokh.bfpxhg(51), a custom size is formatted from
            // options.esdupq and options.esdupp. Otherwise it is looked up in PaperSizes. Margins
            // are in millimeters.
            HtmlToPdfDocument document = new HtmlToPdfDocument() {
                GlobalSettings = {
                    ViewportSize = string.Format(tomokk.bfpxhq("", 62259), options.ViewPortWidth, options.ViewPortHeight),
                    ColorMode = options.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation = (int)options.PaperOrientation == 1 ? GlobalSettings.PaperOrientation.Landscape : GlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.PDF,
                    PageOffset = options.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize = (int)options.PaperSize == tomokh.bfpxhg(51) ? new PkPaperSize(string.Format(tomokk.bfpxhq("", 60479), options.esdupq), string.Format(tomokk.bfpxhq("", 60479), options.esdupp)) : PaperSizes[options.PaperSize],
                    Margins = {
                        Top = options.MarginTop,
                        Bottom = options.MarginBottom,
                        Left = options.MarginLeft,
                        Right = options.MarginRight,
                        Unit = Unit.Millimeters
                    }
                }
            };
            // Every object gets identical settings, including header, footer and credential data,
            // so multi-object documents repeat these per object.
            document.Objects.AddRange(objects);
            foreach (ObjectSettings settings in document.Objects) {
                settings.CountPages = true;
                settings.ProduceExternalLinks = true;
                settings.ProduceForms = options.CreatePdfFormsFromHtml;
                settings.ProduceLocalLinks = true;
                // If InputEncoding is null, the exception is swallowed and the converter's default
                // encoding stays in place.
                try {
                    settings.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                } catch {
                }
                settings.WebSettings.LoadImages = true;
                settings.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                // Print media type is used only when CssMediaType has enum value 0. Any other
                // value leaves it off.
                settings.WebSettings.PrintMediaType = (int)options.CssMediaType == 0;
                settings.WebSettings.UserStyleSheet = options.CustomCssUrl;
                settings.WebSettings.EnablePlugins = false;
                settings.WebSettings.EnableJavascript = options.EnableJavaScript;
                settings.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                settings.LoadSettings.BlockLocalFileAccess = false;
                // Load errors in page resources are ignored, so a missing image or script does not
                // fail the whole render.
                settings.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;
                settings.LoadSettings.StopSlowScript = true;
                // The options' zoom value is divided by the value from tomokh.bfpxhj(27) before
                // being passed as the converter's zoom factor.
                settings.LoadSettings.ZoomFactor = options.Zoom / tomokh.bfpxhj(27);
                settings.LoadSettings.RenderDelay = options.RenderDelay;
                // Footer is typed as SimpleHeaderFooter, so it is cast through object to test for
                // the HTML subtype. HTML footers supply only spacing, divider line and the URL
                // from ryvdro(""). Simple footers supply text fields through tomipz.ealpfx and
                // their own font settings.
                if (options.Footer != null) {
                    HtmlHeaderFooter htmlFooter = (object)options.Footer as HtmlHeaderFooter;
                    if (htmlFooter != null) {
                        settings.FooterSettings.ContentSpacing = (double)htmlFooter.Spacing;
                        settings.FooterSettings.UseLineSeparator = htmlFooter.DrawDividerLine;
                        settings.FooterSettings.HtmlUrl = htmlFooter.ryvdro("");
                    } else {
                        SimpleHeaderFooter simpleFooter = options.Footer;
                        settings.FooterSettings.UseLineSeparator = simpleFooter.DrawDividerLine;
                        settings.FooterSettings.CenterText = tomipz.ealpfx(simpleFooter.CenterText);
                        settings.FooterSettings.LeftText = tomipz.ealpfx(simpleFooter.LeftText);
                        settings.FooterSettings.RightText = tomipz.ealpfx(simpleFooter.RightText);
                        settings.FooterSettings.ContentSpacing = (double)simpleFooter.Spacing;
                        settings.FooterSettings.FontName = simpleFooter.FontFamily;
                        settings.FooterSettings.FontSize = (double)simpleFooter.FontSize;
                    }
                    // The bottom margin is raised to the footer height from ryvdrp() but never
                    // lowered. With MarginBottom 10 and a height of 25, the margin becomes 25,
                    // while with a height of 5 it stays 10.
                    int footerHeight = options.Footer.ryvdrp();
                    if (document.GlobalSettings.Margins.Bottom < footerHeight) {
                        document.GlobalSettings.Margins.Bottom = (double)footerHeight;
                    }
                }
                // Mirrors the footer branch for headers, adjusting the top margin instead of the
                // bottom.
                if (options.Header != null) {
                    HtmlHeaderFooter htmlHeader = (object)options.Header as HtmlHeaderFooter;
                    if (htmlHeader != null) {
                        settings.HeaderSettings.ContentSpacing = (double)htmlHeader.Spacing;
                        settings.HeaderSettings.UseLineSeparator = htmlHeader.DrawDividerLine;
                        settings.HeaderSettings.HtmlUrl = htmlHeader.ryvdro("");
                    } else {
                        SimpleHeaderFooter simpleHeader = options.Header;
                        settings.HeaderSettings.UseLineSeparator = simpleHeader.DrawDividerLine;
                        settings.HeaderSettings.CenterText = tomipz.ealpfx(simpleHeader.CenterText);
                        settings.HeaderSettings.LeftText = tomipz.ealpfx(simpleHeader.LeftText);
                        settings.HeaderSettings.RightText = tomipz.ealpfx(simpleHeader.RightText);
                        settings.HeaderSettings.ContentSpacing = (double)simpleHeader.Spacing;
                        settings.HeaderSettings.FontName = simpleHeader.FontFamily;
                        settings.HeaderSettings.FontSize = (double)simpleHeader.FontSize;
                    }
                    // Same raise-only rule as the footer, applied to Margins.Top.
                    int headerHeight = options.Header.ryvdrp();
                    if (document.GlobalSettings.Margins.Top < headerHeight) {
                        document.GlobalSettings.Margins.Top = (double)headerHeight;
                    }
                }
                // Cookies and headers are assigned by key, so a repeated key keeps the last value.
                // Post variables are appended, so repeats are all sent. Username and password are
                // set only when non-null.
                if (credentials != null) {
                    if (credentials.CustomCookies != null) {
                        foreach (KeyValuePair<string, string> cookie in credentials.CustomCookies) {
                            settings.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }
                    if (credentials.CustomHttpHeaders != null) {
                        foreach (KeyValuePair<string, string> header in credentials.CustomHttpHeaders) {
                            settings.LoadSettings.CustomHeaders[header.Key] = header.Value;
                        }
                    }
                    if (credentials.CustomPostVariables != null) {
                        foreach (KeyValuePair<string, string> variable in credentials.CustomPostVariables) {
                            settings.LoadSettings.PostItems.Add(new PostItem() { IsFile = false, Name = variable.Key, Value = variable.Value });
                        }
                    }
                    if (credentials.NetworkUsername != null) {
                        settings.LoadSettings.Username = credentials.NetworkUsername;
                    }
                    if (credentials.NetworkPassword != null) {
                        settings.LoadSettings.Password = credentials.NetworkPassword;
                    }
                    // A cookie jar is attached when cookies are enabled, a login form URL is set
                    // or any custom cookie exists. It is taken from credentials.gnkigc and set on
                    // the global settings, not per object.
                    if (credentials.EnableCookies || credentials.LoginFormUrl != null || (credentials.CustomCookies != null && credentials.CustomCookies.Count > 0)) {
                        document.GlobalSettings.CookieJar = credentials.gnkigc;
                    }
                    // Blank or whitespace proxy strings leave the converter's proxy setting
                    // untouched.
                    if (!string.IsNullOrWhiteSpace(credentials.Proxy)) {
                        settings.LoadSettings.Proxy = credentials.Proxy;
                    }
                }
            }
            return document;
        }

        /// <summary>
        /// Builds a single-object document that loads LoginFormUrl and posts the login variables,
        /// with no global settings applied. LoginFormUrl must be non-null or accessing AbsoluteUri
        /// throws.
        /// </summary>
        private static HtmlToPdfDocument CreateLoginDocument(HttpLoginCredentials credentials) {
            HtmlToPdfDocument document = new HtmlToPdfDocument();
            ObjectSettings loginPage = new ObjectSettings();
            loginPage.PageUrl = credentials.LoginFormUrl.AbsoluteUri;
            if (credentials.LoginFormPostVariables != null) {
                foreach (KeyValuePair<string, string> variable in credentials.LoginFormPostVariables) {
                    loginPage.LoadSettings.PostItems.Add(new PostItem() { IsFile = false, Name = variable.Key, Value = variable.Value });
                }
            }
            document.Objects.Add(loginPage);
            return document;
        }

        /// <summary>
        /// Path.GetTempFileName creates an empty file first, and the download then overwrites it.
        /// Download exceptions propagate to the caller, and on success a file URI for the local
        /// copy is returned.
        /// </summary>
        private static Uri DownloadToTempFile(Uri address) {
            string tempFile = Path.GetTempFileName();
            using (WebClient client = new WebClient()) {
                client.DownloadFile(address, tempFile);
            }
            return new Uri(tempFile);
        }

        /// <summary>
        /// Mutates the options in place. Only HTML headers and footers are touched, and simple ones
        /// are left as they are. Each gets the base HTML and custom CSS URL, and its BaseUrl is
        /// defaulted or normalized. Nothing happens when baseUri or options is null.
        /// </summary>
        private static void PrepareHeaderFooterBaseUrls(PdfPrintOptions options, Uri baseUri, string baseHtml) {
            if (baseUri == null) {
                return;
            }
            if (options == null) {
                return;
            }
            if (options.Header != null) {
                HtmlHeaderFooter htmlHeader = (object)options.Header as HtmlHeaderFooter;
                if (htmlHeader != null) {
                    htmlHeader.pjwhuj = baseHtml;
                    // The pjwhuk assignment may throw, and any failure is ignored so base URL
                    // handling still runs.
                    try {
                        htmlHeader.pjwhuk = options.CustomCssUrl;
                    } catch {
                    }
                    // A blank BaseUrl takes the caller's base URI. A non-absolute one is resolved
                    // with Path.GetFullPath against the current working directory, so "assets"
                    // becomes a file URI under that directory.
                    if (string.IsNullOrWhiteSpace(htmlHeader.BaseUrl)) {
                        htmlHeader.BaseUrl = baseUri.AbsoluteUri;
                    } else if (!Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute)) {
                        htmlHeader.BaseUrl = new Uri(Path.GetFullPath(htmlHeader.BaseUrl)).AbsoluteUri;
                    }
                    // When the absolute BaseUrl starts with the prefix from tomokk.bfpxhq(..,
                    // 60057) and names an existing directory, the suffix from tomokk.bfpxhq(..,
                    // 59565) is appended once. The EndsWith check prevents doubling it.
                    if (Uri.IsWellFormedUriString(htmlHeader.BaseUrl, UriKind.Absolute)
                        && htmlHeader.BaseUrl.StartsWith(tomokk.bfpxhq("", 60057))
                        && !htmlHeader.BaseUrl.EndsWith(tomokk.bfpxhq("", 59565))
                        && Directory.Exists(new Uri(htmlHeader.BaseUrl).LocalPath)) {
                        htmlHeader.BaseUrl = htmlHeader.BaseUrl + tomokk.bfpxhq("", 59565);
                    }
                }
            }
            // A missing footer, or a simple one, ends the method. Any header handling above has
            // already been applied.
            if (options.Footer == null) {
                return;
            }
            // Footer handling repeats the header steps exactly, so changes to one branch should be
            // made to both.
            HtmlHeaderFooter htmlFooter = (object)options.Footer as HtmlHeaderFooter;
            if (htmlFooter == null) {
                return;
            }
            htmlFooter.pjwhuj = baseHtml;
            try {
                htmlFooter.pjwhuk = options.CustomCssUrl;
            } catch {
            }
            if (string.IsNullOrWhiteSpace(htmlFooter.BaseUrl)) {
                htmlFooter.BaseUrl = baseUri.AbsoluteUri;
            } else if (!Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute)) {
                htmlFooter.BaseUrl = new Uri(Path.GetFullPath(htmlFooter.BaseUrl)).AbsoluteUri;
            }
            if (Uri.IsWellFormedUriString(htmlFooter.BaseUrl, UriKind.Absolute)
                && htmlFooter.BaseUrl.StartsWith(tomokk.bfpxhq("", 60057))
                && !htmlFooter.BaseUrl.EndsWith(tomokk.bfpxhq("", 59565))
                && Directory.Exists(new Uri(htmlFooter.BaseUrl).LocalPath)) {
                htmlFooter.BaseUrl = htmlFooter.BaseUrl + tomokk.bfpxhq("", 59565);
            }
        }

        /// <summary>
        /// Resolves a relative CustomCssUrl against baseUri and writes the absolute form back into
        /// options. A base ending in .../site/ with "css/a.css" gives .../site/css/a.css. If
        /// baseUri is null or resolution fails, a generic exception is thrown before rendering
        /// starts.
        /// </summary>
        internal static byte[] RenderHtml(string html, PdfPrintOptions options = null, HttpLoginCredentials credentials = null, Uri baseUri = null, string baseHtml = "") {
            if (options != null && options.CustomCssUrl != null) {
                try {
                    try {
                        new Uri(options.CustomCssUrl);
                    } catch {
                        Uri cssUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = cssUri.AbsoluteUri;
                    }
                } catch {
                    throw new Exception(tomokk.bfpxhq("", 62514));
                }
            }
            // Must run before Render because the job carries the same options object, whose header
            // and footer base URLs are changed here.
            PrepareHeaderFooterBaseUrls(options, baseUri, baseHtml);
            // AbsoluteUri is null, so Render takes the HTML branch. Blank html therefore makes
            // Render throw. Helper use is allowed.
            return Render(new UniversalRenderJob() { Installation_TempFolderPath = GetTempFolderPath(), License_LicenseKey = GetLicenseKey(), AbsoluteUri = null, Html = html, Options = options, Credentials = credentials }, true);
        }

        /// <summary>
        /// Uses the page URL itself as the header and footer base, with empty base HTML. A null url
        /// passes the preparation step but throws when AbsoluteUri is read.
        /// </summary>
        internal static byte[] RenderUrl(Uri url, PdfPrintOptions options = null, HttpLoginCredentials credentials = null) {
            PrepareHeaderFooterBaseUrls(options, url, string.Empty);
            return Render(new UniversalRenderJob() { Installation_TempFolderPath = GetTempFolderPath(), License_LicenseKey = GetLicenseKey(), AbsoluteUri = url.AbsoluteUri, Html = null, Options = options, Credentials = credentials }, true);
        }

        /// <summary>
        /// Starts with no pause, zero counters and an unchecked helper. The initial failure
        /// threshold comes from tomokh.bfpxhg(17) rather than the 2 or 5 used after a pause.
        /// </summary>
        static WebKitRenderer() {
            SyncRoot = tomokk.bfpxhq("", 60302);
            SuccessfulSubprocessRenders = 0;
            RenderRequestCount = 0;
            ConsecutiveSubprocessFailures = 0;
            SubprocessPausedUntil = null;
            MaxSubprocessFailures = tomokh.bfpxhg(17);
            subprocessAvailable = null;
            // Each entry pairs an enum value from tomokh.bfpxhg with width and height strings, and
            // several sizes share the same pair. A duplicate key makes this initializer throw,
            // which fails the type initializer and leaves every member of the class unusable.
            PaperSizes = new Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize>() {
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(0), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(1), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 62002)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(6), new PkPaperSize(tomokk.bfpxhq("", 59434), tomokk.bfpxhq("", 58134)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(7), new PkPaperSize(tomokk.bfpxhq("", 62385), tomokk.bfpxhq("", 57408)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(2), new PkPaperSize(tomokk.bfpxhq("", 57408), tomokk.bfpxhq("", 61336)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(29), new PkPaperSize(tomokk.bfpxhq("", 61336), tomokk.bfpxhq("", 61012)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(5), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(35), new PkPaperSize(tomokk.bfpxhq("", 62326), tomokk.bfpxhq("", 62385)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(8), new PkPaperSize(tomokk.bfpxhq("", 62385), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(34), new PkPaperSize(tomokk.bfpxhq("", 58636), tomokk.bfpxhq("", 58348)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(17), new PkPaperSize(tomokk.bfpxhq("", 59443), tomokk.bfpxhq("", 59342)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(4), new PkPaperSize(tomokk.bfpxhq("", 58134), tomokk.bfpxhq("", 62702)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(73), new PkPaperSize(tomokk.bfpxhq("", 63147), tomokk.bfpxhq("", 58134)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(74), new PkPaperSize(tomokk.bfpxhq("", 59912), tomokk.bfpxhq("", 63147)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(75), new PkPaperSize(tomokk.bfpxhq("", 59779), tomokk.bfpxhq("", 61725)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(44), new PkPaperSize(tomokk.bfpxhq("", 61636), tomokk.bfpxhq("", 59779)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(37), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 63421)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(76), new PkPaperSize(tomokk.bfpxhq("", 60214), tomokk.bfpxhq("", 62631)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(77), new PkPaperSize(tomokk.bfpxhq("", 60228), tomokk.bfpxhq("", 62002)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(78), new PkPaperSize(tomokk.bfpxhq("", 62326), tomokk.bfpxhq("", 62385)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(49), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(79), new PkPaperSize(tomokk.bfpxhq("", 59643), tomokk.bfpxhq("", 63303)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(80), new PkPaperSize(tomokk.bfpxhq("", 59885), tomokk.bfpxhq("", 62315)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(81), new PkPaperSize(tomokk.bfpxhq("", 58338), tomokk.bfpxhq("", 63210)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(82), new PkPaperSize(tomokk.bfpxhq("", 61577), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(83), new PkPaperSize(tomokk.bfpxhq("", 62414), tomokk.bfpxhq("", 63244)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(84), new PkPaperSize(tomokk.bfpxhq("", 62786), tomokk.bfpxhq("", 58305)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(85), new PkPaperSize(tomokk.bfpxhq("", 59748), tomokk.bfpxhq("", 61783)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(86), new PkPaperSize(tomokk.bfpxhq("", 62013), tomokk.bfpxhq("", 62492)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(87), new PkPaperSize(tomokk.bfpxhq("", 61783), tomokk.bfpxhq("", 62013)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(88), new PkPaperSize(tomokk.bfpxhq("", 63467), tomokk.bfpxhq("", 59748)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(89), new PkPaperSize(tomokk.bfpxhq("", 63467), tomokk.bfpxhq("", 61783)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(38), new PkPaperSize(tomokk.bfpxhq("", 59779), tomokk.bfpxhq("", 61725)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(50), new PkPaperSize(tomokk.bfpxhq("", 61636), tomokk.bfpxhq("", 59779)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(43), new PkPaperSize(tomokk.bfpxhq("", 61636), tomokk.bfpxhq("", 59114)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(90), new PkPaperSize(tomokk.bfpxhq("", 62786), tomokk.bfpxhq("", 62003)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(91), new PkPaperSize(tomokk.bfpxhq("", 59643), tomokk.bfpxhq("", 58781)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(92), new PkPaperSize(tomokk.bfpxhq("", 59299), tomokk.bfpxhq("", 60853)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(93), new PkPaperSize(tomokk.bfpxhq("", 59155), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(42), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 63413)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(94), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 63421)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(95), new PkPaperSize(tomokk.bfpxhq("", 59779), tomokk.bfpxhq("", 61725)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(16), new PkPaperSize(tomokk.bfpxhq("", 62789), tomokk.bfpxhq("", 59912)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(96), new PkPaperSize(tomokk.bfpxhq("", 59895), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(46), new PkPaperSize(tomokk.bfpxhq("", 60228), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(97), new PkPaperSize(tomokk.bfpxhq("", 63450), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(3), new PkPaperSize(tomokk.bfpxhq("", 58305), tomokk.bfpxhq("", 58305)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(45), new PkPaperSize(tomokk.bfpxhq("", 60746), tomokk.bfpxhq("", 63413)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(98), new PkPaperSize(tomokk.bfpxhq("", 60746), tomokk.bfpxhq("", 63450)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(99), new PkPaperSize(tomokk.bfpxhq("", 59967), tomokk.bfpxhq("", 58669)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(100), new PkPaperSize(tomokk.bfpxhq("", 60879), tomokk.bfpxhq("", 58758)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(101), new PkPaperSize(tomokk.bfpxhq("", 60185), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(102), new PkPaperSize(tomokk.bfpxhq("", 63147), tomokk.bfpxhq("", 58134)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(103), new PkPaperSize(tomokk.bfpxhq("", 60746), tomokk.bfpxhq("", 63413)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(104), new PkPaperSize(tomokk.bfpxhq("", 63538), tomokk.bfpxhq("", 60818)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(105), new PkPaperSize(tomokk.bfpxhq("", 60402), tomokk.bfpxhq("", 60085)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(106), new PkPaperSize(tomokk.bfpxhq("", 58348), tomokk.bfpxhq("", 60156)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(107), new PkPaperSize(tomokk.bfpxhq("", 63147), tomokk.bfpxhq("", 60983)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(63), new PkPaperSize(tomokk.bfpxhq("", 59912), tomokk.bfpxhq("", 63147)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(64), new PkPaperSize(tomokk.bfpxhq("", 59529), tomokk.bfpxhq("", 57986)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(65), new PkPaperSize(tomokk.bfpxhq("", 58758), tomokk.bfpxhq("", 61983)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(108), new PkPaperSize(tomokk.bfpxhq("", 59716), tomokk.bfpxhq("", 60580)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(109), new PkPaperSize(tomokk.bfpxhq("", 58637), tomokk.bfpxhq("", 62545)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(110), new PkPaperSize(tomokk.bfpxhq("", 62702), tomokk.bfpxhq("", 60485)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(60), new PkPaperSize(tomokk.bfpxhq("", 58134), tomokk.bfpxhq("", 62702)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(111), new PkPaperSize(tomokk.bfpxhq("", 58758), tomokk.bfpxhq("", 61983)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(112), new PkPaperSize(tomokk.bfpxhq("", 63352), tomokk.bfpxhq("", 59912)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(113), new PkPaperSize(tomokk.bfpxhq("", 60478), tomokk.bfpxhq("", 59912)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(114), new PkPaperSize(tomokk.bfpxhq("", 62326), tomokk.bfpxhq("", 58348)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(115), new PkPaperSize(tomokk.bfpxhq("", 62702), tomokk.bfpxhq("", 58134)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(116), new PkPaperSize(tomokk.bfpxhq("", 58134), tomokk.bfpxhq("", 59434)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(117), new PkPaperSize(tomokk.bfpxhq("", 63147), tomokk.bfpxhq("", 59912)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(47), new PkPaperSize(tomokk.bfpxhq("", 59166), tomokk.bfpxhq("", 57986)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(118), new PkPaperSize(tomokk.bfpxhq("", 57986), tomokk.bfpxhq("", 59529)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(119), new PkPaperSize(tomokk.bfpxhq("", 59912), tomokk.bfpxhq("", 62789)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(120), new PkPaperSize(tomokk.bfpxhq("", 59912), tomokk.bfpxhq("", 63352)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(121), new PkPaperSize(tomokk.bfpxhq("", 59912), tomokk.bfpxhq("", 60478)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(122), new PkPaperSize(tomokk.bfpxhq("", 58598), tomokk.bfpxhq("", 59529)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(123), new PkPaperSize(tomokk.bfpxhq("", 59529), tomokk.bfpxhq("", 58598)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(124), new PkPaperSize(tomokk.bfpxhq("", 63413), tomokk.bfpxhq("", 62326)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(125), new PkPaperSize(tomokk.bfpxhq("", 58086), tomokk.bfpxhq("", 60214)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(126), new PkPaperSize(tomokk.bfpxhq("", 61395), tomokk.bfpxhq("", 57766)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(127), new PkPaperSize(tomokk.bfpxhq("", 61395), tomokk.bfpxhq("", 57766)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(128), new PkPaperSize(tomokk.bfpxhq("", 58556), tomokk.bfpxhq("", 57703)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(129), new PkPaperSize(tomokk.bfpxhq("", 58556), tomokk.bfpxhq("", 61636)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(130), new PkPaperSize(tomokk.bfpxhq("", 59114), tomokk.bfpxhq("", 61636)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(131), new PkPaperSize(tomokk.bfpxhq("", 62786), tomokk.bfpxhq("", 61223)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(132), new PkPaperSize(tomokk.bfpxhq("", 62786), tomokk.bfpxhq("", 58305)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(133), new PkPaperSize(tomokk.bfpxhq("", 63067), tomokk.bfpxhq("", 62003)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(134), new PkPaperSize(tomokk.bfpxhq("", 59580), tomokk.bfpxhq("", 62003)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(55), new PkPaperSize(tomokk.bfpxhq("", 63067), tomokk.bfpxhq("", 59750)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(135), new PkPaperSize(tomokk.bfpxhq("", 61783), tomokk.bfpxhq("", 62013)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(136), new PkPaperSize(tomokk.bfpxhq("", 62013), tomokk.bfpxhq("", 62492)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(137), new PkPaperSize(tomokk.bfpxhq("", 58086), tomokk.bfpxhq("", 60214)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(138), new PkPaperSize(tomokk.bfpxhq("", 61395), tomokk.bfpxhq("", 57766)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(139), new PkPaperSize(tomokk.bfpxhq("", 61395), tomokk.bfpxhq("", 57766)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(140), new PkPaperSize(tomokk.bfpxhq("", 57703), tomokk.bfpxhq("", 58556)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(141), new PkPaperSize(tomokk.bfpxhq("", 61636), tomokk.bfpxhq("", 58556)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(142), new PkPaperSize(tomokk.bfpxhq("", 61636), tomokk.bfpxhq("", 59114)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(143), new PkPaperSize(tomokk.bfpxhq("", 61223), tomokk.bfpxhq("", 62786)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(48), new PkPaperSize(tomokk.bfpxhq("", 58305), tomokk.bfpxhq("", 62786)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(144), new PkPaperSize(tomokk.bfpxhq("", 62003), tomokk.bfpxhq("", 63067)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(145), new PkPaperSize(tomokk.bfpxhq("", 62003), tomokk.bfpxhq("", 59580)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(146), new PkPaperSize(tomokk.bfpxhq("", 59750), tomokk.bfpxhq("", 63067)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(147), new PkPaperSize(tomokk.bfpxhq("", 62013), tomokk.bfpxhq("", 61783)) },
                { (PdfPrintOptions.PdfPaperSize)tomokh.bfpxhg(148), new PkPaperSize(tomokk.bfpxhq("", 62492), tomokk.bfpxhq("", 62013)) }
            };
        }
    }
}

/*
 * Turns HTML text or a URL into PDF bytes. mwleao and mwleap first fill in header and footer base
 * URLs through mwleam, then wrap their input in a UniversalRenderJob and pass it to mwleab. mwleab
 * checks the license and updates static counters under a shared lock. When the job allows it,
 * mwleab first tries a separate process that receives the job over a named pipe and writes the PDF
 * back. If that gives no bytes, it falls back to a converter from Installation, rendering through
 * mwlean. mwleaj maps print options and credentials onto HtmlToPdfDocument settings, and mwleai
 * removes stale temporary files.
 */
using IronPdf.Engines.WebKit.Contracts;
using IronPdf.Engines.WebKit.Documents;
using IronPdf.Engines.WebKit.Settings;
using IronPdf.Exceptions;
using IronPdf.Threading;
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

namespace IronPdf.Extensions
{
    /// <summary>
    /// An WebKit render job.
    /// </summary>
    internal static partial class vswkwb
    {
        /// <summary>
        /// Lock object for the counters below. Because the string is interned, any other code that
        /// locks on an equal interned string shares this same lock.
        /// </summary>
        private static string lflrnz = string.Intern(vswqqi.ymnhmw("", 60927));

        /// <summary>
        /// Count of renders that succeeded through the separate process (raised only at the success
        /// return). While it is zero or less, the idle window is 28 minutes and the threshold reset
        /// value is 5; after that they are 1 minute and 2.
        /// </summary>
        internal static long lflroa;
        /// <summary>
        /// Raised once on every call to mwleab, whichever path renders the job.
        /// </summary>
        internal static long lflrob;
        /// <summary>
        /// Count of failed attempts on the separate-process path. It goes back to zero on success
        /// and whenever the idle time is set or cleared.
        /// </summary>
        internal static long lflroc;
        /// <summary>
        /// When non-null, the shared path is skipped for the call that sees it. The first branch in
        /// mwleab clears it again if it still lies in the future.
        /// </summary>
        internal static DateTime? lflrod = null;
        /// <summary>
        /// Failure threshold compared with lflroc. It starts at zero, so the second call after one
        /// failure already sets the idle time.
        /// </summary>
        internal static int lflroe;
        /// <summary>
        /// Cached result of mwleaf, computed once and reused for every later call.
        /// </summary>
        private static bool? lflrof = null;

        /// <summary>
        /// Maps preset paper sizes to engine sizes for mwleaj. A preset missing from this map makes
        /// the indexer there throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PkPaperSize> lflrog;

        /// <summary>
        /// Renders a job into PDF bytes.
        /// </summary>
        internal static byte[] mwleab(UniversalRenderJob job, bool allowSharedRenderer)
        {
            // Runs before any job check, so it happens even for jobs rejected just below.
            vswkvx.xjgkqt();

            // Html wins over AbsoluteUri when both are set. A job where both are null or
            // whitespace is rejected with DataMisalignedException before any other work.
            List<ObjectSettings> objects = null;
            if (string.IsNullOrWhiteSpace(job.Html))
            {
                if (!string.IsNullOrWhiteSpace(job.AbsoluteUri))
                {
                    objects = new List<ObjectSettings> { new ObjectSettings { PageUrl = job.AbsoluteUri } };
                }
                else
                {
                    throw new DataMisalignedException(vswqqi.ymnhmw("", 61711));
                }
            }
            else
            {
                objects = new List<ObjectSettings> { new ObjectSettings { HtmlText = job.Html } };
            }

            // Uses the temp folder path carried inside the job, not the current Installation
            // value.
            Installation.pgxxij(job.Installation_TempFolderPath);

            // Check the license for the engine before rendering.
            if (License.dfmrle())
            {
                // Validated only when License.dfmrle() returns true. A failed check throws through
                // IronPdfLicensingException.Throw, and no rendering is attempted.
                if (!vswokk.bmqptp(License.dfmrky(), vswqqi.ymnhmw("", 63051), typeof(PdfDocument).Assembly))
                {
                    IronPdfLicensingException.Throw(vswqqi.ymnhmw("", 58856));
                }
            }

            bool timerIdle = true;

            // Worked trace with lflroa at 0 and both counts at 0. Call 1: 0 > 0 is false, the
            // shared path is tried, and on failure lflroc becomes 1. Call 2: 1 > 0, so lflroc
            // resets and lflrod is set 28 minutes ahead, and the shared path is skipped. Call 3,
            // within those minutes: the first branch clears lflrod and sets lflroe to 5, so the
            // shared path is tried again.
            lock (lflrnz)
            {
                if (lflrod != null && lflrod.Value > DateTime.Now)
                {
                    // If the idle timer is set, reset to measuring rate.
                    lflroc = 0;
                    lflroe = lflroa <= 0 ? 5 : 2;
                    lflrod = null;
                }
                else if (lflroc > lflroe)
                {
                    // Reset count and time to check on idle timer
                    lflroc = 0;
                    lflrod = DateTime.Now + (lflroa <= 0 ? TimeSpan.FromMinutes(28) : TimeSpan.FromMinutes(1));
                }

                // Read inside the lock so the decision matches the counter state that this call
                // just wrote.
                timerIdle = lflrod == null;

                // No matter what, increment it.
                lflrob++;
            }

            // Only shared jobs without credentials, with no idle timer pending and an available job folder.
            if (allowSharedRenderer && job.Credentials == null && timerIdle && mwleaf())
            {
                // Written by the error-output handler on another thread and read below. Any
                // non-null line from the process marks the attempt as failed.
                bool noErrorOutput = true;

                // A fresh GUID gives each attempt its own pipe name, which the launched process
                // receives from vswkvu.kkxssi to connect back.
                string pageTextToken = Guid.NewGuid().ToString();

                // Server allows a single instance and asynchronous waits, so the connection wait
                // below can race the process exit.
                using (var touchids = new NamedPipeServerStream(pageTextToken, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
                {
                    using (Process winLauncherProcess = vswkvu.kkxssi(pageTextToken))
                    {
                        winLauncherProcess.ErrorDataReceived += (sender, e) =>
                        {
                            // Locks on the Process object that raised the event.
                            lock (sender)
                            {
                                if (e.Data != null)
                                {
                                    // The js process has written to its error output
                                    noErrorOutput = false;
                                }
                            }
                        };

                        if (winLauncherProcess != null)
                        {
                            BinaryFormatter formatter = new BinaryFormatter();

                            using (var webkitJsProgramMemoryStream = new MemoryStream())
                            {
                                try
                                {
                                    // This pause happens only while no shared render has yet
                                    // succeeded. The error flag is checked directly after it.
                                    if (lflroa < 1)
                                    {
                                        Thread.Sleep(72);
                                    }

                                    // Indicator that an error surfaced from the renderer process
                                    if (!noErrorOutput)
                                        throw new Exception(vswqqi.ymnhmw("", 63427));

                                    // wait listener open
                                    Task connectTask = touchids.WaitForConnectionAsync();
                                    // Returns as soon as either the client connects or the process
                                    // exits. If the process exited first, the connection task is
                                    // still pending and the attempt is abandoned by throwing.
                                    Task.WaitAny(connectTask, Task.Run(() => winLauncherProcess.WaitForExit()));
                                    if (!connectTask.IsCompleted)
                                        throw new Exception(vswqqi.ymnhmw("", 63427));
                                    // Waits on the finished task so that a faulted connection
                                    // rethrows here and is caught below.
                                    connectTask.Wait();

                                    // The job is sent as its ToString() text, serialized as a
                                    // single string object.
                                    formatter.Serialize(touchids, job.ToString());

                                    // Get output
                                    touchids.CopyTo(webkitJsProgramMemoryStream);
                                    winLauncherProcess.WaitForExit();
                                    winLauncherProcess.Kill();

                                    vswolo.uqttie(string.Format(vswqqi.ymnhmw("", 62139), pageTextToken, webkitJsProgramMemoryStream.Length), ConsoleColor.Green);
                                }
                                catch
                                {
                                }

                                lock (lflrnz)
                                {
                                    // Any non-empty output counts as success: lflroc resets,
                                    // lflroa grows, and the bytes are returned at once, skipping
                                    // the converter.
                                    if (webkitJsProgramMemoryStream != null && webkitJsProgramMemoryStream.Length > 0)
                                    {
                                        lflroc = 0;
                                        lflroa++;

                                        return webkitJsProgramMemoryStream.ToArray();
                                    }

                                    // This is an update to the job count manager
                                    lflroc++;
                                }
                            }
                        }
                    }
                }
            }

            // Fallback for every job that skipped or failed the shared path. The converter is
            // disposed when mwlean returns or throws.
            var converter = Installation.InitializeTempFolderPathAndCreateConverter();

            using (converter)
            {
                return mwlean(converter, objects, job.Options, job.Credentials);
            }
        }

        /// <summary>
        /// Renders a job into PDF bytes.
        /// </summary>
        internal static byte[] mwleac(UniversalRenderJob job)
        {
            // Forces the in-process converter and skips the separate-process attempt entirely.
            return mwleab(job, false);
        }

        /// <summary>
        /// The license key in use.
        /// </summary>
        internal static string mwlead()
        {
            return License.dfmrky();
        }

        /// <summary>
        /// The absolute path to the temporary folder to use.
        /// </summary>
        internal static string mwleae()
        {
            return Installation.TempFolderPath;
        }

        /// <summary>
        /// Whether the windows shared temporary job director exists
        /// </summary>
        internal static bool mwleaf()
        {
            // Only the first call touches the file system; its result, true or false, is kept for
            // the life of the process.
            if (lflrof != null)
            {
                return lflrof.Value;
            }

            try
            {
                // An exception from the path lookup or the check is treated as absent, and that
                // answer is cached too.
                lflrof = File.Exists(vswkvu.kkxssg());
            }
            catch
            {
                lflrof = false;
            }

            return lflrof.Value;
        }

        private static void mwleah()
        {
            //static temp folder
            try
            {
                // Sweeps the system temp folder and then Installation.jhseii, each with its own
                // file pattern. Errors from either sweep are only logged.
                mwleai(Path.GetTempPath(), vswqqi.ymnhmw("", 60428));

                mwleai(Installation.jhseii, vswqqi.ymnhmw("", 60754));
            }
            catch (Exception ex)
            {
                vswolo.uqttif(ex, ConsoleColor.DarkRed);
            }
        }

        private static void mwleai(string folder, string pattern)
        {
            try
            {
                // Interning makes every caller passing an equal folder string lock the same
                // object, so sweeps of one folder run one at a time.
                string pathLock = string.Intern(folder);

                lock (pathLock)
                {
                    var files = Directory.GetFiles(folder, pattern);

                    // Of the files matching the pattern, only those ending in one of two fixed
                    // suffixes are considered.
                    foreach (string tempTarget in new List<string>(files).FindAll(file => file.EndsWith(vswqqi.ymnhmw("", 58621)) || file.EndsWith(vswqqi.ymnhmw("", 59914))))
                    {
                        DateTime lastAccess = File.GetLastAccessTime(tempTarget);

                        // Deletes files whose last access is over 25 minutes old. For example, a
                        // file last accessed at 10:00 is removed by a sweep at 10:26, since 10:25
                        // comes before 10:26.
                        if (lastAccess.AddMinutes(25) < DateTime.Now)
                        {
                            File.Delete(tempTarget);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first exception, such as a locked file, ends the sweep of this folder. The
                // message includes the pattern and folder that were being swept.
                var msg = vswqqi.ymnhmw("", 60351) + pattern + vswqqi.ymnhmw("", 62474) + folder + vswqqi.ymnhmw("", 63540);
                vswolo.uqttig(msg, ex, ConsoleColor.DarkRed);
            }
        }

        private static HtmlToPdfDocument mwleaj(
            PdfPrintOptions options,
                   HttpLoginCredentials credentials,
                                        List<ObjectSettings> objects)
        {
            if (options == null)
            {
                // A null options value renders with default print options instead of failing.
                options = new PdfPrintOptions();
            }

            var document = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = string.Format(vswqqi.ymnhmw("", 58011), options.ViewPortWidth, options.ViewPortHeight),
                    ColorMode = options.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color,
                    Copies = 1,
                    Collate = false,
                    DPI = options.DPI,
                    ImageQuality = options.JpegQuality,
                    Orientation = options.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape ? GlobalSettings.PaperOrientation.Landscape : GlobalSettings.PaperOrientation.Portrait,
                    OutputFormat = GlobalSettings.DocumentOutputFormat.pdf,
                    PageOffset = options.FirstPageNumber - 1,
                    ProduceOutline = false,
                    UseCompression = true,
                    ImageDPI = options.DPI,
                    DocumentTitle = options.Title,
                    PaperSize = options.PaperSize == PdfPrintOptions.PdfPaperSize.Custom
                        ? new PkPaperSize(string.Format(vswqqi.ymnhmw("", 61455), options.dekmlv),
                            string.Format(vswqqi.ymnhmw("", 61455), options.dekmlu))
                        : lflrog[options.PaperSize],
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

            // The page settings below are applied to every object in the list, whether it was
            // built from HTML or from a URL.
            document.Objects.AddRange(objects);

            foreach (var os in document.Objects)
            {
                os.CountPages = true;
                os.ProduceExternalLinks = true;
                os.ProduceForms = options.CreatePdfFormsFromHtml;
                os.ProduceLocalLinks = true;

                try
                {
                    // A failure when reading the encoding's web name, for example a null
                    // InputEncoding, leaves the default encoding in place.
                    os.WebSettings.DefaultEncoding = options.InputEncoding.WebName;
                }
                catch
                {
                    // ignored
                }

                os.WebSettings.LoadImages = true;
                os.WebSettings.PrintBackground = options.PrintHtmlBackgrounds;
                // Zoom is a percentage, so 100 gives a factor of 1.0 and 150 gives 1.5.
                os.LoadSettings.ZoomFactor = options.Zoom / 100d;
                os.LoadSettings.BlockLocalFileAccess = false;
                os.WebSettings.PrintMediaType = options.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print;
                os.LoadSettings.StopSlowScript = true;
                os.WebSettings.EnableJavascript = options.EnableJavaScript;
                os.WebSettings.EnablePlugins = false;
                os.WebSettings.EnableIntelligentShrinking = options.FitToPaperWidth;
                os.WebSettings.UserStyleSheet = options.CustomCssUrl;
                os.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.Ignore;

                os.LoadSettings.RenderDelay = options.RenderDelay;

                if (options.Footer != null)
                {
                    // HTML footers are passed as spacing, divider line and an HtmlUrl from nggruc.
                    // Text footers instead carry three texts through vswkvv.aidrcp, plus font and
                    // spacing.
                    if (options.Footer is HtmlHeaderFooter)
                    {
                        var footer = (HtmlHeaderFooter)options.Footer;

                        os.FooterSettings.ContentSpacing = footer.Spacing;
                        os.FooterSettings.UseLineSeparator = footer.DrawDividerLine;
                        os.FooterSettings.HtmlUrl = footer.nggruc(vswqqi.ymnhmw("", 61467));
                    }
                    else if (options.Footer != null)
                    {
                        var footer = options.Footer;

                        os.FooterSettings.UseLineSeparator = footer.DrawDividerLine;
                        os.FooterSettings.CenterText = vswkvv.aidrcp(footer.CenterText);
                        os.FooterSettings.RightText = vswkvv.aidrcp(footer.RightText);
                        os.FooterSettings.LeftText = vswkvv.aidrcp(footer.LeftText);
                        os.FooterSettings.FontName = footer.FontFamily;
                        os.FooterSettings.ContentSpacing = footer.Spacing;
                        os.FooterSettings.FontSize = footer.FontSize;
                    }

                    var fotPaddPix = options.Footer.nggrud();

                    // Raises the shared bottom margin to the footer's nggrud value if it is
                    // smaller. For example, a margin of 10 with a value of 25 becomes 25, while 30
                    // stays 30.
                    if (document.GlobalSettings.Margins.Bottom < fotPaddPix)
                    {
                        document.GlobalSettings.Margins.Bottom = fotPaddPix;
                    }
                }

                if (options.Header != null)
                {
                    if (options.Header is HtmlHeaderFooter)
                    {
                        var header = (HtmlHeaderFooter)options.Header;

                        os.HeaderSettings.ContentSpacing = header.Spacing;
                        os.HeaderSettings.UseLineSeparator = header.DrawDividerLine;
                        os.HeaderSettings.HtmlUrl = header.nggruc(vswqqi.ymnhmw("", 61467));
                    }
                    else if (options.Header != null)
                    {
                        var header = options.Header;

                        os.HeaderSettings.CenterText = vswkvv.aidrcp(header.CenterText);
                        os.HeaderSettings.LeftText = vswkvv.aidrcp(header.LeftText);
                        os.HeaderSettings.RightText = vswkvv.aidrcp(header.RightText);
                        os.HeaderSettings.UseLineSeparator = header.DrawDividerLine;
                        os.HeaderSettings.ContentSpacing = header.Spacing;
                        os.HeaderSettings.FontName = header.FontFamily;
                        os.HeaderSettings.FontSize = header.FontSize;
                    }

                    var hedPaddPix = options.Header.nggrud();

                    // Same rule for the top margin and the header. The margins are global, so with
                    // several objects the check only repeats with the same result.
                    if (document.GlobalSettings.Margins.Top < hedPaddPix)
                    {
                        document.GlobalSettings.Margins.Top = hedPaddPix;
                    }
                }

                //HttpLoginCredentials check
                if (credentials != null)
                {
                    if (credentials.CustomCookies != null)
                    {
                        foreach (var cookie in credentials.CustomCookies)
                        {
                            // Indexer assignment means a later entry with an equal key replaces an
                            // earlier one, and the same holds for headers below.
                            os.LoadSettings.Cookies[cookie.Key] = cookie.Value;
                        }
                    }

                    if (credentials.CustomHttpHeaders != null)
                    {
                        foreach (var header in credentials.CustomHttpHeaders)
                        {
                            os.LoadSettings.CustomHeaders[header.Key] = header.Value;
                        }
                    }

                    if (credentials.CustomPostVariables != null)
                    {
                        foreach (var form in credentials.CustomPostVariables)
                        {
                            // Post items are appended, so each pair is kept, even with repeated
                            // names.
                            os.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = false,
                                Name = form.Key,
                                Value = form.Value
                            });
                        }
                    }

                    if (credentials.NetworkUsername != null)
                    {
                        os.LoadSettings.Username = credentials.NetworkUsername;
                    }

                    if (credentials.NetworkPassword != null)
                    {
                        os.LoadSettings.Password = credentials.NetworkPassword;
                    }

                    // Cookie jar is attached when cookies are enabled, a login form URL exists, or
                    // at least one custom cookie was supplied.
                    if (credentials.EnableCookies || credentials.LoginFormUrl != null ||
                        (credentials.CustomCookies != null && credentials.CustomCookies.Count > 0))
                    {
                        document.GlobalSettings.CookieJar = credentials.nxgnlt;
                    }

                    if (!string.IsNullOrWhiteSpace(credentials.Proxy))
                    {
                        os.LoadSettings.Proxy = credentials.Proxy;
                    }
                }
            }

            return document;
        }

        private static HtmlToPdfDocument mwleak(HttpLoginCredentials credentials)
        {
            var document = new HtmlToPdfDocument();
            var os = new ObjectSettings();

            // Needs a non-null LoginFormUrl; the built document holds just this one page object.
            os.PageUrl = credentials.LoginFormUrl.AbsoluteUri;

            if (credentials.LoginFormPostVariables != null)
            {
                foreach (var form in credentials.LoginFormPostVariables)
                {
                    // Each login form pair becomes one non-file post item, in the order the
                    // collection enumerates them.
                    os.LoadSettings.PostItems.Add(new PostItem { IsFile = false, Name = form.Key, Value = form.Value });
                }
            }

            document.Objects.Add(os);
            return document;
        }

        /// <summary>
        /// Downloads a resource to a temporary file.
        /// </summary>
        private static Uri mwleal(Uri source)
        {
            // The target is a new empty temp file, and the download overwrites it.
            string sourceTarget = Path.GetTempFileName();

            using (var client = new WebClient())
            {
                client.DownloadFile(source, sourceTarget);
            }

            // The returned value is a file URI for that local copy, not the source address.
            return new Uri(sourceTarget);
        }

        private static void mwleam(PdfPrintOptions options, Uri baseUri, string context)
        {
            // Nothing changes when baseUri is null. Otherwise only HTML headers and footers are
            // touched; text ones are left as they are.
            if (baseUri != null)
            {
                if (options != null)
                {
                    if (options.Header != null)
                    {
                        if (options.Header is HtmlHeaderFooter)
                        {
                            var header = (HtmlHeaderFooter)options.Header;
                            header.jmowvo = context;

                            try
                            {
                                // An exception from this assignment is ignored, and the base URL
                                // steps below still run.
                                header.jmowvp = options.CustomCssUrl;
                            }
                            catch
                            {
                                // ignored
                            }

                            // A blank base URL takes the page's base. A relative one is resolved
                            // against the current directory and turned into a file URI.
                            if (string.IsNullOrWhiteSpace(header.BaseUrl))
                            {
                                header.BaseUrl = baseUri.AbsoluteUri;
                            }
                            else if (!Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute))
                            {
                                header.BaseUrl = new Uri(Path.GetFullPath(header.BaseUrl)).AbsoluteUri;
                            }

                            // Appends a fixed suffix when the absolute URL starts with a fixed
                            // prefix, lacks that suffix, and names an existing local directory.
                            if (Uri.IsWellFormedUriString(header.BaseUrl, UriKind.Absolute) && header.BaseUrl.StartsWith(vswqqi.ymnhmw("", 59871)) && !header.BaseUrl.EndsWith(vswqqi.ymnhmw("", 59864)) && Directory.Exists(new Uri(header.BaseUrl).LocalPath))
                            {
                                header.BaseUrl = header.BaseUrl + vswqqi.ymnhmw("", 59864);
                            }
                        }
                    }
                }

                if (options != null)
                {
                    if (options.Footer != null)
                    {
                        if (options.Footer is HtmlHeaderFooter)
                        {
                            var footer = (HtmlHeaderFooter)options.Footer;
                            // The footer gets the same context, stylesheet and base URL treatment
                            // as the header above.
                            footer.jmowvo = context;

                            try
                            {
                                footer.jmowvp = options.CustomCssUrl;
                            }
                            catch
                            {
                                // ignored
                            }

                            if (string.IsNullOrWhiteSpace(footer.BaseUrl))
                            {
                                footer.BaseUrl = baseUri.AbsoluteUri;
                            }
                            else if (!Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute))
                            {
                                footer.BaseUrl = new Uri(Path.GetFullPath(footer.BaseUrl)).AbsoluteUri;
                            }

                            if (Uri.IsWellFormedUriString(footer.BaseUrl, UriKind.Absolute) && footer.BaseUrl.StartsWith(vswqqi.ymnhmw("", 59871)) && !footer.BaseUrl.EndsWith(vswqqi.ymnhmw("", 59864)) && Directory.Exists(new Uri(footer.BaseUrl).LocalPath))
                            {
                                footer.BaseUrl = footer.BaseUrl + vswqqi.ymnhmw("", 59864);
                            }
                        }
                    }
                }
            }
        }

        internal static byte[] mwleao(string html, PdfPrintOptions options = null, HttpLoginCredentials credentials = null, Uri baseUri = null, string context = "")
        {
            // A custom CSS address that is not absolute is resolved against baseUri and written
            // back into the caller's options object.
            if (options != null && options.CustomCssUrl != null)
            {
                Uri cssUri = null;

                try
                {
                    try
                    {
                        cssUri = new Uri(options.CustomCssUrl);
                    }
                    catch
                    {
                        cssUri = new Uri(baseUri, options.CustomCssUrl);
                        options.CustomCssUrl = cssUri.AbsoluteUri;
                    }
                }
                catch
                {
                    // Reached when the relative resolution also throws, for example with a null
                    // baseUri. The original exception is replaced by a new one.
                    throw new Exception(vswqqi.ymnhmw("", 62339));
                }
            }

            mwleam(options, baseUri, context);

            // HTML jobs set no AbsoluteUri and allow the shared renderer path in mwleab.
            return mwleab(new UniversalRenderJob { Installation_TempFolderPath = mwleae(), License_LicenseKey = mwlead(), AbsoluteUri = null, Html = html, Options = options, Credentials = credentials }, true);
        }

        internal static byte[] mwleap(Uri uri, PdfPrintOptions options = null, HttpLoginCredentials credentials = null)
        {
            // The page URI itself is the base for headers and footers, with an empty context. A
            // null uri throws when AbsoluteUri is read below.
            mwleam(options, uri, string.Empty);

            return mwleab(new UniversalRenderJob { Installation_TempFolderPath = mwleae(), License_LicenseKey = mwlead(), AbsoluteUri = uri.AbsoluteUri, Html = null, Options = options, Credentials = credentials }, true);
        }
    }
}

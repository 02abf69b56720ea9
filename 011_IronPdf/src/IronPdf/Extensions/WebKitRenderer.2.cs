/*
 * Turns HTML text or a URL into PDF bytes, either by handing the job to a separate rendering
 * process over a named pipe or, failing that, by running an in-process converter. Render is the
 * hub: RenderHtml and RenderUrl first resolve CSS and header/footer base URLs, build a
 * UniversalRenderJob, and pass it to Render. Render decides under RenderLock whether the
 * subprocess may be tried, using shared static counters that act as a circuit breaker. Any
 * subprocess attempt that yields no bytes counts as a failure and falls through to the converter.
 * CreateDocument maps PdfPrintOptions and login credentials onto converter settings, and the
 * static constructor seeds the counters and the PaperSizes table.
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
using IronPdf.Exceptions;
using IronPdf.Threading;
using LoadSettings = IronPdf.Engines.WebKit.Settings.LoadSettings;
using PaperSize = IronPdf.Engines.WebKit.Settings.PkPaperSize;

namespace IronPdf.Extensions
{
    /// <summary>Renders HTML and URLs to PDF using a rendering subprocess or an in-process converter.</summary>
    internal static partial class WebKitRenderer
    {
        /// <summary>
        /// Monitor lock guarding the shared subprocess counters and the disable deadline. It is a
        /// string taken from the string table in the static constructor, so its identity is
        /// whatever that call returns.
        /// </summary>
        private static string RenderLock;

        /// <summary>
        /// Number of subprocess renders that returned non-empty output. Render reads it for three
        /// choices: the startup wait, the failure limit set when the subprocess is re-enabled, and
        /// the length of a disable period.
        /// </summary>
        internal static long SuccessfulSubprocessRenders;

        /// <summary>
        /// Incremented once per Render call under RenderLock, whichever rendering path the call
        /// then takes.
        /// </summary>
        internal static long RenderCount;

        /// <summary>
        /// Subprocess failures since the last success, trip or re-enable. Each of those three
        /// events resets it.
        /// </summary>
        internal static long FailedSubprocessRenders;

        /// <summary>
        /// While set, the subprocess is not used; null means it is enabled. Render clears it once
        /// DateTime.Now passes it.
        /// </summary>
        internal static DateTime? SubprocessDisabledUntil;

        /// <summary>
        /// The breaker trips only when FailedSubprocessRenders is strictly greater than this. If
        /// the limit were 3, the counter must reach 4, and the trip happens at the start of the
        /// following Render call.
        /// </summary>
        internal static int MaxFailedSubprocessRenders;

        /// <summary>
        /// Caches the executable check from SubprocessExecutableExists. Null means the file has not
        /// been looked up yet.
        /// </summary>
        private static bool? subprocessExecutableExists;

        /// <summary>
        /// Converter paper sizes for each named PdfPaperSize, as string pairs passed to the
        /// PaperSize constructor. CreateDocument indexes it for every size except Custom, so an
        /// enum value missing here throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<PdfPrintOptions.PdfPaperSize, PaperSize> PaperSizes;

        /// <summary>Renders a PDF using a rendering subprocess when allowed and available, otherwise an in-process converter.</summary>
        /// <param name="job">The render job.</param>
        /// <param name="allowSubprocess">Whether the rendering subprocess may be used.</param>
        internal static byte[] Render(UniversalRenderJob job, bool allowSubprocess)
        {
            // Pipe name and GUID are only set on the subprocess path; result carries the bytes
            // from whichever path succeeds.
            string pipeName;

            Guid pipeGuid;

            byte[] result;

            tmkvuw.kumhdb();
            // Html wins when both are given, and AbsoluteUri is used only when Html is blank. When
            // both are null or whitespace a DataMisalignedException is thrown before any licensing
            // or rendering work. The list always holds exactly one ObjectSettings.
            List<ObjectSettings> list = string.IsNullOrWhiteSpace(job.Html) ? (string.IsNullOrWhiteSpace(job.AbsoluteUri) ? throw new DataMisalignedException(tmlesr.cilcds(3833)) : new List<ObjectSettings>(1)
            {
                new ObjectSettings
                {
                    PageUrl = job.AbsoluteUri
                }
            }) : new List<ObjectSettings>(1)
            {
                new ObjectSettings
                {
                    HtmlText = job.Html
                }
            };
            // Receives the job's own temp folder path, so a job built in one place carries its
            // folder setting into this call.
            Installation.ygsust(job.Installation_TempFolderPath);
            // The licensing exception is thrown only when License.onypgw() is true and the
            // tmkzko.edgbgb check on the current key fails. Otherwise rendering continues.
            if (License.onypgw() && !tmkzko.edgbgb(License.onypgq(), tmlesr.cilcds(3728), typeof(PdfDocument).Assembly))
            {
                IronPdfLicensingException.Throw(tmlesr.cilcds(3736));
            }
            // Initial value only; it is overwritten inside the lock below before it is read.
            bool useSubprocess = tmless.cilcdv(2) != 0;
            object lockObject = RenderLock;
            bool lockWasTaken = tmless.cilcdv(0) != 0;
            try
            {
                // Monitor.Enter with the ref flag sets lockWasTaken only once the lock is really
                // held, so the finally block exits only a lock this thread owns.
                Monitor.Enter(lockObject, ref lockWasTaken);
                // Re-enable step: once the deadline has passed, the failure count is cleared and a
                // new failure limit is chosen by whether any subprocess render has ever succeeded.
                // The deadline is then removed.
                if (SubprocessDisabledUntil.HasValue)
                {
                    if (DateTime.Now > SubprocessDisabledUntil.Value)
                    {
                        FailedSubprocessRenders = tmless.cilcdv(0);
                        MaxFailedSubprocessRenders = ((SuccessfulSubprocessRenders > tmless.cilcdv(0)) ? tmless.cilcdv(4) : tmless.cilcdv(3));
                        SubprocessDisabledUntil = null;
                    }
                }
                // Trip step: too many failures start a disable period whose length also depends on
                // whether a subprocess render has ever succeeded. The counter resets so the next
                // period starts fresh.
                if (FailedSubprocessRenders > MaxFailedSubprocessRenders)
                {
                    FailedSubprocessRenders = tmless.cilcdv(0);
                    SubprocessDisabledUntil = DateTime.Now.Add((SuccessfulSubprocessRenders > tmless.cilcdv(0)) ? TimeSpan.FromMinutes(tmless.cilcdy(1)) : TimeSpan.FromMinutes(tmless.cilcdy(28)));
                }
                // Recomputed from whether a disable deadline is present after the two steps above.
                // Because of this, a deadline set in the trip step affects this very call.
                useSubprocess = (SubprocessDisabledUntil.HasValue ? 1 : 0) == tmless.cilcdv(0);
                RenderCount += tmless.cilcdv(2);
            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(lockObject);
                }
            }
            // The subprocess is tried only when the caller allows it, the job has no Credentials,
            // the breaker is not open, and the executable file exists. Jobs with credentials
            // always use the in-process converter, which is the only place they are passed on.
            if ((allowSubprocess ? ((job.Credentials == null) ? 1 : 0) : tmless.cilcdv(0)) != 0 && useSubprocess && SubprocessExecutableExists())
            {
                // Starts from a table value and is changed by the stderr handler below. It is
                // checked once, before the pipe connection is awaited.
                bool noErrorOutput = tmless.cilcdv(2) != 0;
                // A fresh GUID per call gives each subprocess its own pipe name, so concurrent
                // renders do not share a pipe.
                pipeGuid = Guid.NewGuid();
                pipeName = pipeGuid.ToString();
#pragma warning disable CA1416
                // One server instance, byte mode, async, so WaitForConnectionAsync can be raced
                // against process exit below.
                using (NamedPipeServerStream namedPipeServerStream = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
#pragma warning restore CA1416
                {
                    // tmkvut.dlxlmh starts or obtains the process for this pipe name. A null
                    // process skips straight to the in-process converter without touching the
                    // failure counter.
                    using (Process process = tmkvut.dlxlmh(pipeName))
                    {
                        if (process != null)
                        {
                            // Any non-null stderr line changes noErrorOutput. The handler locks on
                            // the sender so concurrent event callbacks write the flag one at a
                            // time.
                            process.ErrorDataReceived += delegate (object sender, DataReceivedEventArgs e)
                            {
                                lock (sender)
                                {
                                    if (e.Data != null)
                                    {
                                        noErrorOutput = tmless.cilcdv(0) != 0;
                                    }
                                }
                            };
                            // The MemoryStream collects whatever the subprocess writes back. Its
                            // length after the try block alone decides success.
                            BinaryFormatter binaryFormatter = new BinaryFormatter();
                            using (MemoryStream memoryStream = new MemoryStream())
                            {
                                try
                                {
                                    // Waits a fixed time from the table while the success counter
                                    // is below a threshold. Once enough renders succeed this wait
                                    // is skipped.
                                    if (SuccessfulSubprocessRenders < tmless.cilcdv(2))
                                    {
                                        Thread.Sleep(tmless.cilcdv(70));
                                    }
                                    // If stderr output was seen during the wait, the attempt is
                                    // abandoned before connecting. The exception goes to the empty
                                    // catch below and is counted as a failure.
                                    if (!noErrorOutput)
                                    {
                                        throw new Exception(tmlesr.cilcds(3702));
                                    }
                                    // Waits for whichever comes first, the client connecting or
                                    // the process exiting. If the process exits first the
                                    // connection task is still incomplete and the attempt is
                                    // abandoned.
                                    Task connectTask = namedPipeServerStream.WaitForConnectionAsync();
                                    Task.WaitAny(connectTask, Task.Run(() => process.WaitForExit()));
                                    if (!connectTask.IsCompleted)
                                    {
                                        throw new Exception(tmlesr.cilcds(3702));
                                    }
                                    // Observes the completed connect task so any fault it carries
                                    // is rethrown here and lands in the catch.
                                    connectTask.Wait();
                                    // The job is sent as its ToString() form, serialized with
                                    // BinaryFormatter onto the pipe.
                                    binaryFormatter.Serialize(namedPipeServerStream, job.ToString());
                                    // CopyTo reads until the pipe reaches end of stream, so the
                                    // subprocess must close its end after writing the PDF or this
                                    // call blocks.
                                    namedPipeServerStream.CopyTo(memoryStream);
                                    // Logs the pipe name and the number of bytes received.
                                    tmkzls.gpaixj(string.Format(tmlesr.cilcds(3616), pipeName, memoryStream.Length), (ConsoleColor)tmless.cilcdv(33));
                                    // After the bytes are read the pipe is disconnected and the
                                    // process is killed and awaited. This cleanup is skipped when
                                    // an earlier step threw.
                                    namedPipeServerStream.Disconnect();
                                    process.Kill();
                                    process.WaitForExit();
                                }
                                catch
                                {
                                }
                                // Re-enters RenderLock because other threads update the same
                                // counters.
                                lockObject = RenderLock;
                                lockWasTaken = tmless.cilcdv(0) != 0;
                                try
                                {
                                    Monitor.Enter(lockObject, ref lockWasTaken);
                                    // Non-empty output is returned directly: the failure streak
                                    // resets and the success count grows. Empty output adds to the
                                    // failure count and execution falls through to the converter
                                    // below.
                                    if (memoryStream != null && memoryStream.Length > tmless.cilcdv(0))
                                    {
                                        FailedSubprocessRenders = tmless.cilcdv(0);
                                        result = memoryStream.ToArray();
                                        SuccessfulSubprocessRenders += tmless.cilcdv(2);
                                        return result;
                                    }
                                    FailedSubprocessRenders += tmless.cilcdv(2);
                                }
                                finally
                                {
                                    if (lockWasTaken)
                                    {
                                        Monitor.Exit(lockObject);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Fallback path, also used whenever the subprocess was not allowed, unavailable or
            // failed. A new converter is created per call and disposed after oaixfz returns.
            using (IConverter converter = Installation.InitializeTempFolderPathAndCreateConverter())
            {
                // oaixfz receives the one-element settings list built at the top, with the job's
                // options and credentials.
                result = oaixfz(converter, list, job.Options, job.Credentials);
            }
            return result;
        }

        /// <summary>Renders a PDF without using the rendering subprocess</summary>
        /// <param name="job">The render job.</param>
        internal static byte[] RenderWithoutSubprocess(UniversalRenderJob job)
        {
            // Delegates to Render with a table-derived value as the allowSubprocess flag; nothing
            // else about the job changes.
            return Render(job, tmless.cilcdv(0) != 0);
        }

        /// <summary>Gets the current license key</summary>
        /// <returns></returns>
        internal static string GetLicenseKey()
        {
            return License.onypgq();
        }

        /// <summary>Gets the current temporary folder path</summary>
        internal static string GetTempFolderPath()
        {
            return Installation.TempFolderPath;
        }

        /// <summary>Gets a cached flag indicating whether the rendering subprocess executable exists</summary>
        internal static bool SubprocessExecutableExists()
        {
            if (subprocessExecutableExists.HasValue)
            {
                return subprocessExecutableExists.Value;
            }
            try
            {
                // Looks up the executable path from tmkvut.dlxlmf and tests that it exists.
                subprocessExecutableExists = File.Exists(tmkvut.dlxlmf());
            }
            catch
            {
                // If getting or checking the path throws, a table-derived value is cached instead,
                // so the error is not retried on later calls.
                subprocessExecutableExists = tmless.cilcdv(0) != 0;
            }
            return subprocessExecutableExists.Value;
        }

        /// <summary>Cleans up old temporary files</summary>
        private static void CleanUpTempFolders()
        {
            try
            {
                // Cleans the system temp folder and the Installation.rhmfgp folder, each with its
                // own search pattern. If the first call throws, the second is skipped and the
                // exception is logged.
                DeleteOldFiles(Path.GetTempPath(), tmlesr.cilcds(4046));
                DeleteOldFiles(Installation.rhmfgp, tmlesr.cilcds(4087));
            }
            catch (Exception ex)
            {
                tmkzls.gpaixk(ex, (ConsoleColor)tmless.cilcdv(1));
            }
        }

        /// <summary>Deletes old temporary files matching the pattern in the folder</summary>
        private static void DeleteOldFiles(string folderPath, string searchPattern)
        {
            try
            {
                // Locks on the interned folder path so any two callers in this process passing
                // equal path strings share one lock object and never delete in the same folder at
                // once.
                string obj = string.Intern(folderPath);
                bool lockWasTaken = tmless.cilcdv(0) != 0;
                try
                {
                    Monitor.Enter(obj, ref lockWasTaken);
                    // GetFiles applies the search pattern. The Where filter keeps only names
                    // ending in one of two suffixes from the string table, so a file must match
                    // both.
                    IEnumerator<string> enumerator = Directory.GetFiles(folderPath, searchPattern).Where(delegate (string fileName)
                    {
                        int result;
                        if (!fileName.EndsWith(tmlesr.cilcds(517)))
                        {
                            result = (fileName.EndsWith(tmlesr.cilcds(514)) ? tmless.cilcdv(2) : tmless.cilcdv(0));
                        }
                        else
                        {
                            result = tmless.cilcdv(2);
                        }
                        return result != 0;
                    }).GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            string current = enumerator.Current;
                            // A file is deleted only when its last access time plus a
                            // table-defined number of minutes is earlier than now. Recently read
                            // files survive.
                            if (File.GetLastAccessTime(current).AddMinutes(tmless.cilcdy(25)) < DateTime.Now)
                            {
                                // A failing delete throws out of the loop, so the remaining files
                                // in that folder wait for a later run.
                                File.Delete(current);
                            }
                        }
                    }
                    finally
                    {
                        enumerator.Dispose();
                    }
                }
                finally
                {
                    if (lockWasTaken)
                    {
                        Monitor.Exit(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the search pattern and folder path rather than rethrown,
                // so cleanup never fails the caller.
                tmkzls.gpaixl(tmlesr.cilcds(4069) + searchPattern + tmlesr.cilcds(3989) + folderPath + tmlesr.cilcds(3998), ex, (ConsoleColor)tmless.cilcdv(1));
            }
        }

        /// <summary>Configures the specified printer options.</summary>
        /// <param name="printOptions">The printer options.</param>
        /// <param name="loginCredentials">The web authentication credentials.</param>
        /// <param name="objectSettings">The object settings.</param>
        private static HtmlToPdfDocument CreateDocument(PdfPrintOptions printOptions, HttpLoginCredentials loginCredentials, List<ObjectSettings> objectSettings)
        {
            // A null printOptions is replaced by defaults, so every setting below always has a
            // source.
            if (printOptions == null)
            {
                printOptions = new PdfPrintOptions();
            }
            // Global settings are built from printOptions. The viewport comes from formatted width
            // and height. PageOffset is FirstPageNumber minus a table value. A Custom paper size
            // is built from printOptions.jvtttt and jvttts, and any other size is looked up in
            // PaperSizes. Margins are in millimetres and may be raised below for headers and
            // footers.
            HtmlToPdfDocument resultHtmlToPdfDocument = new HtmlToPdfDocument
            {
                GlobalSettings =
                {
                    ViewportSize = string.Format(tmlesr.cilcds(3992), printOptions.ViewPortWidth, printOptions.ViewPortHeight),
                    ColorMode = printOptions.GrayScale ? GlobalSettings.DocumentColorMode.Grayscale : GlobalSettings.DocumentColorMode.Color,
                    Copies = tmless.cilcdv(2),
                    Collate = (tmless.cilcdv(0) != 0),
                    DPI = printOptions.DPI,
                    ImageQuality = printOptions.JpegQuality,
                    Orientation = ((printOptions.PaperOrientation == PdfPrintOptions.PdfPaperOrientation.Landscape) ? GlobalSettings.PaperOrientation.Landscape : GlobalSettings.PaperOrientation.Portrait),
                    OutputFormat = GlobalSettings.DocumentOutputFormat.Pdf,
                    PageOffset = printOptions.FirstPageNumber - tmless.cilcdv(2),
                    ProduceOutline = (tmless.cilcdv(0) != 0),
                    UseCompression = (tmless.cilcdv(2) != 0),
                    ImageDPI = printOptions.DPI,
                    DocumentTitle = printOptions.Title,
                    PaperSize = ((printOptions.PaperSize == PdfPrintOptions.PdfPaperSize.Custom) ? new PaperSize(string.Format(tmlesr.cilcds(3968), printOptions.jvtttt), string.Format(tmlesr.cilcds(3968), printOptions.jvttts)) : PaperSizes[printOptions.PaperSize]),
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
            // Per-object settings are applied after the objects are added, so the loop also sets
            // the caller's ObjectSettings instances.
            resultHtmlToPdfDocument.Objects.AddRange(objectSettings);
            foreach (ObjectSettings item in resultHtmlToPdfDocument.Objects)
            {
                item.CountPages = (tmless.cilcdv(2) != 0);
                item.ProduceExternalLinks = (tmless.cilcdv(2) != 0);
                item.ProduceForms = printOptions.CreatePdfFormsFromHtml;
                item.ProduceLocalLinks = (tmless.cilcdv(2) != 0);
                // A null InputEncoding would throw here; the empty catch leaves the converter's
                // default encoding instead.
                try
                {
                    item.WebSettings.DefaultEncoding = printOptions.InputEncoding.WebName;
                }
                catch
                {
                }
                item.WebSettings.LoadImages = tmless.cilcdv(2) != 0;
                item.WebSettings.EnablePlugins = tmless.cilcdv(0) != 0;
                item.WebSettings.EnableIntelligentShrinking = printOptions.FitToPaperWidth;
                item.LoadSettings.StopSlowScript = tmless.cilcdv(2) != 0;
                item.LoadSettings.BlockLocalFileAccess = (tmless.cilcdv(0) != 0);
                item.WebSettings.UserStyleSheet = printOptions.CustomCssUrl;
                item.LoadSettings.ErrorHandling = LoadSettings.ContentErrorHandling.IgnoreAllErrors;
                item.WebSettings.PrintBackground = printOptions.PrintHtmlBackgrounds;
                // Zoom is divided by a table value before it becomes the converter's ZoomFactor.
                item.LoadSettings.ZoomFactor = printOptions.Zoom / tmless.cilcdy(27);
                item.LoadSettings.RenderDelay = printOptions.RenderDelay;
                // PrintMediaType depends only on whether CssMediaType is Print.
                item.WebSettings.PrintMediaType = ((printOptions.CssMediaType == PdfPrintOptions.PdfCssMediaType.Print) ? tmless.cilcdv(1) : tmless.cilcdv(0)) != 0;
                item.WebSettings.EnableJavascript = printOptions.EnableJavaScript;
                // An HtmlHeaderFooter supplies an HTML URL from godnos(""). Any other footer
                // supplies plain text fields passed through tmkvuu.jdhhhl.
                if (printOptions.Footer != null)
                {
                    if ((object)printOptions.Footer is HtmlHeaderFooter htmlFooter)
                    {
                        item.FooterSettings.ContentSpacing = htmlFooter.Spacing;
                        item.FooterSettings.UseLineSeparator = htmlFooter.DrawDividerLine;
                        item.FooterSettings.HtmlUrl = htmlFooter.godnos("");
                    }
                    else if (printOptions.Footer != null)
                    {
                        SimpleHeaderFooter footer = printOptions.Footer;
                        item.FooterSettings.FontName = footer.FontFamily;
                        item.FooterSettings.ContentSpacing = footer.Spacing;
                        item.FooterSettings.UseLineSeparator = footer.DrawDividerLine;
                        item.FooterSettings.CenterText = tmkvuu.jdhhhl(footer.CenterText);
                        item.FooterSettings.LeftText = tmkvuu.jdhhhl(footer.LeftText);
                        item.FooterSettings.RightText = tmkvuu.jdhhhl(footer.RightText);
                        item.FooterSettings.FontSize = footer.FontSize;
                    }
                    // The bottom margin is raised to the footer height when it is smaller. With
                    // Bottom 10 and a height of 25 it becomes 25; with Bottom 30 it stays 30.
                    int footerHeight = printOptions.Footer.nglmnx();
                    if (resultHtmlToPdfDocument.GlobalSettings.Margins.Bottom < (double)footerHeight)
                    {
                        resultHtmlToPdfDocument.GlobalSettings.Margins.Bottom = footerHeight;
                    }
                }
                if (printOptions.Header != null)
                {
                    // The header follows the same HTML-or-text choice as the footer.
                    if ((object)printOptions.Header is HtmlHeaderFooter htmlHeader)
                    {
                        item.HeaderSettings.ContentSpacing = htmlHeader.Spacing;
                        item.HeaderSettings.UseLineSeparator = htmlHeader.DrawDividerLine;
                        item.HeaderSettings.HtmlUrl = htmlHeader.godnos("");
                    }
                    else if (printOptions.Header != null)
                    {
                        SimpleHeaderFooter header = printOptions.Header;
                        item.HeaderSettings.LeftText = tmkvuu.jdhhhl(header.LeftText);
                        item.HeaderSettings.FontName = header.FontFamily;
                        item.HeaderSettings.RightText = tmkvuu.jdhhhl(header.RightText);
                        item.HeaderSettings.ContentSpacing = header.Spacing;
                        item.HeaderSettings.CenterText = tmkvuu.jdhhhl(header.CenterText);
                        item.HeaderSettings.UseLineSeparator = header.DrawDividerLine;
                        item.HeaderSettings.FontSize = header.FontSize;
                    }
                    // The top margin is raised to the header height in the same way, so header
                    // content is not overlapped by the page body.
                    int headerHeight = printOptions.Header.nglmnx();
                    if (resultHtmlToPdfDocument.GlobalSettings.Margins.Top < (double)headerHeight)
                    {
                        resultHtmlToPdfDocument.GlobalSettings.Margins.Top = headerHeight;
                    }
                }
                // Credentials go to each object. Cookies and headers are written by key, so a
                // repeated key keeps the last value. POST variables are appended to the list.
                if (loginCredentials != null)
                {
                    if (loginCredentials.CustomCookies != null)
                    {
                        foreach (KeyValuePair<string, string> customCookie in loginCredentials.CustomCookies)
                        {
                            item.LoadSettings.Cookies[customCookie.Key] = customCookie.Value;
                        }
                    }
                    if (loginCredentials.CustomHttpHeaders != null)
                    {
                        foreach (KeyValuePair<string, string> customHttpHeader in loginCredentials.CustomHttpHeaders)
                        {
                            item.LoadSettings.CustomHeaders[customHttpHeader.Key] = customHttpHeader.Value;
                        }
                    }
                    if (loginCredentials.CustomPostVariables != null)
                    {
                        // Each POST variable becomes a PostItem whose IsFile flag comes from the
                        // table, not from the variable.
                        foreach (KeyValuePair<string, string> customPostVariable in loginCredentials.CustomPostVariables)
                        {
                            item.LoadSettings.PostItems.Add(new PostItem
                            {
                                IsFile = (tmless.cilcdv(0) != 0),
                                Name = customPostVariable.Key,
                                Value = customPostVariable.Value
                            });
                        }
                    }
                    // Username and password are set separately, and only when non-null, leaving
                    // the converter defaults otherwise.
                    if (loginCredentials.NetworkUsername != null)
                    {
                        item.LoadSettings.Username = loginCredentials.NetworkUsername;
                    }
                    if (loginCredentials.NetworkPassword != null)
                    {
                        item.LoadSettings.Password = loginCredentials.NetworkPassword;
                    }
                    // A cookie jar from wnigyx is set when cookies are enabled, a login form URL
                    // is set, or the custom-cookie count is above a table threshold. It lives on
                    // the global settings, so the last object's check decides.
                    if (loginCredentials.EnableCookies || loginCredentials.LoginFormUrl != null || (loginCredentials.CustomCookies != null && loginCredentials.CustomCookies.Count > tmless.cilcdv(0)))
                    {
                        resultHtmlToPdfDocument.GlobalSettings.CookieJar = loginCredentials.wnigyx;
                    }
                    // A null or whitespace proxy leaves the object's proxy setting unchanged.
                    if (!string.IsNullOrWhiteSpace(loginCredentials.Proxy))
                    {
                        item.LoadSettings.Proxy = loginCredentials.Proxy;
                    }
                }
            }
            return resultHtmlToPdfDocument;
        }

        /// <summary>Downloads the file at the url to a temporary file and returns the URL to the local file</summary>
        /// <param name="url"></param>
        private static Uri DownloadToTempFile(Uri url)
        {
            // Path.GetTempFileName creates an empty, uniquely named file, which DownloadFile then
            // overwrites.
            string tempFileName = Path.GetTempFileName();
            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(url, tempFileName);
            }
            // Returns a file URI for the local copy. Deleting the file is left to the caller.
            return new Uri(tempFileName);
        }

        /// <summary>
        /// Prepares the HTML header and footer of printOptions for rendering by giving them the
        /// assets path, the custom CSS URL and an absolute base URL. It changes the caller's header
        /// and footer objects in place and does nothing when baseUrl or printOptions is null.
        /// </summary>
        private static void ConfigureHeaderFooterUrls(PdfPrintOptions printOptions, Uri baseUrl, string assetsPath)
        {
            if (baseUrl != null)
            {
                if (printOptions == null)
                {
                    return;
                }
                // The header is handled only when it is an HtmlHeaderFooter; a plain text header
                // is left alone.
                SimpleHeaderFooter headerFooter = printOptions.Header;
                if (headerFooter != null && (object)printOptions.Header is HtmlHeaderFooter htmlHeaderFooter)
                {
                    htmlHeaderFooter.uprcqu = assetsPath;
                    // Reading CustomCssUrl or assigning it to uprcqv may throw; the empty catch
                    // leaves uprcqv as it was.
                    try
                    {
                        htmlHeaderFooter.uprcqv = printOptions.CustomCssUrl;
                    }
                    catch
                    {
                    }
                    // An existing BaseUrl is kept. If it is not an absolute URI, it is resolved
                    // against the current directory with Path.GetFullPath and turned into a file
                    // URI. An empty one takes baseUrl.
                    if (!string.IsNullOrWhiteSpace(htmlHeaderFooter.BaseUrl))
                    {
                        if (!Uri.IsWellFormedUriString(htmlHeaderFooter.BaseUrl, UriKind.Absolute))
                        {
                            htmlHeaderFooter.BaseUrl = new Uri(Path.GetFullPath(htmlHeaderFooter.BaseUrl)).AbsoluteUri;
                        }
                    }
                    else
                    {
                        htmlHeaderFooter.BaseUrl = baseUrl.AbsoluteUri;
                    }
                    // A trailing string from the table is appended only when the URL is absolute,
                    // starts with a table-defined prefix, lacks that ending, and its local path is
                    // an existing directory. The check runs once, so the ending is never added
                    // twice.
                    if (Uri.IsWellFormedUriString(htmlHeaderFooter.BaseUrl, UriKind.Absolute) && htmlHeaderFooter.BaseUrl.StartsWith(tmlesr.cilcds(3982)) && !htmlHeaderFooter.BaseUrl.EndsWith(tmlesr.cilcds(4022)) && Directory.Exists(new Uri(htmlHeaderFooter.BaseUrl).LocalPath))
                    {
                        htmlHeaderFooter.BaseUrl += tmlesr.cilcds(4022);
                    }
                }
                // The footer repeats the header steps, using early returns instead of nested ifs.
                headerFooter = printOptions.Footer;
                if (headerFooter == null || !((object)headerFooter is HtmlHeaderFooter htmlHeaderFooter2))
                {
                    return;
                }
                htmlHeaderFooter2.uprcqu = assetsPath;
                try
                {
                    htmlHeaderFooter2.uprcqv = printOptions.CustomCssUrl;
                }
                catch
                {
                }
                if (!string.IsNullOrWhiteSpace(htmlHeaderFooter2.BaseUrl))
                {
                    if (!Uri.IsWellFormedUriString(htmlHeaderFooter2.BaseUrl, UriKind.Absolute))
                    {
                        htmlHeaderFooter2.BaseUrl = new Uri(Path.GetFullPath(htmlHeaderFooter2.BaseUrl)).AbsoluteUri;
                    }
                }
                else
                {
                    htmlHeaderFooter2.BaseUrl = baseUrl.AbsoluteUri;
                }
                // Same four-part test as for the header; if any part fails, BaseUrl stays as set
                // above.
                if (!Uri.IsWellFormedUriString(htmlHeaderFooter2.BaseUrl, UriKind.Absolute) || !htmlHeaderFooter2.BaseUrl.StartsWith(tmlesr.cilcds(3982)) || htmlHeaderFooter2.BaseUrl.EndsWith(tmlesr.cilcds(4022)) || !Directory.Exists(new Uri(htmlHeaderFooter2.BaseUrl).LocalPath))
                {
                    return;
                }
                htmlHeaderFooter2.BaseUrl += tmlesr.cilcds(4022);
            }
        }

        /// <summary>Renders HTML to a PDF</summary>
        /// <param name="html"></param>
        /// <param name="printOptions"></param>
        /// <param name="httpLoginCredentials"></param>
        /// <param name="basePath"></param>
        /// <param name="assetsPath"></param>
        internal static byte[] RenderHtml(string html, PdfPrintOptions printOptions = null, HttpLoginCredentials httpLoginCredentials = null, Uri basePath = null, string assetsPath = "")
        {
            // Holds the resolved CSS URI; it is only used to write an absolute CustomCssUrl back.
            Uri result = null;
            if (printOptions != null && printOptions.CustomCssUrl != null)
            {
                try
                {
                    // An absolute CustomCssUrl parses directly. Otherwise it is resolved against
                    // basePath and stored back into printOptions as an absolute URI, which changes
                    // the caller's options.
                    try
                    {
                        result = new Uri(printOptions.CustomCssUrl);
                    }
                    catch
                    {
                        result = new Uri(basePath, printOptions.CustomCssUrl);
                        printOptions.CustomCssUrl = result.AbsoluteUri;
                    }
                }
                catch
                {
                    // Any failure in resolving the CSS URL, including a null basePath, becomes a
                    // single generic Exception with a table message.
                    throw new Exception(tmlesr.cilcds(3160));
                }
            }
            // Runs after CSS resolution so header and footer pick up the already absolute
            // CustomCssUrl.
            ConfigureHeaderFooterUrls(printOptions, basePath, assetsPath);
            // Sends an HTML job with AbsoluteUri null, so Render takes the HtmlText branch. The
            // current temp folder and license key are captured at this moment. The allowSubprocess
            // argument is a table-derived flag.
            return Render(new UniversalRenderJob
            {
                Installation_TempFolderPath = GetTempFolderPath(),
                License_LicenseKey = GetLicenseKey(),
                AbsoluteUri = null,
                Html = html,
                Options = printOptions,
                Credentials = httpLoginCredentials
            }, tmless.cilcdv(2) != 0);
        }

        /// <summary>Renders a PDF at the specified URL</summary>
        /// <param name="absoluteUrl"></param>
        /// <param name="printOptions"></param>
        /// <param name="httpLoginCredentials"></param>
        internal static byte[] RenderUrl(Uri absoluteUrl, PdfPrintOptions printOptions = null, HttpLoginCredentials httpLoginCredentials = null)
        {
            // The page URL also serves as the base URL for header and footer assets, with an empty
            // assets path.
            ConfigureHeaderFooterUrls(printOptions, absoluteUrl, string.Empty);
            // Sends a URL job with Html null, so Render uses PageUrl. absoluteUrl must be
            // non-null, because reading its AbsoluteUri would throw.
            return Render(new UniversalRenderJob
            {
                Installation_TempFolderPath = GetTempFolderPath(),
                License_LicenseKey = GetLicenseKey(),
                AbsoluteUri = absoluteUrl.AbsoluteUri,
                Html = null,
                Options = printOptions,
                Credentials = httpLoginCredentials
            }, tmless.cilcdv(2) != 0);
        }

        /// <summary>
        /// Runs once before the first use of WebKitRenderer and sets every shared field, so
        /// counters and the lock object exist before Render reads them.
        /// </summary>
        static WebKitRenderer()
        {
            RenderLock = tmlesr.cilcds(3092);
            SuccessfulSubprocessRenders = tmless.cilcdv(0);
            // The paper size table is built once and only read afterwards, by CreateDocument.
            PaperSizes = new Dictionary<PdfPrintOptions.PdfPaperSize, PaperSize>
            {
                {
                    PdfPrintOptions.PdfPaperSize.Letter,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Legal,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(3134))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Tabloid,
                    new PaperSize(tmlesr.cilcds(3131), tmlesr.cilcds(3107))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A0,
                    new PaperSize(tmlesr.cilcds(3113), tmlesr.cilcds(3542))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A1,
                    new PaperSize(tmlesr.cilcds(3542), tmlesr.cilcds(3539))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A2,
                    new PaperSize(tmlesr.cilcds(3539), tmlesr.cilcds(3544))
                },
                {
                    PdfPrintOptions.PdfPaperSize.LetterRotated,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.LetterSmall,
                    new PaperSize(tmlesr.cilcds(3121), tmlesr.cilcds(3113))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A0Rotated,
                    new PaperSize(tmlesr.cilcds(3113), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Folio,
                    new PaperSize(tmlesr.cilcds(3525), tmlesr.cilcds(3083))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Executive,
                    new PaperSize(tmlesr.cilcds(3523), tmlesr.cilcds(3530))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A6,
                    new PaperSize(tmlesr.cilcds(3107), tmlesr.cilcds(3569))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A7,
                    new PaperSize(tmlesr.cilcds(3583), tmlesr.cilcds(3107))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A8,
                    new PaperSize(tmlesr.cilcds(3557), tmlesr.cilcds(3583))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A9,
                    new PaperSize(tmlesr.cilcds(3555), tmlesr.cilcds(3561))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JapanesePostcard,
                    new PaperSize(tmlesr.cilcds(3479), tmlesr.cilcds(3555))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Ledger,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(3485))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Statement,
                    new PaperSize(tmlesr.cilcds(3482), tmlesr.cilcds(3456))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Quarto,
                    new PaperSize(tmlesr.cilcds(3470), tmlesr.cilcds(3134))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard10x14,
                    new PaperSize(tmlesr.cilcds(3121), tmlesr.cilcds(3113))
                },
                {
                    PdfPrintOptions.PdfPaperSize.SuperB,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard12x11,
                    new PaperSize(tmlesr.cilcds(3467), tmlesr.cilcds(3507))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard11x17,
                    new PaperSize(tmlesr.cilcds(3515), tmlesr.cilcds(3491))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Tabloid_Extra,
                    new PaperSize(tmlesr.cilcds(3497), tmlesr.cilcds(3415))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB0,
                    new PaperSize(tmlesr.cilcds(3416), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB0_Rotated,
                    new PaperSize(tmlesr.cilcds(3399), tmlesr.cilcds(3395))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB1,
                    new PaperSize(tmlesr.cilcds(3402), tmlesr.cilcds(3440))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB1_Rotated,
                    new PaperSize(tmlesr.cilcds(3454), tmlesr.cilcds(3428))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB2,
                    new PaperSize(tmlesr.cilcds(3426), tmlesr.cilcds(3432))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB2_Rotated,
                    new PaperSize(tmlesr.cilcds(3428), tmlesr.cilcds(3426))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB3,
                    new PaperSize(tmlesr.cilcds(3350), tmlesr.cilcds(3454))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB3_Rotated,
                    new PaperSize(tmlesr.cilcds(3350), tmlesr.cilcds(3428))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard8x10,
                    new PaperSize(tmlesr.cilcds(3555), tmlesr.cilcds(3561))
                },
                {
                    PdfPrintOptions.PdfPaperSize.ArchE,
                    new PaperSize(tmlesr.cilcds(3479), tmlesr.cilcds(3555))
                },
                {
                    PdfPrintOptions.PdfPaperSize.ANSI_D,
                    new PaperSize(tmlesr.cilcds(3479), tmlesr.cilcds(3356))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A3,
                    new PaperSize(tmlesr.cilcds(3402), tmlesr.cilcds(3354))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A3Extra,
                    new PaperSize(tmlesr.cilcds(3467), tmlesr.cilcds(3328))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A3Super,
                    new PaperSize(tmlesr.cilcds(3342), tmlesr.cilcds(3382))
                },
                {
                    PdfPrintOptions.PdfPaperSize.SuperA3,
                    new PaperSize(tmlesr.cilcds(3388), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A4,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(3365))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A4Small,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(3485))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A5,
                    new PaperSize(tmlesr.cilcds(3555), tmlesr.cilcds(3561))
                },
                {
                    PdfPrintOptions.PdfPaperSize.B4_Jis,
                    new PaperSize(tmlesr.cilcds(3362), tmlesr.cilcds(3557))
                },
                {
                    PdfPrintOptions.PdfPaperSize.B5_Jis,
                    new PaperSize(tmlesr.cilcds(3368), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Envelope_C5,
                    new PaperSize(tmlesr.cilcds(3470), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A5ExtraJapanese,
                    new PaperSize(tmlesr.cilcds(724), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard_16K,
                    new PaperSize(tmlesr.cilcds(3440), tmlesr.cilcds(3440))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Extra_16K,
                    new PaperSize(tmlesr.cilcds(721), tmlesr.cilcds(3365))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Small_16K,
                    new PaperSize(tmlesr.cilcds(721), tmlesr.cilcds(724))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard_32K,
                    new PaperSize(tmlesr.cilcds(729), tmlesr.cilcds(705))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Extra_32K,
                    new PaperSize(tmlesr.cilcds(718), tmlesr.cilcds(756))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Extra_32K_Rotated,
                    new PaperSize(tmlesr.cilcds(754), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Extra_32K_Barrel,
                    new PaperSize(tmlesr.cilcds(3583), tmlesr.cilcds(3107))
                },
                {
                    PdfPrintOptions.PdfPaperSize.B6_Jis,
                    new PaperSize(tmlesr.cilcds(721), tmlesr.cilcds(3365))
                },
                {
                    PdfPrintOptions.PdfPaperSize.B6_Jis_Rotated,
                    new PaperSize(tmlesr.cilcds(762), tmlesr.cilcds(736))
                },
                {
                    PdfPrintOptions.PdfPaperSize.B7_Jis,
                    new PaperSize(tmlesr.cilcds(750), tmlesr.cilcds(660))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Digest8x11,
                    new PaperSize(tmlesr.cilcds(3083), tmlesr.cilcds(658))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Scratch10x15,
                    new PaperSize(tmlesr.cilcds(3583), tmlesr.cilcds(666))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A11ExtendRoll,
                    new PaperSize(tmlesr.cilcds(3557), tmlesr.cilcds(3583))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JISB0ExtendRoll,
                    new PaperSize(tmlesr.cilcds(640), tmlesr.cilcds(654))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JISB1ExtendRoll,
                    new PaperSize(tmlesr.cilcds(756), tmlesr.cilcds(692))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JISB2ExtendRoll,
                    new PaperSize(tmlesr.cilcds(690), tmlesr.cilcds(696))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JISB3ExtendRoll,
                    new PaperSize(tmlesr.cilcds(678), tmlesr.cilcds(684))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JISB4ExtendRoll,
                    new PaperSize(tmlesr.cilcds(3569), tmlesr.cilcds(682))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Pa4,
                    new PaperSize(tmlesr.cilcds(3107), tmlesr.cilcds(3569))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Pa4Small,
                    new PaperSize(tmlesr.cilcds(756), tmlesr.cilcds(692))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Law19x39,
                    new PaperSize(tmlesr.cilcds(592), tmlesr.cilcds(3557))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Half19x39,
                    new PaperSize(tmlesr.cilcds(606), tmlesr.cilcds(3557))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Broadsheet,
                    new PaperSize(tmlesr.cilcds(3121), tmlesr.cilcds(3083))
                },
                {
                    PdfPrintOptions.PdfPaperSize.ChineseB4,
                    new PaperSize(tmlesr.cilcds(3569), tmlesr.cilcds(3107))
                },
                {
                    PdfPrintOptions.PdfPaperSize.C4_Envelope,
                    new PaperSize(tmlesr.cilcds(3107), tmlesr.cilcds(3131))
                },
                {
                    PdfPrintOptions.PdfPaperSize.ChineseB5,
                    new PaperSize(tmlesr.cilcds(3583), tmlesr.cilcds(3557))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JpostcardRotate,
                    new PaperSize(tmlesr.cilcds(580), tmlesr.cilcds(654))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Jpostcardrd,
                    new PaperSize(tmlesr.cilcds(654), tmlesr.cilcds(640))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A5_Envelope,
                    new PaperSize(tmlesr.cilcds(3557), tmlesr.cilcds(3362))
                },
                {
                    PdfPrintOptions.PdfPaperSize.LetterExtraTransverse,
                    new PaperSize(tmlesr.cilcds(3557), tmlesr.cilcds(592))
                },
                {
                    PdfPrintOptions.PdfPaperSize.LetterPlus,
                    new PaperSize(tmlesr.cilcds(3557), tmlesr.cilcds(606))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Foolscap9x14,
                    new PaperSize(tmlesr.cilcds(578), tmlesr.cilcds(640))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Foolscap9x14Transverse,
                    new PaperSize(tmlesr.cilcds(640), tmlesr.cilcds(578))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JPostCardDd,
                    new PaperSize(tmlesr.cilcds(3365), tmlesr.cilcds(3121))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Envelope_C65,
                    new PaperSize(tmlesr.cilcds(584), tmlesr.cilcds(3482))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JisB4Transverse,
                    new PaperSize(tmlesr.cilcds(630), tmlesr.cilcds(627))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JapanesePostCard,
                    new PaperSize(tmlesr.cilcds(630), tmlesr.cilcds(627))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Japanese_DoubleOldPostCardRotated,
                    new PaperSize(tmlesr.cilcds(633), tmlesr.cilcds(615))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Iso2A0,
                    new PaperSize(tmlesr.cilcds(633), tmlesr.cilcds(3479))
                },
                {
                    PdfPrintOptions.PdfPaperSize.A10,
                    new PaperSize(tmlesr.cilcds(3356), tmlesr.cilcds(3479))
                },
                {
                    PdfPrintOptions.PdfPaperSize.IsoB10,
                    new PaperSize(tmlesr.cilcds(3402), tmlesr.cilcds(621))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard9x11,
                    new PaperSize(tmlesr.cilcds(3402), tmlesr.cilcds(3440))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard9x12,
                    new PaperSize(tmlesr.cilcds(619), tmlesr.cilcds(3354))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard15x11,
                    new PaperSize(tmlesr.cilcds(529), tmlesr.cilcds(3354))
                },
                {
                    PdfPrintOptions.PdfPaperSize.ItalyEnvelope,
                    new PaperSize(tmlesr.cilcds(619), tmlesr.cilcds(543))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard11x12,
                    new PaperSize(tmlesr.cilcds(3428), tmlesr.cilcds(3426))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JDoublePostcard,
                    new PaperSize(tmlesr.cilcds(3426), tmlesr.cilcds(3432))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Envelope12,
                    new PaperSize(tmlesr.cilcds(584), tmlesr.cilcds(3482))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Envelope11,
                    new PaperSize(tmlesr.cilcds(630), tmlesr.cilcds(627))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Envelope14,
                    new PaperSize(tmlesr.cilcds(630), tmlesr.cilcds(627))
                },
                {
                    PdfPrintOptions.PdfPaperSize.LargeEnvelope_B5,
                    new PaperSize(tmlesr.cilcds(615), tmlesr.cilcds(633))
                },
                {
                    PdfPrintOptions.PdfPaperSize.LargeEnvelope_B6,
                    new PaperSize(tmlesr.cilcds(3479), tmlesr.cilcds(633))
                },
                {
                    PdfPrintOptions.PdfPaperSize.TripleJDoublePostcard,
                    new PaperSize(tmlesr.cilcds(3479), tmlesr.cilcds(3356))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard10x11,
                    new PaperSize(tmlesr.cilcds(621), tmlesr.cilcds(3402))
                },
                {
                    PdfPrintOptions.PdfPaperSize.StandardA4,
                    new PaperSize(tmlesr.cilcds(3440), tmlesr.cilcds(3402))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard15x9,
                    new PaperSize(tmlesr.cilcds(3354), tmlesr.cilcds(619))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Standard9x6,
                    new PaperSize(tmlesr.cilcds(3354), tmlesr.cilcds(529))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Envelope_Italy,
                    new PaperSize(tmlesr.cilcds(543), tmlesr.cilcds(619))
                },
                {
                    PdfPrintOptions.PdfPaperSize.Envelope_Monarch,
                    new PaperSize(tmlesr.cilcds(3426), tmlesr.cilcds(3428))
                },
                {
                    PdfPrintOptions.PdfPaperSize.JDoublePostcardRotated,
                    new PaperSize(tmlesr.cilcds(3432), tmlesr.cilcds(3426))
                }
            };
            // Counters start from table values, the executable cache starts empty, and no disable
            // deadline is active.
            RenderCount = tmless.cilcdv(0);
            FailedSubprocessRenders = tmless.cilcdv(0);
            subprocessExecutableExists = null;
            SubprocessDisabledUntil = null;
            // The first failure limit comes from the table. Later limits are chosen in Render each
            // time the subprocess is re-enabled.
            MaxFailedSubprocessRenders = tmless.cilcdv(16);
        }
    }
}

/*
 * Runs a native Chrome renderer through one process-wide client that is created lazily. The first
 * read of Instance deploys the native binaries and builds the initialization settings for the
 * current OS. It then checks once that the subprocess executable can be started, hooks native
 * logging and initializes the renderer synchronously. The render methods send HTML or a URL with
 * render and browser settings to ChromeInterop, then copy the returned native buffer into a
 * managed byte array and free it. The stamp and header/footer methods first take the document's
 * bytes from Pdfium by id and send them along with an unmanaged array of zero-based page indexes.
 * Dispose shuts the renderer down once and sets IsShutdown.
 */
using IronPdf.Deployment;
using IronPdf.Editing;
using IronPdf.Exceptions;
using IronPdf.Logging;
using IronPdf.Pages;
using IronSoftware.Deployment;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using IronPdf.Engines;
using IronPdf.Engines.Pdfium;

namespace IronPdf.Engines.Chrome
{
    [Serializable]
    internal class ChromeClient
    {
        /// <summary>
        /// Set in TestSubprocessExe's finally block, so the executable check runs at most once per
        /// process, whether it succeeded or failed.
        /// </summary>
        private static bool tested_subprocess_executable = false;

        private const string SUBPROCESS_NAME = "TelroTorSubprocess";

        /// <summary>
        /// Lazy with the default thread-safety mode runs Create at most once, even when several
        /// threads read Instance together. If Create throws, Lazy caches that exception and
        /// rethrows it on every later read.
        /// </summary>
        private static readonly Lazy<ChromeClient> instance
            = new Lazy<ChromeClient>(() => ChromeClient.Create());

        /// <summary>
        /// The first read does the deployment and native initialization, so it can block and throw;
        /// later reads return the same object, even after Dispose.
        /// </summary>
        public static ChromeClient Instance => instance?.Value;

        /// <summary>
        /// Only Dispose sets this, and nothing here resets it.
        /// </summary>
        public static bool IsShutdown { get; private set; } = false;

        /// <summary>
        /// Deployment uses the custom directory and download setting from Installation, and its
        /// ActualPath feeds every path in the settings. The constructor then initializes the native
        /// side.
        /// </summary>
        internal static ChromeClient Create()
        {
            var deployment = DeploymentEngine.Deploy<ChromeDeployment>(
                Installation.CustomDeploymentDirectory,
                Installation.AutomaticallyDownloadNativeBinaries);
            var mInitializationSettings = GetInitializationSettings(deployment);
            return new ChromeClient(mInitializationSettings);
        }

        internal static CefInitializationSettings GetInitializationSettings(IDeployment deployment)
        {
            var system_context = OSDetection.GetInstance();

            var subprocess = SUBPROCESS_NAME;
            // Only Windows gets the .exe suffix; on other platforms the name is used unchanged.
            if(RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                subprocess += ".exe";

            string resoruces = null, locales = null, path = null;
            switch (system_context.OS)
            {
                // On macOS, resources live inside the framework bundle and locales in its
                // Resources subfolder. For example, ActualPath "/opt/x" gives locales
                // "/opt/x/Chromium Embedded Framework.framework/Resources".
                case "osx": // macOS
                    resoruces = Path.Combine(deployment.ActualPath, "Chromium Embedded Framework.framework");
                    locales = Path.Combine(deployment.ActualPath, "Chromium Embedded Framework.framework", "Resources");
                    path = Path.Combine(deployment.ActualPath, subprocess);
                    break;
                // Any other OS value keeps resources and locales directly in the deployment
                // folder.
                default:
                    resoruces = deployment.ActualPath;
                    locales = deployment.ActualPath;
                    path = Path.Combine(deployment.ActualPath, subprocess);
                    break;
            }

            // Adds logging, temp and cache folders, GPU mode, OS name and browser limit from
            // Installation to the paths; the log file name is fixed.
            var initializationSettings = new CefInitializationSettings(
                resoruces,
                locales,
                path,
                Logger.EnableDebugging,
                Installation.TempFolderPath,
                "Vendor.ChromeRenderer.log",
                Installation.ChromeBrowserCachePath,
                Installation.ChromeGpuMode,
                system_context.Name,
                Installation.ChromeBrowserLimit);

            return initializationSettings;
        }

        /// <summary>
        /// An instance that was never disposed explicitly still shuts the native renderer down when
        /// collected. Dispose's disposed flag stops a second shutdown.
        /// </summary>
        ~ChromeClient()
        {
            Dispose();
        }

        private bool disposed = false;

        /// <summary>
        /// Initialization runs in the constructor through a virtual method, so an override runs
        /// before a subclass's own constructor body.
        /// </summary>
        internal ChromeClient(CefInitializationSettings settings)
        {
            ChromeClientInit(settings);
        }

        /// <summary>
        /// Returns null when the options have neither an HTML header/footer fragment nor a divider
        /// line; otherwise it returns new PDF bytes. Page indexes are zero-based, and null means
        /// every page.
        /// </summary>
        public byte[] AddHtmlHeadersAndFooters(int id, string password, ChromePdfRenderOptions Options, IEnumerable<int> pages, string url, string htmlTitle, string pdfTitle)
        {
            byte[] source = null;

            int page_count = PdfiumInterop.GetPageCount(id);
            // A negative count means Pdfium failed, so this throws before any page range is built.
            if (page_count < 0) RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            // Apply to all the pages, if no explicit pages array is passed in.
            if (pages == null)
            {
                // For example, a page_count of 3 gives 0, 1, 2.
                pages = Enumerable.Range(0, page_count);
            }

            // Rejects negative or past-the-end indexes; with a page_count of 3, an index of 3
            // throws here.
            if (pages.Any(p => p < 0 || p >= page_count))
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for headers/footers to document");
            if (pages.Any(p => p >= page_count))
                throw new IronPdfProductException("Invalid page number for adding a header/footer");

            // With nothing to draw, no native call or allocation happens.
            if (Options.HasHtmlHeaderOrFooterFragment || Options.HasHtmlHeaderOrFooterDividerLine)
            {
                // Unmanaged int buffer for the indexes; pages {0, 2} allocate 8 bytes. It is freed
                // right after the Chrome call.
                var PageArray = Marshal.AllocHGlobal(sizeof(int) * pages.Count());
                Marshal.Copy(pages.ToArray(), 0, PageArray, pages.Count());

                var settings = Options.ToStruct();
                var browrser_settings = new ChromeHttpLoginCredentials().ToHttpSettingsStruct(Options);

                // Placeholders in both fragments are replaced with the url, HTML title and PDF
                // title before rendering.
                settings.HtmlHeaderFragment = HtmlHeaderFooterVariables.ReplacePdfVariableHtml(settings.HtmlHeaderFragment, Options, url, htmlTitle, pdfTitle);
                settings.HtmlFooterFragment = HtmlHeaderFooterVariables.ReplacePdfVariableHtml(settings.HtmlFooterFragment, Options, url, htmlTitle, pdfTitle);

                IntPtr source_ptr = IntPtr.Zero;
                // The current document bytes come back as native memory, which is released with
                // FreeBytes after the Chrome call.
                int source_size = PdfiumInterop.GetDocumentBytes(id, out source_ptr, 0);

                IntPtr result_ptr = IntPtr.Zero;
                int result_size = ChromeInterop.AddHeaderFooter(
                    source_ptr, source_size, password, out result_ptr, PageArray, pages.Count(),
                    settings, browrser_settings, Options.Timeout);

                // Both input buffers are freed before the result is checked, so a throw below
                // leaves neither of them allocated.
                Marshal.FreeHGlobal(PageArray);
                ChromeInterop.FreeBytes(source_ptr, 1);
                // A size under 1 means native failure, and the result pointer is then not read.
                if (result_size < 1) RetrieveNativeErrorAndThrow("Error while adding header/footer to existing document");

                // The result is copied into managed memory before its native buffer is freed.
                source = new byte[result_size];
                Marshal.Copy(result_ptr, source, 0, result_size);
                ChromeInterop.FreeBytes(result_ptr, 1);
            }

            return source;
        }

        /// <summary>
        /// Same flow as the header/footer method, but the native call always runs. A ZIndex of
        /// BehindExistingPDFContent passes 1, which puts the stamp behind the existing content; any
        /// other value passes 0.
        /// </summary>
        public byte[] AddHtmlStamp(int id, string password, HtmlStamp Stamp, IEnumerable<int> pages, ChromePdfRenderOptions Options)
        {
            byte[] source = null;

            int page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0) RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            // Apply to all the pages, if no explicit pages array is passed in.
            if (pages == null)
            {
                pages = Enumerable.Range(0, page_count);
            }

            if (pages.Any(p => p < 0 || p >= page_count))
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for adding html stamp to document");

            var settings = Options.ToStruct();
            var browser_settings = new ChromeHttpLoginCredentials().ToHttpSettingsStruct(Options);
            var PageArray = Marshal.AllocHGlobal(sizeof(int) * pages.Count());
            Marshal.Copy(pages.ToArray(), 0, PageArray, pages.Count());

            // The stamp turns its own settings into the HTML that the native side renders.
            var html = Stamp.ProcessedHtml();

            IntPtr source_ptr = IntPtr.Zero;
            int source_size = PdfiumInterop.GetDocumentBytes(id, out source_ptr, 0);

            IntPtr result_ptr = IntPtr.Zero;
            int result_size = ChromeInterop.AddHtmlStamp(
                source_ptr, source_size, password, out result_ptr, PageArray, pages.Count(), html,
                settings, browser_settings, Options.Timeout, Stamp.ZIndex == HtmlStamp.StampLayer.BehindExistingPDFContent ? 1 : 0);

            Marshal.FreeHGlobal(PageArray);
            ChromeInterop.FreeBytes(source_ptr, 1);
            if (result_size < 1) RetrieveNativeErrorAndThrow(string.Format("Error while adding html stamp to document {0}", id));

            source = new byte[result_size];
            Marshal.Copy(result_ptr, source, 0, result_size);
            ChromeInterop.FreeBytes(result_ptr, 1);

            return source;
        }

        /// <summary>
        /// Render options and HTML come only from the first page in the list, so every listed page
        /// gets the layout worked out for that page. With pages {2, 0}, page 2 drives it, and an
        /// empty list makes ElementAt throw.
        /// </summary>
        public byte[] AddStamp(int id, string password, Stamper Stamper, IEnumerable<int> pages)
        {
            var page_count = PdfiumInterop.GetPageCount(id);
            if (page_count < 0) RetrieveNativeErrorAndThrow(string.Format("Error while retrieving page count for document {0}", id));
            // Apply to all the pages, if no explicit pages array is passed in.
            if (pages == null) pages = Enumerable.Range(0, page_count);

            if (pages.Any(p => p < 0 || p >= page_count))
                throw new ArgumentOutOfRangeException("pages", "Invalid page number for adding html stamp to document");

            // The page info list is indexed by the same zero-based indexes as pages.
            var allPages = PdfiumClient.Instance.GetPageInfo(id);
            PdfPage targetPage = allPages[pages.ElementAt(0)];

            var renderOptions = Stamper.GetDefaultRenderOptionsForStamper(targetPage);

            var settings = renderOptions.ToStruct();
            var browser_settings = new ChromeHttpLoginCredentials().ToHttpSettingsStruct(renderOptions);
            var PageArray = Marshal.AllocHGlobal(sizeof(int) * pages.Count());
            Marshal.Copy(pages.ToArray(), 0, PageArray, pages.Count());

            var html = Stamper.ProcessedHtml(targetPage);

            IntPtr source_ptr = IntPtr.Zero;
            int source_size = PdfiumInterop.GetDocumentBytes(id, out source_ptr, 0);

            IntPtr result_ptr = IntPtr.Zero;
            int result_size = ChromeInterop.AddHtmlStamp(
                source_ptr, source_size, password, out result_ptr, PageArray, pages.Count(), html,
                settings, browser_settings, renderOptions.Timeout, Stamper.IsStampBehindContent ? 1 : 0);

            Marshal.FreeHGlobal(PageArray);
            ChromeInterop.FreeBytes(source_ptr, 1);
            if (result_size < 1) RetrieveNativeErrorAndThrow(string.Format("Error while adding html stamp to document {0}", id));

            var result = new byte[result_size];
            Marshal.Copy(result_ptr, result, 0, result_size);
            ChromeInterop.FreeBytes(result_ptr, 1);

            return result;
        }

        // =================================================

        protected virtual void ChromeClientInit(CefInitializationSettings settings)
        {
            try
            {
                // Returns before any native call, so the renderer stays uninitialized.
                if (Installation.SkipInitialization) // for test
                    return;

                var cwd = Directory.GetCurrentDirectory();
                var domain = AppDomain.CurrentDomain.FriendlyName;
                var thread = Thread.CurrentThread.Name;
                var system_context = OSDetection.GetInstance();

                // OS, domain, thread and working directory are logged to help diagnose
                // initialization failures.
                IronSoftware.Logger.Log(string.Format("Initializing Chrome renderer for OS {0}, Domain: {1}, Thread: {2}, Path: {3}", system_context, domain, thread, cwd), System.ConsoleColor.DarkYellow);
                // A missing executable only logs a warning; initialization goes on and the native
                // call decides the outcome.
                if (!File.Exists(settings.SubprocessPath))
                    IronSoftware.Logger.Log("Warning! Failed to locate subprocess executable at '" + settings.SubprocessPath + "'", System.ConsoleColor.DarkYellow);

                TestSubprocessExe(settings.SubprocessPath);

                // The delegate is held in a static field so the garbage collector keeps it alive
                // while native code holds the callback pointer.
                eventLog = new StringDelegate(OnLog);
                ChromeInterop.SetLogEvent(eventLog);

                // A nonzero return means success, and the debugging flag is sent as 1 or 0.
                var result = ChromeInterop.InitializeSync(settings, settings.EnableDebugging ? 1 : 0, 20) != 0;
                if (!result) RetrieveNativeErrorAndThrow("Error while initializing Chrome renderer");
            }
            catch (Exception e)
            {
                // The failure is logged, then rethrown with its original stack; through Lazy it
                // surfaces on every read of Instance.
                IronSoftware.Logger.Log("Error while initializing Chrome", e, System.ConsoleColor.DarkRed);
                throw;
            }
        }

        private static StringDelegate eventLog = null;

        /// <summary>
        /// Always throws. It joins the local context with the renderer's last error, for example
        /// "Error while clearing cookies: '&lt;native text&gt;'".
        /// </summary>
        private static void RetrieveNativeErrorAndThrow(string local_error_message)
        {
            string native_error_message = null;
            try
            {
                // The capacity of 300 matches the length passed to GetError, which bounds the
                // native text.
                var sb = new StringBuilder(300);
                ChromeInterop.GetError(sb, 300);
                native_error_message = sb.ToString().Trim();
            }
            catch(Exception e)
            {
                // If reading the error itself fails, this only logs, and the message falls back to
                // "Unknown native error".
                IronSoftware.Logger.Log("Error while retrieving native exception from Chrome renderer", e, System.ConsoleColor.DarkRed);
            }

            if (string.IsNullOrWhiteSpace(native_error_message))
                native_error_message = "Unknown native error";

            // HelpEnricher adds a help reference and an error code to the combined message.
            var message = IronPdf.Exceptions.Errors.HelpEnricher(local_error_message + ": '" + native_error_message + "'", "https://help.example/article/163-native-exception", "IRONPDF-NATIVE-EXECPTION", null);
            throw new IronPdfNativeException(message);
        }

        /// <summary>
        /// Logging failures are swallowed so an exception never escapes into a native caller.
        /// </summary>
        private static void OnError(string text, bool fatal)
        {
            try
            {
                IronSoftware.Logger.Log("Native exception: " + text, System.ConsoleColor.DarkYellow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Target of the log callback registered with the native side; exceptions are swallowed so
        /// none crosses back into native code.
        /// </summary>
        private static void OnLog(string text)
        {
            try
            {
                IronSoftware.Logger.Log(text, System.ConsoleColor.DarkYellow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Calling this twice does nothing the second time. Shutdown errors are logged and ignored,
        /// so it never throws, including from the finalizer.
        /// </summary>
        public virtual void Dispose()
        {
            if (disposed)
                return;

            try
            {
                IronSoftware.Logger.Log("Cleaning-up Chrome client", System.ConsoleColor.DarkYellow);
                bool result = false;
                // SkipShutdown counts shutdown as successful without calling the native side.
                if(Installation.SkipShutdown)
                    result = true;
                else
                    result = ChromeInterop.Shutdown() != 0;
                // The exception thrown here is caught just below and only logged.
                if (!result) RetrieveNativeErrorAndThrow("Error while shutting-down Chrome renderer");
            }
            catch (Exception e)
            {
                IronSoftware.Logger.Log("Warning! Error ignored while shutting down Chrome renderer", e, System.ConsoleColor.DarkRed);
            }

            // Unhooks the log callback and marks the client disposed even when shutdown failed.
            ChromeInterop.SetLogEvent(null);
            disposed = true; // no double dispose
            IsShutdown = true;
        }

        // ==================================================

        public void ApplyCookies(
            string url, // For example: "http://localhost:8080"
            Dictionary<string, string> cookies)
        {
            // A blank url is rejected; the cookies dictionary is passed on as-is.
            if (string.IsNullOrWhiteSpace(url)) throw new ArgumentException("Invalid url (null or empty) when applying cookies");

            var result = ChromeInterop.ApplyCookies(url, cookies);
            // Only a negative result is a failure; zero or above means success.
            if (result < 0) RetrieveNativeErrorAndThrow("Error while applying cookies for url '$" + url + "'");
        }

        public void ClearCookies()
        {
            var result = ChromeInterop.ClearCookies();
            if (result < 0) RetrieveNativeErrorAndThrow("Error while clearing cookies");
        }

        public byte[] RenderPDFFromHTML(string html, ChromeRenderSettings render_settings, ChromeBrowserSettings browser_settings)
        {
            // Blank HTML is rejected before any native call.
            if (string.IsNullOrWhiteSpace(html))
            {
                throw new ArgumentException("RenderPDFFromHTML - Can not render Empty or null HTML string.");
            }

            // Give the render an appropriate amount of time to complete on the native side.
            int wait_max_secs = render_settings.NetworkIdleForSeconds;
            // The delay is given in milliseconds, and after integer division at least 5 seconds
            // are added. NetworkIdleForSeconds 2 with RenderDelay 3000 gives 2 + max(3, 5) = 7;
            // RenderDelay 12000 gives 2 + 12 = 14; RenderDelay 0 adds nothing.
            if (render_settings.RenderDelay > 0)
                wait_max_secs += Math.Max(render_settings.RenderDelay / 1000, 5);

            IntPtr result_ptr = IntPtr.Zero;
            int result_size = ChromeInterop.RenderPDFFromHTML(html, browser_settings, render_settings, wait_max_secs, out result_ptr);
            // A size under 1 means native failure, and the result pointer is then not read.
            if (result_size < 1) RetrieveNativeErrorAndThrow("Error while generating PDF from HTML");

            byte[] Pdf_data = new byte[result_size];
            Marshal.Copy(result_ptr, Pdf_data, 0, result_size);
            ChromeInterop.FreeBytes(result_ptr, 1);
            return Pdf_data;
        }

        public byte[] RenderPDFFromURL(string url, ChromeRenderSettings render_settings, ChromeBrowserSettings browser_settings)
        {
            // A blank url is rejected, and the given value appears in the message.
            if (string.IsNullOrWhiteSpace(url)) // Invalid url
            {
                throw new ArgumentException("RenderPDFFromURL - Invalid URL (" + url + ")");
            }

            // Give the render an appropriate amount of time to complete on the native side.
            int wait_max_secs = render_settings.NetworkIdleForSeconds;
            // Same wait formula as RenderPDFFromHTML.
            if (render_settings.RenderDelay > 0)
                wait_max_secs += Math.Max(render_settings.RenderDelay / 1000, 5);

            IntPtr result_ptr = IntPtr.Zero;
            int result_size = ChromeInterop.RenderPDFFromURL(url, browser_settings, render_settings, wait_max_secs, out result_ptr);
            if (result_size < 1) RetrieveNativeErrorAndThrow("Error while generating PDF from '" + url + "'");

            byte[] Pdf_data = new byte[result_size];
            Marshal.Copy(result_ptr, Pdf_data, 0, result_size);
            ChromeInterop.FreeBytes(result_ptr, 1);
            return Pdf_data;
        }

        /// <summary>
        /// Starts the subprocess once with no arguments and waits for it to exit, only to check
        /// that it can be launched. A failure logs a warning with the file name, user and full path
        /// instead of throwing.
        /// </summary>
        private static void TestSubprocessExe(string path)
        {
            if (tested_subprocess_executable) return;

            try
            {
                try {
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(path);
                    p.WaitForExit();
                }
                catch(Exception)
                {
                    var message = "IronPDF requires access to read and execute the file " + Path.GetFileName(path) + " for user '" + Environment.UserName + "' (Full path = '" + path + "').";
                    var more_info = IronPdf.Exceptions.Errors.HelpEnricher(message, "https://help.example/article/149-subprocess", "IRONPDF149", "Subprocess Not Executable");
                    IronSoftware.Logger.Log("Warning! " + more_info, System.ConsoleColor.DarkYellow);
                }
            }
            finally
            {
                // Set even when the launch failed, so no later client retries the check.
                tested_subprocess_executable = true;
            }
        }
    }
}

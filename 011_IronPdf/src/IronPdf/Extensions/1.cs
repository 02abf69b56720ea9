/*
 * Hosts one shared native Chrome runtime and turns HTML strings, local files and URIs into
 * PdfDocument objects. ChromeRenderEngine builds render and browser settings from
 * ChromePdfRenderOptions and the login, fills header and footer placeholders, then passes HTML or
 * a URL to ChromeRuntime.Instance. The first access to Instance creates the runtime after
 * deployment and license checks. Each render copies the native output buffer into a managed array
 * and frees it, then wraps the bytes in a PdfDocument that may be reloaded. Shutdown records the
 * runtime's child process IDs before stopping it, so ChromeProcessKiller can end any that remain.
 */
using IronPdf.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Construction initializes the native runtime and disposal shuts it down. The static
    /// initialized flag guards both, so repeated calls return early.
    /// </summary>
    class ChromeRuntime : IDisposable
    {
        const string SubprocessName = "IronCefSubprocess";
        /// <summary>
        /// Shared by every instance: set only after InitializeSync succeeds and cleared by
        /// Shutdown.
        /// </summary>
        static bool initialized = fvedlp.igfdbs(0) != 0;
        /// <summary>
        /// Lazy in its default mode runs Create at most once across threads. It also caches an
        /// exception thrown by Create, so a failed start is not retried through Instance.
        /// </summary>
        static readonly System.Lazy<ChromeRuntime> instance = new System.Lazy<ChromeRuntime>(() =>
        {
            return Create();
        });
        /// <summary>
        /// Makes Dispose idempotent.
        /// </summary>
        bool disposed;
        Engines.Chrome.DefaultDelegate errorDelegate;
        /// <summary>
        /// Held in a static field so the delegate handed to native code stays reachable and is not
        /// collected while the native side can still call it.
        /// </summary>
        static Engines.Chrome.DefaultDelegate errorCallback;

        public static ChromeRuntime Instance => instance.Value;

        /// <summary>
        /// Steps run in a fixed order: Installation.ttaelp, then the deployment check, then
        /// licensing, then fvdumq.kssvje. Only after all of these is the runtime built from a
        /// fvdunq holding the deployment path and the debug flag.
        /// </summary>
        private static ChromeRuntime Create()
        {
            try
            {
                Installation.ttaelp(null);
                IronPdf.Deployment.IDeployment deployment = fvdunv.mvrxdg<fvdunt>();
                if (!deployment.IsDeployed)
                {
                    throw new Exception(fvedlo.igfdbp(7807));
                }

                // The key is validated only when License.fltkyq() is true.
                if (License.fltkyq() && !fvdydl.dptghb(License.fltkyk(), fvedlo.igfdbp(7717), typeof(PdfDocument).Assembly))
                {
                    Exceptions.IronPdfLicensingException.Throw(fvedlo.igfdbp(7725));
                }

                fvdumq.kssvje();
                return new ChromeRuntime(new fvdunq(deployment.Path, fvdumm.uobhqf(fvedlo.igfdbp(7623)), Logger.EnableDebugging));

            }
            catch (Exception ex)
            {
                // Any failure is logged before it is rethrown, so the caller of Instance still
                // receives the exception.
                fvdyep.iuflne(fvedlo.igfdbp(7637), ex, (ConsoleColor)fvedlp.igfdbs(13));
                throw ex;
            }
        }

        /// <summary>
        /// Returns at once if already initialized. The error callback is registered before
        /// InitializeSync so that errors raised during startup also reach OnInteropError.
        /// </summary>
        private static void Initialize(fvdunq settings)
        {
            if (initialized)
            {
                return;
            }

            // Checked before any native call, so a missing file gives a FileNotFoundException that
            // carries its path.
            if (!File.Exists(settings.cvvnqz))
            {
                throw new FileNotFoundException(fvedlo.igfdbp(7610), settings.cvvnqz);
            }

            errorCallback = OnInteropError;
            Engines.Chrome.ChromeInterop.SetErrorEvent(errorCallback);
            // The result is compared as unsigned, and any value not above fvedlp.igfdbs(0) counts
            // as failure. On failure the flag stays unset, so a later call tries again.
            if ((uint)Engines.Chrome.ChromeInterop.InitializeSync((IntPtr)settings, fvedlp.igfdbs(55)) <= (uint)fvedlp.igfdbs(0))
            {
                throw new Exception(fvedlo.igfdbp(7527));
            }

            initialized = fvedlp.igfdbs(1) != 0;
        }

        /// <summary>
        /// A no-op unless the runtime was initialized. Process IDs are read while the runtime is
        /// still running, so they are available to the killer after it has stopped.
        /// </summary>
        private static void Shutdown()
        {
            if (!initialized)
            {
                return;
            }

            int[] processIds = new int[fvedlp.igfdbs(42)];
            // The array is a fixed-size buffer, and the return value is how many slots were
            // filled.
            int processCount = Engines.Chrome.ChromeInterop.GetProcessIDs(processIds, fvedlp.igfdbs(42));
            List<int> processList = new List<int>();
            processList.AddRange(processIds);
            // Drops the unfilled tail. For example, with 8 slots and 3 filled, RemoveRange(3, 5)
            // keeps only the 3 real IDs.
            processList.RemoveRange(processCount, fvedlp.igfdbs(42) - processCount);
            ChromeProcessKiller killer = new ChromeProcessKiller();

            // The flag is cleared next even if Shutdown failed. Because of that, the nested
            // Shutdown reached through Dispose below returns at once instead of running again.
            bool shutDown = (uint)Engines.Chrome.ChromeInterop.Shutdown() > (uint)fvedlp.igfdbs(0);
            initialized = fvedlp.igfdbs(0) != 0;
            ChromeRuntime runtime = Instance;
            runtime?.Dispose();
            // Ends leftover processes before any failure is reported.
            killer.KillProcesses(processList);

            // Failure is raised only after disposal and process cleanup have run.
            if (!shutDown)
            {
                throw new Exception(fvedlo.igfdbp(7490));
            }
        }

        /// <summary>
        /// Dispose(bool) runs Shutdown only when its argument is true. This finalizer passes the
        /// value derived from fvedlp.igfdbs(0).
        /// </summary>
        ~ChromeRuntime()
        {
            Dispose(Convert.ToBoolean(fvedlp.igfdbs(0)));
        }

        /// <summary>
        /// Private, so the only instance comes from Create through the Lazy.
        /// </summary>
        ChromeRuntime(fvdunq settings)
        {
            Initialize(settings);
        }

        /// <summary>
        /// After the first call, later calls return early. SuppressFinalize stops the finalizer
        /// from repeating the work.
        /// </summary>
        public void Dispose()
        {
            if (disposed)
            {
                return;
            }

            Dispose(Convert.ToBoolean(fvedlp.igfdbs(1)));
            disposed = fvedlp.igfdbs(1) != 0;
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Shutdown();
            }
        }

        /// <summary>
        /// Null or whitespace HTML is rejected. The native call writes a pointer to an unmanaged
        /// buffer into data and returns its length. Any length below fvedlp.igfdbs(1) is treated as
        /// a failed render.
        /// </summary>
        public byte[] RenderHtml(string html, Engines.Chrome.CefRenderSettings renderSettings, Engines.Chrome.CefBrowserSettings browserSettings)
        {
            if (string.IsNullOrWhiteSpace(html))
            {
                throw new ArgumentException(fvedlo.igfdbp(7516) + html + fvedlo.igfdbp(7469));
            }

            IntPtr data = IntPtr.Zero;
            int length = Engines.Chrome.ChromeInterop.RenderPDFFromHTML(html, out data, (IntPtr)browserSettings, (IntPtr)renderSettings, renderSettings.Timeout);
            if (length < fvedlp.igfdbs(1))
            {
                throw new Exception(fvedlo.igfdbp(7475));
            }

            byte[] bytes = new byte[length];
            // The copy must happen before FreeBytes, because the native buffer is released
            // afterwards. The caller gets only the managed copy.
            Marshal.Copy(data, bytes, fvedlp.igfdbs(0), length);
            Engines.Chrome.ChromeInterop.FreeBytes(data, fvedlp.igfdbs(1));
            return bytes;
        }

        /// <summary>
        /// Works like RenderHtml but loads a URL. The error message includes the URL, so failures
        /// name the page that could not be rendered.
        /// </summary>
        public byte[] RenderUrl(string url, Engines.Chrome.CefRenderSettings renderSettings, Engines.Chrome.CefBrowserSettings browserSettings)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                throw new ArgumentException(fvedlo.igfdbp(7446) + url + fvedlo.igfdbp(7392));
            }

            IntPtr data = IntPtr.Zero;
            int length = Engines.Chrome.ChromeInterop.RenderPDFFromURL(url, out data, (IntPtr)browserSettings, (IntPtr)renderSettings, renderSettings.Timeout);
            if (length < fvedlp.igfdbs(1))
            {
                throw new Exception(fvedlo.igfdbp(7398) + url + fvedlo.igfdbp(7364));
            }

            byte[] bytes = new byte[length];
            Marshal.Copy(data, bytes, fvedlp.igfdbs(0), length);
            Engines.Chrome.ChromeInterop.FreeBytes(data, fvedlp.igfdbs(1));
            return bytes;
        }

        /// <summary>
        /// Called from native code. Exceptions are swallowed so that a logging failure does not
        /// propagate back across the interop boundary.
        /// </summary>
        private static void OnInteropError(string message, bool sensitive)
        {
            try
            {
                fvdyep.iuflnc(fvedlo.igfdbp(7370) + message, (ConsoleColor)fvedlp.igfdbs(32));
            }
            catch
            {
            }
        }
    }

    class ChromeProcessKiller
    {
        /// <summary>
        /// GetProcessById throws for a process that has already exited. The catch skips that ID so
        /// the remaining ones are still tried. The counter is increased before Kill, so it counts
        /// attempts rather than confirmed kills.
        /// </summary>
        public int KillProcesses(List<int> processIds)
        {
            int killed = fvedlp.igfdbs(0);
            foreach (int processId in processIds)
            {
                try
                {
                    Process process = Process.GetProcessById(processId);
                    if (process != null)
                    {
                        killed += fvedlp.igfdbs(1);
                        process.Kill();
                    }
                }
                catch (Exception)
                {
                }
            }

            return killed;
        }

        /// <summary>
        /// Every process found with the given name is counted and killed.
        /// </summary>
        public int KillProcessesByName(string processName)
        {
            int killed = fvedlp.igfdbs(0);
            Process[] processes = Process.GetProcessesByName(processName);
            for (int i = fvedlp.igfdbs(0); i < processes.Length; i += fvedlp.igfdbs(1))
            {
                Process process = processes[i];
                killed += fvedlp.igfdbs(1);
                process.Kill();
            }

            return killed;
        }
    }

    partial class ChromeRenderEngine : Engines.IRenderEngine<ChromePdfRenderOptions, ChromeHttpLoginCredentials>
    {
        /// <summary>
        /// Login must be non-null, because its credentials are read directly. JavaScript and
        /// viewport size come from Options.
        /// </summary>
        private Engines.Chrome.CefBrowserSettings MakeBrowserSettings(ChromeHttpLoginCredentials Login, ChromePdfRenderOptions Options)
        {
            return new Engines.Chrome.CefBrowserSettings
            {
                EnableJavascript = Options.EnableJavaScript,
                Password = Login.NetworkPassword,
                Username = Login.NetworkUsername,
                ViewHeight = Options.ViewPortHeight,
                ViewWidth = Options.ViewPortWidth
            };
        }

        /// <summary>
        /// Header and footer use null-conditional access, so a missing header or footer leaves the
        /// setting null. PageSizeType is the enum member's name, and Enum.GetName returns null for
        /// a value that is not defined.
        /// </summary>
        private Engines.Chrome.CefRenderSettings make_render_settings(ChromePdfRenderOptions Options)
        {
            Engines.Chrome.CefRenderSettings renderSettings = new Engines.Chrome.CefRenderSettings
            {
                AutoSizeScreenToPaper = Options.FitToPaper,
                AutoSizeScreenToPaperPPI = Options.oafehn,
                EnableFormGeneration = Options.CreatePdfFormsFromHtml,
                EnableBackgrounds = Options.PrintHtmlBackgrounds,
                EnableEmulateScreenMediaType = (int)Options.CssMediaType == fvedlp.igfdbs(1),
                PageMarginBottom = Options.MarginBottom,
                PageMarginTop = Options.MarginTop,
                PageMarginLeft = Options.MarginLeft,
                PageMarginRight = Options.MarginRight,
                PageMarginType = (int)Options.oafeho,
                PageWidth = Options.CustomPaperWidth,
                PageHeight = Options.CustomPaperHeight,
                PageSizeType = Enum.GetName(typeof(IronPdf.Rendering.PdfPaperSize), Options.PaperSize),
                EnableLandscapeOrientation = (int)Options.PaperOrientation == fvedlp.igfdbs(1)
            };
            // These raw fragments may be replaced later by injectProperties with
            // placeholder-filled versions.
            renderSettings.HeaderHtml = Options.HtmlHeader?.HtmlFragment;
            renderSettings.FooterHtml = Options.HtmlFooter?.HtmlFragment;
            renderSettings.Timeout = Options.Timeout;
            renderSettings.Title = Options.Title;
            renderSettings.FirstPageNumber = Options.FirstPageNumber;
            return renderSettings;
        }

        /// <summary>
        /// The header and footer are each processed in turn. A fragment that lacks the marker
        /// character (char)fvedlp.igfdbs(51) is skipped cheaply and keeps its raw value. Otherwise
        /// four tokens are replaced with the page URL, the current short date, the title, and the
        /// current short time, and the result overwrites the matching setting.
        /// </summary>
        private static void injectProperties(Engines.Chrome.CefRenderSettings renderSettings, ChromePdfRenderOptions Options, string pageUrl)
        {
            if (Options == null)
            {
                return;
            }

            string[] markStrings = new string[] { fvedlo.igfdbp(7391), fvedlo.igfdbp(7328) };
            foreach (string markString in markStrings)
            {
                // The first mark string selects the header; any other selects the footer.
                HtmlHeaderFooter headerFooter = markString == fvedlo.igfdbp(7391) ? Options.HtmlHeader : Options.HtmlFooter;
                if (headerFooter == null)
                    continue;

                string formattedString = headerFooter.HtmlFragment;
                if (formattedString == null || formattedString.IndexOf((char)fvedlp.igfdbs(51)) == -1)
                    continue;

                // A null pageUrl becomes empty, so the URL token is removed for string snippets.
                formattedString = formattedString.Replace(fvedlo.igfdbp(7337), pageUrl ?? "");
                formattedString = formattedString.Replace(fvedlo.igfdbp(7347), DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));
                // If Title is null, string.Replace treats it as empty and removes the token.
                formattedString = formattedString.Replace(fvedlo.igfdbp(7348), Options.Title);
                formattedString = formattedString.Replace(fvedlo.igfdbp(7296), DateTime.Now.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));

                if (markString == fvedlo.igfdbp(7391))
                {
                    renderSettings.HeaderHtml = formattedString;
                }
                else
                {
                    renderSettings.FooterHtml = formattedString;
                }
            }
        }

        /// <summary>
        /// The first call through any render method starts the runtime. A null URL is passed, so
        /// the URL placeholder is cleared.
        /// </summary>
        public PdfDocument RenderPdfDocumentFromStringSnippet(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, string Content)
        {
            ChromeRuntime _Chrome = ChromeRuntime.Instance;
            Engines.Chrome.CefRenderSettings renderSettings = make_render_settings(Options);
            Engines.Chrome.CefBrowserSettings browserSettings = MakeBrowserSettings(Login, Options);
            injectProperties(renderSettings, Options, null);
            byte[] bytes = _Chrome.RenderHtml(Content, renderSettings, browserSettings);

            return BuildPdfDocument(Options, bytes);
        }

        public PdfDocument RenderPdfDocumentFromFile(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, string filePath)
        {
            ChromeRuntime _Chrome = ChromeRuntime.Instance;
            // The full path is used for loading, but the original filePath is what fills the URL
            // placeholder and is passed to BuildPdfDocument.
            string uriString = Path.GetFullPath(filePath);
            Engines.Chrome.CefRenderSettings RenderSettings = make_render_settings(Options);
            Engines.Chrome.CefBrowserSettings BrowserSettings = MakeBrowserSettings(Login, Options);

            injectProperties(RenderSettings, Options, filePath);

            // A prefix chosen by operating system is added unless the full path already starts
            // with fvedlo.igfdbp(7305).
            if (!uriString.StartsWith(fvedlo.igfdbp(7305)))
                uriString = (RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? fvedlo.igfdbp(7322) : fvedlo.igfdbp(7315)) + uriString;
            byte[] bytes = _Chrome.RenderUrl(uriString, RenderSettings, BrowserSettings);

            return BuildPdfDocument(Options, bytes, filePath);
        }

        public PdfDocument RenderPdfDocumentFromUri(ChromePdfRenderOptions Options, ChromeHttpLoginCredentials Login, Uri url)
        {
            ChromeRuntime _Chrome = ChromeRuntime.Instance;
            // AbsoluteUri is used both for loading and for the URL placeholder.
            string uriString = url.AbsoluteUri;
            Engines.Chrome.CefRenderSettings RenderSettings = make_render_settings(Options);
            Engines.Chrome.CefBrowserSettings BrowserSettings = MakeBrowserSettings(Login, Options);

            injectProperties(RenderSettings, Options, url.AbsoluteUri);

            byte[] bytes = _Chrome.RenderUrl(uriString, RenderSettings, BrowserSettings);

            return BuildPdfDocument(Options, bytes, url.AbsoluteUri);
        }

        /// <summary>
        /// Wraps the bytes, then applies hlylwu to the document. If fvduns.tatouy returns true, the
        /// document is swapped for a reloaded copy, so callers must use the returned instance.
        /// </summary>
        private static PdfDocument BuildPdfDocument(ChromePdfRenderOptions Options, byte[] bytes, string sourceFile = null)
        {
            var renderedPdf = new PdfDocument(bytes, null, null, Options.GenerateUniqueDocumentIdentifiers);
            var settings = Options;
            var doc = renderedPdf;
            hlylwu(settings, doc);
            if (fvduns.tatouy(renderedPdf, Options, null, sourceFile))
            {
                renderedPdf = ReloadPdfDocument(renderedPdf);
            }

            return renderedPdf;
        }

        private static PdfDocument ReloadPdfDocument(PdfDocument renderedPdf)
        {
            // The new document is built from the stream returned by kuocxs before the old one is
            // disposed. The old document is not used again.
            var document = new PdfDocument((Stream)renderedPdf.kuocxs(Convert.ToBoolean(fvedlp.igfdbs(0))), null, null, Convert.ToBoolean(fvedlp.igfdbs(1)));
            renderedPdf.Dispose();
            renderedPdf = document;
            return renderedPdf;
        }
    }
}

/*
 * Owns the one process-wide Chrome interop session and forwards render requests to ChromeInterop.
 * The first Instance access deploys Chrome, checks the license, initializes memory management and
 * builds the session, whose constructor starts Chrome once, guarded by a static flag. The render
 * methods reject blank input or output paths, pass the job to native code and turn a zero return
 * into an exception carrying the native error text. Dispose shuts Chrome down: it records the
 * Chrome process ids, calls native shutdown, then kills any recorded process still running.
 */
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace IronPdf.Extensions
{
    internal class ChromeSession : IDisposable
    {
        /// <summary>
        /// Shared by start-up and shutdown, so Chrome is started at most once and a second shutdown
        /// does nothing.
        /// </summary>
        static bool IsInitialized;

        /// <summary>
        /// Lazy with a factory uses thread-safe, run-once creation, so concurrent first calls share
        /// one Initialize. An exception from Initialize is cached and rethrown on every later
        /// access.
        /// </summary>
        static readonly Lazy<ChromeSession> lazyInstance = new Lazy<ChromeSession>(
            () =>
            {
                return Initialize();
            });

        /// <summary>
        /// Kept in a field so the callback handed to SetFinishedEvent stays referenced after the
        /// render call returns.
        /// </summary>
        DefaultDelegate DefaultDelegate;

        public static ChromeSession Instance
        {
            get
            {
                return lazyInstance.Value;
            }
        }

        static ChromeSession Initialize()
        {
            Installation.Initialize(null);
            var chromeUnzipper = new Deployment(Installation.ActualDeploymentPath);
            chromeUnzipper.Deploy();

            // Throws only when both the stored-license check and the key validation fail.
            if (IronPdf.License.IsLicensed() == false && LicenseValidator.IsValidForProduct(IronPdf.License.GetLicenseKey(), "IRONPDF", typeof(PdfDocument).Assembly) == false)
                IronPdfLicensingException.Throw("No valid License Key. To obtain a License Key, see https://pdfrenderer.example/licensing");

            MemoryManagement.InitializeZero();

            return new ChromeSession(new ChromePlatformInterface(chromeUnzipper.Path));
        }

        /// <summary>
        /// Skips the work if Chrome is already started. It throws FileNotFoundException when the
        /// executable is missing and otherwise treats a zero from InitializeSync as failure.
        /// </summary>
        static void InitializeChromeSupport(ChromePlatformInterface ChromePI)
        {
            if (IsInitialized)
                return;

            if (File.Exists(ChromePI.ExecutablePath) == false)
                throw new FileNotFoundException("Can't find Chrome application.", ChromePI.ExecutablePath);

            if (ChromeInterop.InitializeSync(ChromePI, 0) == 0)
                ChromeException(@"Chrome process exited while waiting for it to be initialized synchronously.");
            else
                IsInitialized = true;
        }

        /// <summary>
        /// The order matters: ids are recorded before native shutdown, the flag is cleared before
        /// disposing, stray processes are killed, and only then is a failed shutdown reported, so
        /// processes are cleaned up even when shutdown fails.
        /// </summary>
        static void ShutDown()
        {
            if (IsInitialized == false)
                return;

            int[] Ids = new int[1000];
            List<int> ListIdsOrg = new List<int>();
            ChromeProcessKiller iProcessKiller = null;

            int returnCode, count;

            count = ChromeInterop.GetProcessIDs(Ids, 1000);
            ListIdsOrg.AddRange(Ids);
            // Keeps just the filled slots: with count 3 it removes 997 entries starting at index
            // 3, leaving the first three ids.
            ListIdsOrg.RemoveRange(count, 1000 - count);
            iProcessKiller = new ChromeProcessKiller();

            returnCode = ChromeInterop.Shutdown();

            IsInitialized = false;

            // Dispose calls back into ShutDown, which returns at once because IsInitialized was
            // already cleared; without that step this call would recurse.
            Instance.Dispose();

            iProcessKiller.KillList(ListIdsOrg);

            if (returnCode == 0)
                ChromeException(@"Chrome shutdown operation failed.");
        }


        /// <summary>
        /// Always throws, adding up to 1000 characters of the native error message to the given
        /// text.
        /// </summary>
        static void ChromeException(string message)
        {
            StringBuilder err = new StringBuilder(1000);
            ChromeInterop.GetError(err, 1000);
            throw new Exception(string.Format(@"{0}: {1}", message, err.ToString()));
        }

        /// <summary>
        /// Dispose(false) does no work, so Chrome is shut down only by an explicit Dispose call.
        /// </summary>
        ~ChromeSession()
        {
            Dispose(false);
        }

        /// <summary>
        /// Private, so the only way to get a session is the lazy Instance, which runs Initialize
        /// first.
        /// </summary>
        private ChromeSession(ChromePlatformInterface ChromePI)
        {
            InitializeChromeSupport(ChromePI);
        }

        bool disposedValue = false;

        /// <summary>
        /// Repeated calls do nothing. The flag is set only after Dispose(true) returns, so a
        /// throwing shutdown leaves it false.
        /// </summary>
        public void Dispose()
        {
            if (disposedValue == false)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                disposedValue = true;
            }
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ShutDown();
            }
        }

        /// <summary>
        /// Asynchronous render. A null delegate clears the finished callback set by an earlier
        /// render; the callback replaces the previous one on the shared session, so overlapping
        /// calls overwrite each other's callback.
        /// </summary>
        public void RenderPageFromHTML(string urlOrPath, string output, ChromeGenerateOptions oOptions, ChromePdfPrintOptions oCredentials, DefaultDelegate finishedDelegate)
        {
            if (string.IsNullOrWhiteSpace(urlOrPath))
                throw new ArgumentException("Invalid url/path: '" + urlOrPath + @"'");
            if (string.IsNullOrWhiteSpace(output))
                throw new ArgumentException(@"Invalid output path: '" + output + @"'");
            if (finishedDelegate != null)
                DefaultDelegate = new DefaultDelegate(finishedDelegate);
            else
                DefaultDelegate = null;
            ChromeInterop.SetFinishedEvent(DefaultDelegate);
            if (ChromeInterop.GeneratePDFFromHTML(urlOrPath, output, oCredentials, oOptions) == 0)
                ChromeException(@"Render operation failed.");
        }

        /// <summary>
        /// Blocking render that passes nTimeout to native code, defaulting to 10. No callback is
        /// set, so the finished event stays as the last asynchronous call left it.
        /// </summary>
        public void RenderPageFromHTMLSync(string urlOrPath, string output, ChromeGenerateOptions oOptions, ChromePdfPrintOptions oCredentials, int nTimeout = 10)
        {
            if (string.IsNullOrWhiteSpace(urlOrPath))
                throw new ArgumentException("Invalid url/path: '" + urlOrPath + @"'");
            if (string.IsNullOrWhiteSpace(output))
                throw new ArgumentException(@"Invalid output path: '" + output + @"'");
            if (ChromeInterop.GeneratePDFFromHTMLSync(urlOrPath, output, oCredentials, oOptions, nTimeout) == 0)
                ChromeException(@"Render operation failed.");
        }

        /// <summary>
        /// Like RenderPageFromHTML but takes a URL, and includes the URL in the failure message.
        /// </summary>
        public void RenderPageFromURL(string url, string output, ChromeGenerateOptions oOptions, ChromePdfPrintOptions oCredentials, DefaultDelegate finishedDelegate)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("Invalid url/path: '" + url + @"'");
            if (string.IsNullOrWhiteSpace(output))
                throw new ArgumentException(@"Invalid output path: '" + output + @"'");
            if (finishedDelegate != null)
                DefaultDelegate = new DefaultDelegate(finishedDelegate);
            else
                DefaultDelegate = null;
            ChromeInterop.SetFinishedEvent(DefaultDelegate);
            if (ChromeInterop.GeneratePDFFromURL(url, output, oCredentials, oOptions) == 0)
                ChromeException(@"Render operation from URL '" + url + @"' failed.");
        }

        /// <summary>
        /// Blocking URL render with a default timeout of 30; the file engine calls it with an
        /// absolute file path as the URL.
        /// </summary>
        public void RenderPageFromURLSync(string url, string output, ChromeGenerateOptions oOptions, ChromePdfPrintOptions oCredentials, int nTimeout = 30)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("Invalid url/path: '" + url + @"'");
            if (string.IsNullOrWhiteSpace(output))
                throw new ArgumentException(@"Invalid output path: '" + output + @"'");

            if (ChromeInterop.GeneratePDFFromURLSync(url, output, oCredentials, oOptions, nTimeout) == 0)
                ChromeException(@"Render operation from URL '" + url + @"' failed.");
        }
    }
}

/*
 * A single ChromeBrowser, created lazily through Instance, wraps the native engine reached through
 * ChromeInterop. Create runs Installation.xlcyue, deploys files with cuqwob, checks a license when
 * License.pyegjx() reports one and calls cuqwmr.taailx. It then builds the instance from cuqwns
 * settings taken from the deployment path, and the constructor passes those settings to
 * Initialize, which starts the engine once behind the shared isInitialized flag. The render
 * methods reject blank input and then call the native PDF generation, and the non-Sync ones first
 * register a finished callback. Disposing leads to Shutdown, which stops the engine and kills the
 * processes it reported.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;
using IronPdf.Engines.Chrome;
using IronPdf.Exceptions;
using System.Text;
using System.Runtime.ExceptionServices;

namespace IronPdf.Extensions
{
    internal class ChromeBrowser : System.IDisposable
    {
        /// <summary>
        /// Static, so it is shared by every instance; Initialize and Shutdown each return early
        /// based on it, which keeps repeated calls from starting or stopping the engine twice.
        /// </summary>
        private static bool isInitialized = curcik.emplcv(0) != 0;

        /// <summary>
        /// Lazy&lt;T&gt; built from a factory alone is thread-safe by default, so Create runs at
        /// most once even under concurrent first access; an exception thrown by Create is cached
        /// and rethrown on every later access.
        /// </summary>
        private static readonly System.Lazy<ChromeBrowser> lazyInstance = new System.Lazy<ChromeBrowser>(() => Create());

        public static ChromeBrowser Instance => lazyInstance.Value;

        private static ChromeBrowser Create()
        {
            Installation.xlcyue(null);

            var deployment = new cuqwob(Installation.ActualDeploymentPath);

            deployment.Deploy();

            // A licensing failure throws before the engine is started, so no ChromeBrowser is
            // created.
            if (License.pyegjx())
            {
                if (!curacp.uednpu(License.pyegjr(), curcin.empldf("", 63042), typeof(PdfDocument).Assembly))
                {
                    IronPdf.Exceptions.IronPdfLicensingException.Throw(curcin.empldf("", 61391));
                }
            }

            cuqwmr.taailx();

            return new ChromeBrowser(new cuqwns(deployment.Path));
        }

        private static void Initialize(cuqwns settings)
        {
            if (isInitialized)
                return;

            // The file at settings.kaesxg is checked before the native call, so a missing file
            // gives a FileNotFoundException naming that path instead of a native error.
            if (!System.IO.File.Exists(settings.kaesxg))
                throw new System.IO.FileNotFoundException(curcin.empldf("", 58174), settings.kaesxg);

            // When the result equals curcik.emplcv(0), ThrowError throws with the native error
            // text, and the flag stays unchanged.
            if (ChromeInterop.InitializeSync(settings, curcik.emplcv(27)) == curcik.emplcv(0))
            {
                ThrowError(curcin.empldf("", 58791));
            }
            else
            {
                isInitialized = curcik.emplcv(1) != 0;
            }
        }

        private static void Shutdown()
        {
            if (!isInitialized)
                return;

            var processIds = new int[curcik.emplcv(43)];

            // Process IDs are read before ChromeInterop.Shutdown, and the processes are killed
            // only afterwards.
            var processCount = ChromeInterop.GetProcessIDs(processIds, curcik.emplcv(43));

            List<int> processList = new List<int>();

            var processKiller = new ProcessKiller();

            processList.AddRange(processIds);

            // This trims the list to the first processCount IDs the native call filled; for
            // example, with 3 reported, only the first 3 array slots are kept.
            processList.RemoveRange(processCount, curcik.emplcv(43) - processCount);

            bool shutdownSucceeded = ChromeInterop.Shutdown() != curcik.emplcv(0);

            // The flag is updated before Instance.Dispose, because that call re-enters
            // Dispose(bool) and Shutdown before isDisposed is set, and the nested Shutdown returns
            // at its first check.
            isInitialized = curcik.emplcv(0) != 0;

            Instance.Dispose();

            processKiller.KillProcesses(processList);

            // The error is raised only after the processes are killed, so a failed native shutdown
            // still ends them.
            if (!shutdownSucceeded) ThrowError(curcin.empldf("", 61370));
        }

        private static void ThrowError(string message)
        {
            var error = new StringBuilder(curcik.emplcv(43));

            // The native side writes its last error into the builder, and the text is formatted
            // together with the caller's message into a plain System.Exception.
            IronPdf.Engines.Chrome.ChromeInterop.GetError(error, curcik.emplcv(43));

            throw new System.Exception(string.Format(curcin.empldf("", 59711), message, error));
        }

        ~ChromeBrowser()
        {
            // Dispose(bool) runs Shutdown only when its flag is set.
            Dispose(curcik.emplcv(0) != 0);
        }

        private ChromeBrowser(cuqwns settings)
        {
            Initialize(settings);
        }

        /// <summary>
        /// This holds the delegate given to ChromeInterop.SetFinishedEvent for as long as the
        /// instance lives; each non-Sync render replaces it, so only the latest callback stays
        /// registered.
        /// </summary>
        private DefaultDelegate finishedCallback;
        private bool isDisposed = false;

        public void Dispose()
        {
            if (isDisposed)
                return;

            Dispose(curcik.emplcv(1) != 0);
            // isDisposed is set only after Dispose(bool) returns, and SuppressFinalize keeps the
            // finalizer from running Dispose(bool) again.
            isDisposed = curcik.emplcv(1) != 0;
            System.GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
                Shutdown();
        }

        public void RenderHtml(string html, string outputPath, cuqwnw options, cuqwnu printOptions, DefaultDelegate onFinished)
        {
            // The rejected value is embedded in the exception message.
            if (string.IsNullOrWhiteSpace(html))
                throw new System.ArgumentException(curcin.empldf("", 60146) + html + curcin.empldf("", 62447));

            if (string.IsNullOrWhiteSpace(outputPath))
                throw new System.ArgumentException(curcin.empldf("", 60839) + outputPath + curcin.empldf("", 62447));

            // A null onFinished registers a null callback, clearing the one from an earlier
            // render.
            if (onFinished != null)
                finishedCallback = new DefaultDelegate(onFinished.Invoke);
            else
                finishedCallback = null;

            ChromeInterop.SetFinishedEvent(finishedCallback);

            // A result equal to curcik.emplcv(0) means failure and is turned into an exception by
            // ThrowError.
            if (ChromeInterop.GeneratePDFFromHTML(html, outputPath, printOptions, options) == curcik.emplcv(0))
                ThrowError(curcin.empldf("", 63506));
        }

        public void RenderHtmlSync(string html, string outputPath, cuqwnw options, cuqwnu printOptions, int timeout = 10)
        {
            if (string.IsNullOrWhiteSpace(html))
                throw new System.ArgumentException(curcin.empldf("", 63684) + html + curcin.empldf("", 62016));

            if (string.IsNullOrWhiteSpace(outputPath))
                throw new System.ArgumentException(curcin.empldf("", 57643) + outputPath + curcin.empldf("", 62016));

            // No callback is registered here; the call passes timeout, whose default here is 10,
            // to the native Sync generation.
            if (ChromeInterop.GeneratePDFFromHTMLSync(html, outputPath, printOptions, options, timeout) == curcik.emplcv(0))
                ThrowError(curcin.empldf("", 61036));
        }

        public void RenderUrl(string url, string outputPath, cuqwnw options, cuqwnu printOptions, DefaultDelegate onFinished)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new System.ArgumentException(curcin.empldf("", 60245) + url + curcin.empldf("", 62880));

            if (string.IsNullOrWhiteSpace(outputPath))
                throw new System.ArgumentException(curcin.empldf("", 58089) + outputPath + curcin.empldf("", 62880));

            if (onFinished != null)
                finishedCallback = new DefaultDelegate(onFinished.Invoke);
            else
                finishedCallback = null;

            ChromeInterop.SetFinishedEvent(finishedCallback);

            // On failure, the url is included in the error message.
            if (ChromeInterop.GeneratePDFFromURL(url, outputPath, printOptions, options) == curcik.emplcv(0))
                ThrowError(curcin.empldf("", 62439) + url + curcin.empldf("", 58399));
        }

        public void RenderUrlSync(string url, string outputPath, cuqwnw options, cuqwnu printOptions, int timeout = 30)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new System.ArgumentException(curcin.empldf("", 61171) + url + curcin.empldf("", 57832));

            if (string.IsNullOrWhiteSpace(outputPath))
                throw new System.ArgumentException(curcin.empldf("", 59729) + outputPath + curcin.empldf("", 57832));

            // The default timeout here is 30, compared with 10 for RenderHtmlSync.
            if (ChromeInterop.GeneratePDFFromURLSync(url, outputPath, printOptions, options, timeout) == curcik.emplcv(0))
                ThrowError(curcin.empldf("", 57441) + url + curcin.empldf("", 62798));
        }
    }
}

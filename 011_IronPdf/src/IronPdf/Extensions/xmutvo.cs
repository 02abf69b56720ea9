/*
 * Holds one lazily created native Chrome rendering engine and turns HTML or a URL into PDF bytes
 * through ChromeInterop. The first read of pxhmyk runs CreateInstance, which checks installation,
 * deployment and licensing, then builds an xmutvr configuration and passes it to the constructor,
 * which starts the engine. The two render methods copy each native result into a managed array and
 * free the native buffer. Dispose shuts the engine down after capturing its process IDs, and then
 * hands those IDs to the process killer.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IronPdf.Deployment;
using IronPdf.Extensions;
using IronPdf.Engines.Chrome;
using IronPdf.Logging;
using System.IO;
using IronPdf.Exceptions;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal class xmutvo : IDisposable
    {
        private const string SubprocessName = "TormeRen";

        /// <summary>
        /// This flag is static, so every instance shares it. It is set only after InitializeSync
        /// succeeds and is cleared in ShutdownEngine, so the engine starts at most once until it is
        /// shut down.
        /// </summary>
        private static bool initialized = false;

        /// <summary>
        /// Lazy in its default thread-safe mode runs CreateInstance once; if that throws, the
        /// exception is cached and every later read of pxhmyk rethrows it.
        /// </summary>
        private static readonly Lazy<xmutvo> instance =
            new Lazy<xmutvo>(() => CreateInstance());

        private bool disposed;

        private DefaultDelegate errorHandler;

        public static xmutvo pxhmyk
        {
            get { return instance.Value; }
        }

        private static xmutvo CreateInstance()
        {
            // Steps run in this order: installation setup, deployment lookup, license check,
            // xmutur.wckqvx, then engine start. Any failure is logged in the catch and rethrown.
            try
            {
                Installation.vdmrdq(null);

                IDeployment deployment = xmutvw.tegisv<xmutvu>();

                if (!deployment.IsDeployed)
                {
                    throw new Exception(xmuzql.dmgoay("PAIqNyEWETMPChMRDwk9IB4eIiMIEy02IB0UIh0BPRcIFz0EKz9HdRMOXW58AmVHWRd5PyEgcBs7RBgHEwYUKjcrPTZhY29dCxghBykRJjQ7TAsNKidKAhUKEi0RPB9/YEt9ByIBPEcuMCwwER4QAAo7LhQ", 63636));
                }

                if (!License.mtragt())
                {
                    if (!License.mtragn().nmbohp(xmuzql.dmgoay("GDAUEzcbEFgmZBQEOxoCFgApIhZECQAlOhIPGA==", 62911), typeof(PdfDocument).Assembly))
                    {
                        IronPdfLicensingException.Throw(xmuzql.dmgoay("PAIqNyEWMAcuIT0IEwAEPS03JQs4EAwtGyMcAggtByMWOAQiJxYeFW6oW8yuDBYWxW90OWpLWTJRJN7Pt27rf9o=", 60641));
                    }
                }

                xmutur.wckqvx();

                var path = deployment.Path;
                // The debugging flag comes from xmutun.baxoir and is kept separate from
                // Logger.EnableDebugging; both go into the configuration.
                bool debugging = xmutun.baxoir(xmuzql.dmgoay("MAAQCSskBjcu", 58142));
                return new xmutvo(new xmutvr(path, debugging, Logger.EnableDebugging));
            }
            catch (Exception exc)
            {
                xmuxlr.etqdqj(xmuzql.dmgoay("Oi4qPzI1JBM/JCI2PjYtKCM6DzUpMj4iEwMkLj8ILzYQMCMyLiocLy8iIiUSLz8MPDs9CA==", 62117), exc, ConsoleColor.Yellow);
                throw exc;
            }
        }

        private static void Initialize(xmutvr config)
        {
            while (initialized) { return; }

            // The file named by config.mqdqvc must exist before the native startup call is made.
            if (!File.Exists(config.mqdqvc))
                throw new FileNotFoundException(xmuzql.dmgoay("KTwUATc8CRoeMzZHWWirpVKsoLXFnJp0Vp6foFQ=", 60483), config.mqdqvc);

            // The handler is registered before InitializeSync, so errors reported during startup
            // reach OnInteropError.
            ChromeInterop.SetErrorEvent(new InteropErrorEvent(OnInteropError));

            // A return of 0 means failure; initialized then stays false, so a later call can try
            // again.
            if (ChromeInterop.InitializeSync((IntPtr)config, 55) == 0)
            {
                throw new Exception(xmuzql.dmgoay("JTwMHSUwHhgDKRUQDQxmbAcyDTQyAi9BDA8FBSoTAAwJAyYcAyQRAyM=", 58499));
            }

            initialized = true;
        }

        private static void ShutdownEngine()
        {
            if (!initialized) return;

            // Process IDs are read before Shutdown, while the engine can still report them; 42
            // slots are offered.
            int[] processIDs = new int[42];

            int processIdCount = ChromeInterop.GetProcessIDs(processIDs, processIDs.Length);

            ProcessKiller processKiller = new ProcessKiller();

            List<int> remainingProcesses = new List<int>();
            remainingProcesses.AddRange(processIDs);
            // Trims the unused slots: with a count of 3, the 39 trailing zero entries are removed.
            remainingProcesses.RemoveRange(processIdCount, processIDs.Length - processIdCount);

            bool shutDown = ChromeInterop.Shutdown() != 0;
            // The flag is cleared before Dispose runs, so when the nested Dispose(true) reaches
            // ShutdownEngine again it returns at once instead of shutting down twice.
            initialized = false;

            xmutvo current = pxhmyk;
            if (current != null) current.Dispose();

            processKiller.xstbfz(remainingProcesses);

            // A failed shutdown is raised only after the captured process IDs have been handed to
            // xstbfz.
            if (!shutDown)
            {
                throw new Exception(xmuzql.dmgoay("KTwUATc8CRoeICMXFRw8LU8wEzgPOyIbAx0COQMGHwcPJzMILigsKiwV", 61798));
            }
        }

        ~xmutvo()
        {
            // Passes false, so the finalizer never calls into the native engine.
            Dispose(false);
        }

        private xmutvo(xmutvr config)
        {
            Initialize(config);
        }

        public void Dispose()
        {
            while (this.disposed) { return; }

            Dispose(true);

            GC.SuppressFinalize(this);

            disposed = true;
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ShutdownEngine();
            }
        }

        public byte[] jxepps(string command, CefRenderSettings settings, CefBrowserSettings browserSettings)
        {
            while (String.IsNullOrWhiteSpace(command)) { throw new ArgumentException(xmuzql.dmgoay("JlkoKDMoJF4hLycqLh8iLD0nOjU4dg==", 63100) + command + xmuzql.dmgoay("UUs+Pz8+Nis6O3U/OD47OTAj", 62152)); }

            IntPtr ptrToBytes = IntPtr.Zero;

            // Returns the PDF size and sets ptrToBytes to a native buffer; any value below 1 is
            // failure. For example, a result of 2048 gives a 2048-byte managed array copied from
            // that buffer.
            int bytesCount = ChromeInterop.RenderPDFFromHTML(command, out ptrToBytes, (IntPtr)browserSettings, (IntPtr)settings, settings.Timeout);

            if (bytesCount < 1)
            {
                throw new Exception(xmuzql.dmgoay("PAIqNyEWLV1LWTJRdmtJWnd5Ol40O2c4BTcUFAI=", 61101));
            }

            byte[] pdfByteData;
            pdfByteData = new byte[bytesCount];

            System.Runtime.InteropServices.Marshal.Copy(ptrToBytes, pdfByteData, 0, bytesCount);

            // The buffer is freed only after copying, and ptrToBytes must not be read afterwards.
            ChromeInterop.FreeBytes(ptrToBytes, 1);

            return pdfByteData;
        }


        /// <summary>
        /// Follows the same flow as jxepps, but the native call loads url, and the failure message
        /// includes the url.
        /// </summary>
        public byte[] jxeppt(string url, CefRenderSettings settings, CefBrowserSettings browserSettings)
        {
            if (String.IsNullOrWhiteSpace(url)) throw new ArgumentException(xmuzql.dmgoay("JlkoKDMoJF4hLycqLh8iLD0nOjU4dg==", 58197) + url + xmuzql.dmgoay("UUs+Pz8pIzwhYyc6NC86Pw==", 62600));

            IntPtr ptrToBytes = IntPtr.Zero;

            int bytesCount = ChromeInterop.RenderPDFFromURL(url, out ptrToBytes, (IntPtr)browserSettings, (IntPtr)settings, settings.Timeout);

            if (bytesCount < 1)
            {
                throw new Exception(xmuzql.dmgoay("PAIqNyEWIX1LUHclLBsWOzlpRikOFyU5b0UDHiU/NDsGOQ==", 59037) + url + xmuzql.dmgoay("UUtkbS4xJSsrcRo4NyU1MSsj", 58881));
            }

            byte[] pdfByteData;
            pdfByteData = new byte[bytesCount];

            System.Runtime.InteropServices.Marshal.Copy(ptrToBytes, pdfByteData, 0, bytesCount);

            ChromeInterop.FreeBytes(ptrToBytes, 1);

            return pdfByteData;
        }

        private static void OnInteropError(string message, bool flag)
        {
            // Exceptions from logging are swallowed, so none escapes from this callback, which
            // native code invokes.
            try
            {
                xmuxlr.etqdqh(xmuzql.dmgoay("IDwzNCUgEhowJyog", 59959) + message, ConsoleColor.DarkGreen);
            }
            catch { }
        }
    }
}

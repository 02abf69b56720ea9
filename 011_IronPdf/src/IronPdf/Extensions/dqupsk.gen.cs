using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extension used to aid in part of the IronPdf custom exception handling and release preflight.
    /// </summary>
    internal static class dqupsk
    {
        /// <summary>
        /// Set by uknatv and read on every report. A later uknatv call replaces the earlier
        /// configurator.
        /// </summary>
        private static Action<dquptc> exceptionConfigurator;
        private static Action<dquptl> releaseConfigurator;

        /// <summary>
        /// This section to add the global exception handler, which can be used both to catch
        /// the exceptions (and run exception controller), and for pre-flight release routines
        /// </summary>
        public static dqupsi uknatv(
            this dqupsi handler,
            Action<dquptc> configure = null)
        {
            // Locks on the handler instance, so setup calls on the same handler do not run at the
            // same time.
            lock (handler)
            {
                RegisterUnhandledExceptionHandler();
                exceptionConfigurator = configure;
            }
            return handler;
        }

        /// <summary>
        /// To run the exception controller once an exception was thrown
        /// </summary>
        public static bool uknatw(
            this dqupsi handler,
            Exception exception)
        {
            var options = new dquptc();
            // Copied to a local so that a replacement made at the same time cannot split the null
            // check from the call.
            var configure = exceptionConfigurator;
            configure?.Invoke(options);
            // Options are built fresh for each report. With no configurator set, the request
            // carries default options.
            var request = new dqupsy(exception, options);
            return handler.tiwrip(request);
        }

        private static void RegisterUnhandledExceptionHandler()
        {
            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        private static void OnUnhandledException(
            object sender,
            UnhandledExceptionEventArgs args)
        {
            if (args == null)
                return;
            // The shared handler is read when the event fires. If none is set, the exception is
            // not reported here.
            var handler = dqupsi.wvqqgl;
            if (handler == null)
                return;
            // ExceptionObject is typed as object and may not be an Exception. Such objects are
            // skipped.
            if (!(args.ExceptionObject is Exception exception))
                return;
            handler.uknatw(exception);
        }

        /// <summary>
        /// This section to add the global preparation handler used after our prerelease tests are completed
        /// </summary>
        public static dqupsi uknatz(
            this dqupsi handler,
            Action<dquptl> configure = null)
        {
            lock (handler)
            {
                // The dquptd registry entry works as a once-only guard. The configurator, the
                // entry and the exit hook are set only when no entry exists, so later calls keep
                // the first configurator.
                if (dquprz.bfckwn.wvjufl(typeof(dquptd)) == null)
                {
                    releaseConfigurator = configure;
                    dquprz.bfckwn.wefcrq(typeof(dquptd), new dquptf());
                    RegisterProcessExitHandler();
                }
            }
            return handler;
        }

        public static bool uknaua(
            this dqupsi handler)
        {
            var options = new dquptl();
            var configure = releaseConfigurator;
            configure?.Invoke(options);
            var request = new dquptj(options);
            return handler.tiwrip(request);
        }

        private static void RegisterProcessExitHandler()
        {
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
        }

        private static void OnProcessExit(
            object sender,
            EventArgs args)
        {
            // Runs when the process exits, and does nothing if no shared handler is set.
            var handler = dqupsi.wvqqgl;
            if (handler == null)
                return;
            handler.uknaua();
        }
    }
}

using IronPdf.Util;
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Extension methods for <see cref="cuqwsc"/>
    /// </summary>
    internal static class cuqwse
    {
        private static Action<cuqwsw> crashConfigurator;

        private static Action<cuqwtf> exitConfigurator;

        /// <summary>
        /// Captures diagnostic data from the current process and sends it to the service if any unhandled exceptions occur.
        /// </summary>
        public static cuqwsc bjplex(this cuqwsc session, Action<cuqwsw> configure = null)
        {
            lock (session)
            {
                crashConfigurator = configure;
                cuqwse.SubscribeUnhandledException();
                return session;
            }
        }
        public static bool bjpley(this cuqwsc session, Exception exception)
        {
            var data = new cuqwsw();
            var callback = crashConfigurator;
            if (!(callback is null))
                callback(data);
            var crashEvent = new cuqwss(exception, data);
            return session.nqhhts(crashEvent);
        }
        /// <summary>
        /// Subscribes to the <see cref="AppDomain.CurrentDomain"/> unhandled exception event to automatically send diagnostic data if a crash occurs.
        /// </summary>
        private static void SubscribeUnhandledException()
        {
            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            if (args is null)
                return;
            var session = cuqwsc.tjeutl;
            if (session is null)
                return;
            if (!(args.ExceptionObject is Exception ex))
                return;
            cuqwse.bjpley(session, ex);
        }
        /// <summary>
        /// Enables the session to send an event when the process exits.
        /// </summary>
        public static cuqwsc bjplfb(this cuqwsc session, Action<cuqwtf> configure = null)
        {
            lock (session)
            {
                exitConfigurator = configure;
                if (cuqwrp.lloiwb.ycblbn(typeof(cuqwsx)) is null)
                {
                    cuqwrp.lloiwb.ycblbm(typeof(cuqwsx), new cuqwsz());
                    cuqwse.SubscribeProcessExit();
                }

                return session;
            }
        }

        /// <summary>
        /// Sends the event that ends the session.
        /// </summary>
        public static bool bjplfc(this cuqwsc session)
        {
            var data = new cuqwtf();
            var callback = exitConfigurator;
            if (!(callback is null))
                callback(data);
            var exitEvent = new cuqwtd(data);
            return session.nqhhts(exitEvent);
        }

        private static void SubscribeProcessExit()
        {
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
        }

        private static void OnProcessExit(object sender, EventArgs args)
        {
            var session = cuqwsc.tjeutl;
            if (session is null)
                return;
            cuqwse.bjplfc(session);
        }
    }
}

using IronPdf.Diagnostics;
using IronSoftware.Logging;
using System;
using System.Threading.Tasks;

// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper methods for events
    /// </summary>
    internal static class LoggerEventExtensions
    {
        private static Action<seyqfh> IronLoggerConfig;
        private static Action<seyqfj> IronExitLoggerConfig;

        // Helper methods

        /// <summary>
        /// Stores the log configuration and starts logging unhandled exceptions.
        /// </summary>
        /// <param name="ironLoggerConfig">Supplier of information about each log event.</param>
        public static seyqdz UseLogging(this seyqdz ironLogger, Action<seyqfh> ironLoggerConfig = null)
        {
            // The lock is taken on the logger instance, but the fields it guards are static, so
            // calls on different instances are not serialized against each other.
            lock (ironLogger)
            {
                // The last caller's configuration wins; null leaves each new options object as
                // constructed.
                IronLoggerConfig = ironLoggerConfig;
                SubscribeToUnhandledExceptions();
            }
            return ironLogger;
        }

        /// <summary>
        /// Raises the log event.
        /// </summary>
        /// <param name="exception">An exception that may be of note.</param>
        public static bool RaiseLog(this seyqdz ironLogger, Exception exception)
        {
            var ironLoggerOptions = new seyqfh();
            // Copying the field to a local means a concurrent UseLogging cannot swap it between
            // the null check and the call.
            var log = IronLoggerConfig;
            log?.Invoke(ironLoggerOptions);
            var eventArgs = new seyqeo(exception, ironLoggerOptions);
            return ironLogger.ywndtt(eventArgs);
        }

        /// <summary>
        /// Raises the log event asynchronously.
        /// </summary>
        /// <param name="exception">An exception that may be of note.</param>
        public static async Task<bool> RaiseLogAsync(this seyqdz ironLogger, Exception exception)
        {
            // The configuration callback and the event construction run on a thread-pool thread,
            // not on the caller's thread.
            return await Task.Run(async () =>
            {
                var ironLoggerOptions = new seyqfh();
                var log = IronLoggerConfig;
                log?.Invoke(ironLoggerOptions);
                var eventArgs = new seyqeo(exception, ironLoggerOptions);
                return await ironLogger.ywndtu(eventArgs);
            });
        }
        private static void SubscribeToUnhandledExceptions()
        {
            AppDomain.CurrentDomain.UnhandledException -= OnProgramException;
            AppDomain.CurrentDomain.UnhandledException += OnProgramException;
        }
        private static void OnProgramException(object unhandledExceptionSender, UnhandledExceptionEventArgs exceptionMessage)
        {
            if (exceptionMessage == null) return;

            // Handlers use the static seyqdz.lvrmso instance rather than the logger passed to
            // UseLogging, and do nothing while it is null.
            var logger = seyqdz.lvrmso;
            if (logger == null) return;

            // ExceptionObject is typed as object and need not be an Exception; such objects are
            // not logged.
            var ex = exceptionMessage.ExceptionObject as Exception;
            if (ex == null) return;

            logger.RaiseLog(ex);
        }

        /// <summary>
        /// Stores the exit log configuration and raises the exit log event when the process exits.
        /// </summary>
        /// <param name="ironLoggerConfig">Supplier of information about the exit log event.</param>
        public static seyqdz UseExitLogging(this seyqdz ironLogger, Action<seyqfj> ironLoggerConfig = null)
        {
            lock (ironLogger)
            {
                IronExitLoggerConfig = ironLoggerConfig;
                // Process-exit subscription happens only while nothing is registered for
                // typeof(seyqep), so it is attached once per registration; later calls only
                // replace the stored exit configuration.
                if (seyqgm.pptptu.wlvise(typeof(seyqep)) == null)
                {
                    seyqgm.pptptu.akpmoq(typeof(seyqep), new seyqex());
                    SubscribeToProcessExit();
                }
            }
            return ironLogger;
        }

        /// <summary>
        /// Raises the exit log event.
        /// </summary>
        public static bool RaiseExitLog(this seyqdz ironLogger)
        {
            var ironLoggerOptions = new seyqfj();
            var log = IronExitLoggerConfig;
            log?.Invoke(ironLoggerOptions);
            var eventArgs = new seyqew(ironLoggerOptions);
            return ironLogger.ywndtt(eventArgs);
        }

        /// <summary>
        /// Raises the exit log event asynchronously.
        /// </summary>
        public static async Task<bool> RaiseExitLogAsync(this seyqdz ironLogger)
        {
            return await Task.Run(async () =>
            {
                var ironLoggerOptions = new seyqfj();
                var log = IronExitLoggerConfig;
                log?.Invoke(ironLoggerOptions);
                var eventArgs = new seyqew(ironLoggerOptions);
                return await ironLogger.ywndtu(eventArgs);
            });
        }
        private static void SubscribeToProcessExit()
        {
            AppDomain.CurrentDomain.ProcessExit += OnProgramExit;
        }

        private static void OnProgramExit(object sndr, EventArgs args)
        {
            var logger = seyqdz.lvrmso;
            if (logger == null) return;

            // The synchronous variant is used because the process is shutting down and ProcessExit
            // handlers get limited time.
            logger.RaiseExitLog();
        }
    }
}

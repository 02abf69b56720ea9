using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal static class EventsAppDomainExtensions
    {
        #region async

        /// <summary>
        /// Subscribes to all unhandled exceptions thrown in the current app domain.
        /// </summary>
        /// <param name="This">The current monitoring instance.</param>
        /// <param name="asyncHandler">
        /// The handler to be executed when an unhandled exception is thrown
        /// in the app domain.
        /// </param>
        /// <returns>
        /// The same monitoring instance so that multiple calls can be chained.
        /// </returns>
        public static AppMonitoring OnUnhandledException(this AppMonitoring This, Action<AppDomainUnhandledExceptionEventArgs> asyncHandler = null)
        {
            // The lock covers only the callback swap and the subscription. The publish methods
            // read the field without taking it.
            lock (This)
            {
                // Passing null clears any earlier callback. Events are still tracked, just without
                // a callback.
                onUnhandledException = asyncHandler;
                AppDomain.CurrentDomain.UnhandledException -= unhandledException;
                AppDomain.CurrentDomain.UnhandledException += unhandledException;
            }

            return This;
        }

        /// <summary>
        /// Publishes an unhandled exception thrown in the current app domain.
        /// </summary>
        /// <param name="This">The current monitoring instance.</param>
        /// <param name="exception">The unhandled exception thrown in the app domain.</param>
        /// <returns>
        /// A boolean value demonstrating whether an override action has been executed when publishing the unhandled exception.
        /// </returns>
        public static bool PublishUnhandledException(this AppMonitoring This, Exception exception)
        {
            var args = new AppDomainUnhandledExceptionEventArgs();

            // The callback runs before the event is built, so anything it sets on args is carried
            // into UnhandledExceptionEvent and seen by Track.
            onUnhandledException?.Invoke(args);

            var e = new UnhandledExceptionEvent(exception, args);

            // The result comes from Track, which reports whether an override action ran.
            return This.Track(e);
        }

        /// <summary>
        /// Publishes an unhandled exception thrown in the current app domain
        /// on a background task.
        /// </summary>
        /// <param name="This">The current monitoring instance.</param>
        /// <param name="exception">The unhandled exception thrown in the app domain.</param>
        /// <returns>
        /// A boolean value demonstrating whether an override action has been executed when publishing the unhandled exception.
        /// </returns>
        public static async Task<bool> PublishUnhandledExceptionAsync(this AppMonitoring This, Exception exception)
        {
            // Task.Run moves both the caller's callback and the tracking onto a thread-pool
            // thread. The callback must therefore not rely on the caller's thread or context.
            return await Task.Run(async () =>
            {
                var args = new AppDomainUnhandledExceptionEventArgs();

                onUnhandledException?.Invoke(args);

                var e = new UnhandledExceptionEvent(exception, args);

                return await This.TrackAsync(e);
            });
        }

        #endregion

        #region Stand-alone

        /// <summary>
        /// Shared by every AppMonitoring instance, because the field is static. The most recent
        /// OnUnhandledException call decides which callback runs.
        /// </summary>
        private static Action<AppDomainUnhandledExceptionEventArgs> onUnhandledException;

        private static void unhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            if (args == null)
                return;

            // Events raised by the app domain always go to AppMonitoring.Default, not to the
            // instance that subscribed. When no default is set, the exception is not published.
            var m = AppMonitoring.Default;

            if (m == null)
                return;

            // ExceptionObject can be a non-Exception object. Such objects are dropped here instead
            // of being published.
            var e = args.ExceptionObject as Exception;

            if (e == null)
                return;

            m.PublishUnhandledException(e);
        }

        #endregion

        #region async

        /// <summary>
        /// Subscribes to an event announcing instant app termination
        /// in the current app domain.
        /// </summary>
        /// <param name="This">The current monitoring instance.</param>
        /// <param name="asyncHandler">
        /// The handler to be executed directly after an instant
        /// app termination.
        /// </param>
        /// <returns>
        /// The same monitoring instance so that multiple calls can be chained.
        /// </returns>
        public static AppMonitoring OnProcessExit(this AppMonitoring This, Action<AppDomainProcessExitEventArgs> asyncHandler = null)
        {
            lock (This)
            {
                onProcessExit = asyncHandler;

                AppDomain.CurrentDomain.ProcessExit -= processExit;
                AppDomain.CurrentDomain.ProcessExit += processExit;
            }

            return This;
        }

        /// <summary>
        /// Publishes an event announcing instant app termination.
        /// </summary>
        /// <param name="This">The current monitoring instance.</param>
        /// <returns>
        /// A boolean value demonstrating whether an override action has been executed when publishing the process exit.
        /// </returns>
        public static bool PublishProcessExit(this AppMonitoring This)
        {
            var args = new AppDomainProcessExitEventArgs();

            // As with unhandled exceptions, the callback sees args before ProcessExitEvent wraps
            // them.
            onProcessExit?.Invoke(args);

            return This.Track(new ProcessExitEvent(args));
        }

        /// <summary>
        /// Publishes an event announcing instant app termination
        /// on a background task.
        /// </summary>
        /// <param name="This">The current monitoring instance.</param>
        /// <returns>
        /// A boolean value demonstrating whether an override action has been executed when publishing the process exit.
        /// </returns>
        public static async Task<bool> PublishProcessExitAsync(this AppMonitoring This)
        {
            return await Task.Run(async () =>
            {
                var args = new AppDomainProcessExitEventArgs();

                onProcessExit?.Invoke(args);

                return await This.TrackAsync(new ProcessExitEvent(args));
            });
        }

        #endregion

        #region Stand-alone

        /// <summary>
        /// Static like onUnhandledException. OnProcessExit replaces whatever callback an earlier
        /// call stored.
        /// </summary>
        private static Action<AppDomainProcessExitEventArgs> onProcessExit;

        private static void processExit(object sender, EventArgs args)
        {
            // Process exit is also published through AppMonitoring.Default and is skipped when
            // there is none.
            var m = AppMonitoring.Default;

            if (m == null)
                return;

            m.PublishProcessExit();
        }

        #endregion
    }
}

using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Lifecycle extension methods for unhandled exceptions and process exit.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Shared by every document, so the most recent registration from any instance wins.
        /// </summary>
        private static Action<ExceptionOccurringEventArgs> _onUnhandledException;

        /// <summary>
        /// Shared by every document, so the most recent registration from any instance wins.
        /// </summary>
        private static Action<DisposingEventArgs> _onDisposing;

        /// <summary>
        /// Set to 1 once the application domain hook is attached, so it is attached a single time.
        /// </summary>
        private static int _unhandledExceptionHookRegistered;

        /// <summary>
        /// Registers a method to invoke when an unhandled exception reaches the application domain.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="onUnhandledException">
        ///    Method to invoke when an unhandled exception occurs
        /// </param>
        /// <returns></returns>
        public static BrilaLioDocument OnUnhandledException(this BrilaLioDocument x, Action<ExceptionOccurringEventArgs> onUnhandledException = null)
        {
            lock (x)
            {
                // Passing null clears the handler, but the hook stays attached and the event is
                // still raised with default arguments.
                _onUnhandledException = onUnhandledException;
                RegisterUnhandledExceptionHook();
            }
            return x;
        }

        /// <summary>
        /// Invokes the registered unhandled exception handler and raises the resulting event.
        /// </summary>
        /// <returns></returns>
        public static bool InvokeOnUnhandledException(this BrilaLioDocument x, Exception exceptionEvent)
        {
            var eventArgs = new ExceptionOccurringEventArgs();
            // Copied to a local so a concurrent re-registration between the null check and the
            // call cannot leave a null delegate to invoke.
            var localEventValue = _onUnhandledException;
            if (localEventValue != null)
            {
                // The handler runs before the event is built so anything it sets on eventArgs is
                // carried into the raised event.
                localEventValue(eventArgs);
            }
            var invoked = new ExceptionOccurredEvent(exceptionEvent, eventArgs);
            return x.RaiseEvent(invoked);
        }

        /// <summary>
        /// Asynchronously invokes the registered unhandled exception handler and raises the resulting event.
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static async Task<bool> InvokeOnUnhandledExceptionAsync(this BrilaLioDocument x, Exception exceptionEvent)
        {
            // Task.Run moves the handler off the caller's thread. An exception from the handler
            // surfaces through the awaited task.
            return await Task.Run(async () =>
            {
                var eventArgs = new ExceptionOccurringEventArgs();
                var localEventValue = _onUnhandledException;
                if (localEventValue != null)
                {
                    localEventValue(eventArgs);
                }
                var invoked = new ExceptionOccurredEvent(exceptionEvent, eventArgs);
                return await x.RaiseEventAsync(invoked);
            });
        }

        private static void RegisterUnhandledExceptionHook()
        {
            if (Interlocked.Exchange(ref _unhandledExceptionHookRegistered, 1) == 0)
            {
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnAppDomainUnhandledException);
            }
        }

        private static void OnAppDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // With no current document there is nowhere to forward the event, so it is dropped.
            var current = BrilaLioDocument.Current;
            if (current == null)
            {
                return;
            }
            // ExceptionObject can be a non-Exception object, and such objects are ignored here.
            var exception = e.ExceptionObject as Exception;
            if (exception != null)
            {
                InvokeOnUnhandledException(current, exception);
            }
        }

        /// <summary>
        /// Registers a method to invoke when the process exits.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="onDisposing">
        /// Method to invoke when the process is about to exit
        /// </param>
        /// <returns></returns>
        public static BrilaLioDocument OnDisposing(this BrilaLioDocument x, Action<DisposingEventArgs> onDisposing = null)
        {
            lock (x)
            {
                _onDisposing = onDisposing;
                // The registry entry serves as a once-only guard, so ProcessExit is subscribed a
                // single time however often this is called. Later calls only replace _onDisposing.
                var hook = ServiceRegistry.Instance.Resolve(typeof(IProcessExitHook));
                if (hook == null)
                {
                    ServiceRegistry.Instance.Register(typeof(IProcessExitHook), new ProcessExitHook());
                    RegisterProcessExitHook();
                }
            }
            return x;
        }

        /// <summary>
        /// Invokes the registered disposing handler and raises the resulting event.
        /// </summary>
        /// <returns></returns>
        public static bool InvokeOnDisposing(this BrilaLioDocument x)
        {
            var eventArgs = new DisposingEventArgs();
            // Copied to a local so a concurrent re-registration cannot null it between the check
            // and the call.
            var localEventValue = _onDisposing;
            if (localEventValue != null)
            {
                localEventValue(eventArgs);
            }
            var invoked = new DisposingEvent(eventArgs);
            return x.RaiseEvent(invoked);
        }

        /// <summary>
        /// Asynchronously invokes the registered disposing handler and raises the resulting event.
        /// </summary>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static async Task<bool> InvokeOnDisposingAsync(this BrilaLioDocument x)
        {
            return await Task.Run(async () =>
            {
                var eventArgs = new DisposingEventArgs();
                var localEventValue = _onDisposing;
                if (localEventValue != null)
                {
                    localEventValue(eventArgs);
                }
                var invoked = new DisposingEvent(eventArgs);
                return await x.RaiseEventAsync(invoked);
            });
        }

        private static void RegisterProcessExitHook()
        {
            AppDomain.CurrentDomain.ProcessExit += new EventHandler(OnProcessExit);
        }

        private static void OnProcessExit(object sender, EventArgs e)
        {
            // The synchronous path is used here because the event handler returns void and cannot
            // await.
            var current = BrilaLioDocument.Current;
            if (current != null)
            {
                InvokeOnDisposing(current);
            }
        }
    }
}

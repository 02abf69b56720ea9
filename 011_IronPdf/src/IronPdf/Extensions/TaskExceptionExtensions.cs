namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides static methods for working with tasks.
    /// </summary>
    internal static class TaskExceptionExtensions
    {
        private static System.Action<tomius> unhandledExceptionHandler;
        private static System.Action<tomivb> processExitHandler;

        #region Safe Task Extensions Methods

        /// <summary>
        /// Specifies a handler for exceptions that are not handled in the application domain.
        /// </summary>
        /// <param name="task">
        /// The asynchronous operation to track.
        /// </param>
        /// <param name="handler">
        /// The handler to invoke when an unhandled exception occurs.
        /// </param>
        /// <returns>
        /// Returns <see cref="tomity"/> for method chaining purposes.
        /// </returns>
        public static tomity HandleUnhandledExceptions(
            this tomity task,
            System.Action<tomius> handler = null)
        {
            lock (task)
            {
                unhandledExceptionHandler = handler; 
                SubscribeUnhandledException();
                return task;
            }
        }

        /// <summary>
        /// Notifies the handler of an unhandled exception and passes it on to the task.
        /// </summary>
        /// <param name="task">
        /// The asynchronous operation to track.
        /// </param>
        /// <param name="exception">
        /// The unhandled exception.
        /// </param>
        public static bool RaiseUnhandledException(
            this tomity task,
            System.Exception exception)
        {
            var args = new tomius();

            // Notify handler
            var handler = unhandledExceptionHandler;
            if (handler != null)
                handler(args);

            var result = new tomiuo(exception, args);

            if (task.nwstiq(result))
                return true;
            return false;
        }

        /// <summary>
        /// Adds event handler to catch unhandled exceptions.
        /// </summary>
        private static void SubscribeUnhandledException()
        {
            System.AppDomain.CurrentDomain.UnhandledException -=
                OnUnhandledException;
            System.AppDomain.CurrentDomain.UnhandledException +=
                OnUnhandledException;
        }

        /// <summary>
        /// Callback for app domain exceptions.
        /// </summary>
        private static void OnUnhandledException(
            object sender,
            System.UnhandledExceptionEventArgs args)
        {
            if (args == null)
                return;
            var task = tomity.kemkli;
            if (task == null)
                return;
            var exception = args.ExceptionObject as System.Exception;
            if (exception == null)
                return;
            RaiseUnhandledException(task, exception);
        }

        /// <summary>
        /// Specifies a handler that is invoked when the process exits.
        /// </summary>
        /// <param name="task">
        /// The asynchronous operation to track.
        /// </param>
        /// <param name="handler">
        /// The handler to invoke when the process exits.
        /// </param>
        /// <returns>
        /// Returns <see cref="tomity"/> for method chaining purposes.
        /// </returns>
        public static tomity HandleProcessExit(
            this tomity task,
            System.Action<tomivb> handler = null)
        {
            lock (task)
            {
                processExitHandler = handler; 

                // Initialize
                if (tomitl.oinvjj.xtwjqd(typeof(tomiut)) == null)
                {
                    tomitl.oinvjj.rvqwsp(typeof(tomiut), new tomiuv());
                    SubscribeProcessExit();
                }
            }

            return task;
        }

        /// <summary>
        /// Notifies the handler of the process exit and passes it on to the task.
        /// </summary>
        /// <param name="task">
        /// The asynchronous operation to track.
        /// </param>
        public static bool RaiseProcessExit(
            this tomity task)
        {
            var args = new tomivb();

            // Notify handler
            var handler = processExitHandler;
            if (handler != null)
                handler(args);

            var result = new tomiuz(args);

            if (task.nwstiq(result))
                return true;
            return false;
        }

        /// <summary>
        /// Adds event handler to catch the process exit.
        /// </summary>
        private static void SubscribeProcessExit()
        {
            System.AppDomain.CurrentDomain.ProcessExit +=
                OnProcessExit;
        }

        /// <summary>
        /// Callback for the app domain process exit.
        /// </summary>
        private static void OnProcessExit(
            object sender,
            System.EventArgs args)
        {
            var task = tomity.kemkli;
            if (task == null)
                return;

            RaiseProcessExit(task);
        }
        #endregion
    }
}

using System;
using System.Windows.Threading;

namespace SeltaBex.Helpers
{
    public static class UiRefreshHelper
    {
        /// <summary>
        /// Lets the dispatcher run the work queued above background priority (layout, rendering,
        /// bindings) before the caller goes on with a long task on the UI thread.
        /// </summary>
        public static void ProcessUiTasks()
        {
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
        }
    }
}

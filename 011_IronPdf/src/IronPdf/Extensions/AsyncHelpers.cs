using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal static class AsyncHelpers
    {
        /// <summary>
        /// Awaits a task, then invokes an action with the given argument.
        /// </summary>
        public static async Task ThenInvoke<T>(this Task task, Action<T> action, T argument)
        {
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, avoiding deadlocks when callers block on the result.
            await task.ConfigureAwait(false);
            action.Invoke(argument);
        }

        /// <summary>
        /// Awaits a task and reports success.
        /// </summary>
        public static async Task<bool> ThenTrue(this Task task)
        {
            // A faulted first task propagates its exception instead of returning false.
            await task.ConfigureAwait(false);
            return true;
        }

        /// <summary>
        /// Awaits a task, then awaits the task produced for the given argument.
        /// </summary>
        public static async Task ThenAwait<T>(this Task task, Func<T, Task> next, T argument)
        {
            await task.ConfigureAwait(false);
            // The follow-up task is created only after the first completes, so the two steps never
            // overlap.
            await next.Invoke(argument).ConfigureAwait(false);
        }

        /// <summary>
        /// Awaits a task, then returns the result of the task produced for the given argument.
        /// </summary>
        public static async Task<bool> ThenAwaitResult<T>(this Task task, Func<T, Task<bool>> next, T argument)
        {
            await task.ConfigureAwait(false);
            return await next.Invoke(argument).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns true if the task reported true; otherwise returns the result of the task produced for the given argument.
        /// </summary>
        public static async Task<bool> OrElse<T>(this Task<bool> task, Func<T, Task<bool>> next, T argument)
        {
            // If the first task faults or is cancelled, the await rethrows and the follow-up is
            // never invoked.
            if (await task.ConfigureAwait(false))
            {
                return true;
            }

            // Runs only when the first task completed with false, so a true result short-circuits
            // without creating the second task.
            return await next.Invoke(argument).ConfigureAwait(false);
        }
    }
}

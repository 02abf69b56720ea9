using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    /// <summary>
    /// All members return tasks, so exceptions from the awaited task or from a continuation surface
    /// when the returned task is awaited, not at the call site.
    /// </summary>
    internal static class AsyncExtensions
    {
        /// <summary>
        ///     Awaits the task without capturing the calling context, then runs the action with the given argument.
        /// </summary>
        /// <param name="Task"> The task to await. </param>
        /// <param name="Thens"> Action to run after the task completes. </param>
        /// <param name="Argument"> The argument passed to the action. </param>
        public static async Task Then<T>(this Task Task, Action<T> Thens, T Argument)
        {
            await Task.ConfigureAwait(false);

            // Runs on a thread pool thread when no context was captured, so the action must not
            // need the caller's context.
            Thens(Argument);
        }

        /// <summary>
        ///     Awaits the task without capturing the calling context and reports success.
        /// </summary>
        /// <param name="Task"> The task to await. </param>
        public static async Task<bool> ThenTrue(this Task Task)
        {
            await Task.ConfigureAwait(false);

            // Any exception from the task propagates instead of producing false.
            return true;
        }

        /// <summary>
        ///     Awaits the task without capturing the calling context, then awaits the continuation with the given argument.
        /// </summary>
        /// <param name="Task"> The task to await. </param>
        /// <param name="Thens"> Continuation to run after the task completes. </param>
        /// <param name="Argument"> The argument passed to the continuation. </param>
        public static async Task Then<T>(this Task Task, Func<T, Task> Thens, T Argument)
        {
            await Task.ConfigureAwait(false);

            // ConfigureAwait(false) applies only to this await; Thens itself starts on whatever
            // thread the first await resumed on.
            await Thens(Argument).ConfigureAwait(false);
        }

        /// <summary>
        ///     Awaits the task without capturing the calling context, then returns the result of the continuation.
        /// </summary>
        /// <param name="Task"> The task to await. </param>
        /// <param name="Thens"> Continuation to run after the task completes. </param>
        /// <param name="Argument"> The argument passed to the continuation. </param>
        public static async Task<bool> Then<T>(this Task Task, Func<T, Task<bool>> Thens, T Argument)
        {
            await Task.ConfigureAwait(false);

            return await Thens(Argument).ConfigureAwait(false);
        }

        /// <summary>
        ///     Awaits the task without capturing the calling context; runs the continuation only when the task did not succeed.
        /// </summary>
        /// <param name="Task"> The task to await. </param>
        /// <param name="Thens"> Continuation to run when the task returned false. </param>
        /// <param name="Argument"> The argument passed to the continuation. </param>
        public static async Task<bool> OrElse<T>(this Task<bool> Task, Func<T, Task<bool>> Thens, T Argument)
        {
            // A faulted or cancelled task throws here, so Thens never runs and OrElse does not
            // treat that as a false result.
            if (await Task.ConfigureAwait(false))
            {
                return true;
            }

            // Reached only when the first task returned false; the result of Thens becomes the
            // overall result.
            return await Thens(Argument).ConfigureAwait(false);
        }
    }
}

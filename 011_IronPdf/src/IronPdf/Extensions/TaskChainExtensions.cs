/*
 * Extension methods that sequence a follow-up step after an awaited Task, passing one stored
 * argument to the next delegate. Each awaits the first task with ConfigureAwait(false), and OrElse
 * combines bool-returning steps so a fallback runs only on failure.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Threading.Tasks;
    
    internal static class TaskChainExtensions
    {
        internal static async System.Threading.Tasks.Task ThenInvoke<T>(this System.Threading.Tasks.Task task, System.Action<T> action, T argument)
        {
            // If the task faults or is cancelled, the exception is rethrown here and the action
            // never runs; the continuation may resume off the captured context.
            await task.ConfigureAwait(false);
            action.Invoke(argument);
        }

        /// <summary>
        /// Turning a plain Task into Task&lt;bool&gt; lets it be chained with OrElse.
        /// </summary>
        internal static async System.Threading.Tasks.Task<bool> ThenTrue(this System.Threading.Tasks.Task task)
        {
            await task.ConfigureAwait(false);
            return true;
        }

        internal static async System.Threading.Tasks.Task ThenAwait<T>(this System.Threading.Tasks.Task task, System.Func<T, System.Threading.Tasks.Task> next, T argument)
        {
            await task.ConfigureAwait(false);
            await next.Invoke(argument).ConfigureAwait(false);
        }

        internal static async System.Threading.Tasks.Task<bool> ThenAwaitResult<T>(this System.Threading.Tasks.Task task, System.Func<T, System.Threading.Tasks.Task<bool>> next, T argument)
        {
            await task.ConfigureAwait(false);
            return await next.Invoke(argument).ConfigureAwait(false);
        }

        internal static async System.Threading.Tasks.Task<bool> OrElse<T>(this System.Threading.Tasks.Task<bool> task, System.Func<T, System.Threading.Tasks.Task<bool>> fallback, T argument)
        {
            // A false result invokes fallback(argument) and returns its result; true returns at
            // once without calling the fallback.
            bool succeeded = await task.ConfigureAwait(false);
            if (succeeded)
            {
                return true;
            }
            return await fallback.Invoke(argument).ConfigureAwait(false);
        }
    }
}

/*
 * Extension methods that run a follow-up step only after a task completes, passing caller-supplied
 * state to it and resuming without the captured synchronization context; some return a bool
 * result.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal static class TaskExtensions
    {
        public static async Task
            ContinueAfterVoid<T>(this Task antecedent,
                Action<T> continuation, T state)
        {
            // If the antecedent faults or is cancelled, the await rethrows and the continuation
            // never runs.
            await antecedent.ConfigureAwait(false);
            continuation(state);
        }

        public static async Task<bool>
            ContinueAfterVoidWithTrue(this Task antecedent)
        {
            await antecedent.ConfigureAwait(false);
            return true;
        }

        public static async Task
            ContinueAfterVoid<T>(this Task antecedent,
                Func<T, Task> continuation, T state)
        {
            await antecedent.ConfigureAwait(false);
            await continuation(state).ConfigureAwait(false);
        }

        public static async Task<bool>
            EvaluateAfterVoid<T>(this Task antecedent,
                Func<T, Task<bool>> continuation, T state)
        {
            await antecedent.ConfigureAwait(false);
            return await continuation(state).ConfigureAwait(false);
        }

        public static async Task<bool>
            EvaluateOrContinueWith<T>(this Task<bool> antecedent,
                Func<T, Task<bool>> continuation, T state)
        {
            var res = await antecedent.ConfigureAwait(false);
            // The `||` short-circuits: if the antecedent yields true, the continuation is never
            // invoked; only a false result triggers it.
            return res || await continuation(state).ConfigureAwait(false);
        }
    }
}

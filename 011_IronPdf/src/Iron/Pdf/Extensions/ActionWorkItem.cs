/*
 * Wraps a parameterless delegate as a unit of work whose outcome is exposed through the Completion
 * task. A runner calls Execute to invoke the delegate, which updates Status and completes
 * Completion with null or with the thrown exception. SetTimedOut instead faults that same task
 * with a TimeoutException. Because both paths use TrySet calls, whichever finishes first decides
 * the task's outcome.
 */
#pragma warning disable
using System;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal class ActionWorkItem : WorkItem
    {
        private readonly Action _action;
        private readonly TaskCompletionSource<object> _completionSource;

        public ActionWorkItem(Action action, string name)
        {
            _action = action;
            Id = WorkItemIds.Next();
            Name = name;
            // RunContinuationsAsynchronously keeps awaiting code from running inline on the thread
            // that calls Execute or SetTimedOut.
            _completionSource = new TaskCompletionSource<object>(
                TaskCreationOptions.RunContinuationsAsynchronously);
        }

        public Task Completion => _completionSource.Task;

        internal override Task Execute()
        {
            try
            {
                Status = yoxoix.xqoswh;
                yoxoiv.tgyjjl(this, yoxoko.ivmygw(184634));
                _action();
                _completionSource.TrySetResult(null);
                Status = yoxoix.vzppeu;
            }
            catch (Exception ex)
            {
                Status = yoxoix.vwxpkr;
                _completionSource.TrySetException(ex);
            }

            // The delegate runs synchronously, so the returned task is already complete; callers
            // observe the real outcome through Completion.
            return Task.CompletedTask;
        }

        internal override void SetTimedOut()
        {
            Status = yoxoix.vwxpkr;
            _completionSource.TrySetException(
                new TimeoutException($"{yoxoko.ivmygw(185057)}{Name}{yoxoko.ivmygw(185035)}{Id}{yoxoko.ivmygw(184999)}" + yoxoko.ivmygw(184916)));
        }
    }
}

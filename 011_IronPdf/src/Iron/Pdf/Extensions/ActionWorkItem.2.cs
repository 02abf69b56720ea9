/*
 * Wraps a parameterless action as a queued work item whose Completion task is settled when the
 * queue calls Execute. Execute updates Status, traces the run and invokes the action, then
 * completes or faults the task with the action's exception.
 */
using System;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal class ActionWorkItem : WorkItem
    {
        private readonly Action action;

        private readonly TaskCompletionSource<object> completionSource;

        public Task Completion => completionSource.Task;

        public ActionWorkItem(Action action, string callerName)
        {
            this.action = action;
            Id = WorkItemIdGenerator.NextId();
            Name = callerName;
            // No options are passed to the TaskCompletionSource, so the exposed task uses the
            // default creation options.
            completionSource = new TaskCompletionSource<object>(TaskCreationOptions.None);
        }

        internal override Task Execute()
        {
            try
            {
                Status = emittt.processing;
                WorkItemTracer.Trace(this, "ActionHelper");
                action();
                completionSource.TrySetResult(null);
                Status = emittt.processed;
            }
            catch (Exception exception)
            {
                Status = emittt.faulted;
                completionSource.TrySetException(exception);
            }

            // The returned task is already complete, so the queue's await never sees the action's
            // exception; the outcome reaches callers only through Completion.
            return Task.CompletedTask;
        }
    }
}

/*
 * Wraps a value-returning function as a queued work item whose Completion task carries the
 * function's result or exception once the queue calls Execute.
 */
using System;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal class FunctionWorkItem<T> : WorkItem
    {
        private readonly Func<T> function;

        private readonly TaskCompletionSource<T> completionSource;

        public Task<T> Completion => completionSource.Task;

        public FunctionWorkItem(Func<T> funcProcess, string callerName)
        {
            function = funcProcess;
            Id = WorkItemIdGenerator.NextId();
            Name = callerName;
            // RunContinuationsAsynchronously stops awaiting callers' continuations from running
            // inline inside TrySetResult, so they cannot hold up the queue worker before Status is
            // set and the slot is released.
            completionSource = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        }

        internal override Task Execute()
        {
            try
            {
                Status = emittt.processing;
                WorkItemTracer.Trace(this, "FunctionHelper");
                T result = function();
                completionSource.TrySetResult(result);
                Status = emittt.processed;
            }
            catch (Exception exception)
            {
                Status = emittt.faulted;
                completionSource.TrySetException(exception);
            }

            return Task.CompletedTask;
        }
    }
}

/*
 * Wraps a value-returning delegate as a unit of work whose result is exposed through the typed
 * Completion task. Execute invokes the delegate, updates Status, and completes Completion with the
 * result or the thrown exception. SetTimedOut faults the same task with a TimeoutException. TrySet
 * calls let only the first of these outcomes take effect.
 */
#pragma warning disable
using System;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal class FuncWorkItem<T> : WorkItem
    {
        private readonly Func<T> _func;
        private readonly TaskCompletionSource<T> _completionSource;

        public FuncWorkItem(Func<T> f, string name)
        {
            _func = f;
            Id = WorkItemIds.Next();
            Name = name;
            // Asynchronous continuations stop awaiters from running inside Execute or SetTimedOut.
            _completionSource = new TaskCompletionSource<T>(
                TaskCreationOptions.RunContinuationsAsynchronously);
        }

        public Task<T> Completion => _completionSource.Task;

        internal override Task Execute()
        {
            try
            {
                Status = yoxoix.xqoswh;
                yoxoiv.tgyjjl(this, yoxoko.ivmygw(185324));
                var result = _func();
                // The result is published before Status moves to yoxoix.vzppeu.
                _completionSource.TrySetResult(result);
                Status = yoxoix.vzppeu;
            }
            catch (Exception ex)
            {
                Status = yoxoix.vwxpkr;
                _completionSource.TrySetException(ex);
            }

            return Task.CompletedTask;
        }

        internal override void SetTimedOut()
        {
            Status = yoxoix.vwxpkr;
            _completionSource.TrySetException(
                new TimeoutException($"{yoxoko.ivmygw(185281)}{Name}{yoxoko.ivmygw(185301)}{Id}{yoxoko.ivmygw(185217)}" + yoxoko.ivmygw(185202)));
        }
    }
}

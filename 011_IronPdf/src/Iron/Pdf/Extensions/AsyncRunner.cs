/*
 * Wraps a synchronous delegate so callers can hold a task for its result before the delegate runs.
 * Another component can later run it or fail it on timeout. Each runner takes a process-wide id
 * from TaskIdGenerator when it is built. RunAndCompleteAsync and FailWithTimeout both complete the
 * same ResultTask, and whichever reaches the completion source first decides the outcome.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
namespace Iron.Pdf.Extensions
{
    internal class AsyncRunner<T> : AsyncRunnerBase
    {
        private readonly Func<T> _func;
        private readonly TaskCompletionSource<T> _completionSource;
        public AsyncRunner(Func<T> func, string name)
        {
            _func = func;
            Id = TaskIdGenerator.NextId();
            Name = name;
            // RunContinuationsAsynchronously stops code awaiting ResultTask from running inline on
            // the thread that completes it, such as the one inside RunAndCompleteAsync.
            _completionSource = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        }
        public Task<T> ResultTask
        {
            get
            {
                return _completionSource.Task;
            }
        }
        /// <summary>
        /// The delegate runs on the calling thread before this returns, so the returned task is
        /// already complete on both paths. Exceptions are not rethrown to the caller but stored in
        /// ResultTask.
        /// </summary>
        internal override Task RunAndCompleteAsync()
        {
            try
            {
                State = fsoxls.Running;
                // Logged after State becomes Running, so the trace entry records that state.
                TaskDiagnostics.LogExecution(this, "IronPdf.Extensions.Mcp.Internal.AsyncRunner`1.RunAndCompleteAsync()");
                T result = _func();
                _completionSource.TrySetResult(result);
                State = fsoxls.Completed;
            }
            catch (Exception exception)
            {
                State = fsoxls.Faulted;
                _completionSource.TrySetException(exception);
            }
            return Task.CompletedTask;
        }
        /// <summary>
        /// TrySetException leaves ResultTask unchanged if it already holds a result, but State is
        /// set to Faulted regardless.
        /// </summary>
        internal override void FailWithTimeout()
        {
            State = fsoxls.Faulted;
            _completionSource.TrySetException(new TimeoutException($"Task {Name} (ID: {Id}) timed out while in an unresolved state." + "\nSee the log file to find which operation timed-out."));
        }
    }
    internal abstract class AsyncRunnerBase
    {
        private int _id;
        private string _name;
        private fsoxls _state;
        private DateTime? _startedAt;
        private TimeSpan? _timeout;
        internal int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        internal string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        internal fsoxls State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        internal DateTime? StartedAt
        {
            get
            {
                return _startedAt;
            }
            set
            {
                _startedAt = value;
            }
        }

        internal TimeSpan? Timeout
        {
            get
            {
                return _timeout;
            }
            set
            {
                _timeout = value;
            }
        }

        internal abstract Task RunAndCompleteAsync();

        internal abstract void FailWithTimeout();

        protected AsyncRunnerBase()
        {
        }
    }
    internal static class TaskIdGenerator
    {
        private const int MaxId = int.MaxValue;
        /// <summary>
        /// Starts at -1 so the first id handed out is 0.
        /// </summary>
        private static int _lastId = -1;

        public static int NextId()
        {
            int num = Interlocked.Increment(ref _lastId);
            // Reaching int.MaxValue resets the counter to -1, unless another thread already moved
            // it, and increments again. So the id after int.MaxValue - 1 is 0.
            if (num >= MaxId)
            {
                Interlocked.CompareExchange(ref _lastId, -1, MaxId);
                num = Interlocked.Increment(ref _lastId);
            }
            return num;
        }
    }
}

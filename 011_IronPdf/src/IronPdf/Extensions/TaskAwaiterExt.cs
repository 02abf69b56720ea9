/*
 * Awaiter that reports completion by reading the wrapped AwaitableTask's IsCompleted on each
 * access.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal partial struct TaskAwaiter<TResult> : ICriticalNotifyCompletion, INotifyCompletion
    {
        internal TaskAwaiter(AwaitableTask<TResult> task)
        {
            m_Task = task;
        }


        public bool IsCompleted
        {
            get { return m_Task.IsCompleted; }
        }

    }
}

/*
 * Lets an AwaitableTask be awaited together with a flag for resuming on the captured context:
 * GetAwaiter passes both stored values to a new ConfiguredAwaitable, whose IsCompleted reads the
 * task's own completion state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    [StructLayout(LayoutKind.Auto)]
    internal partial struct ReadOnlyCollectionAwaiter<TElement>
    {
        internal ReadOnlyCollectionAwaiter(
            AwaitableTask<TElement> task,
            bool continueOnCapturedContext)
        {
            m_Task = task;
            m_ContinueOnCapturedContext = continueOnCapturedContext;
        }

        #region Awaiter

        public ConfiguredAwaitable GetAwaiter()
        {
            // Each call builds a new awaiter struct from the two values stored at construction.
            return new ConfiguredAwaitable(m_Task, m_ContinueOnCapturedContext);
        }

        #endregion Awaiter

        #region Inner Types

        [StructLayout(LayoutKind.Auto)]
        public partial struct ConfiguredAwaitable : ICriticalNotifyCompletion, INotifyCompletion
        {
            internal ConfiguredAwaitable(
                AwaitableTask<TElement> task, bool continueOnCapturedContext)
            {
                m_Task = task;
                m_ContinueOnCapturedContext = continueOnCapturedContext;
            }

            #region Properties

            public bool IsCompleted
            {
                // Forwards to the task on each read instead of caching, so the result follows the
                // task's current state.
                get { return m_Task.IsCompleted; }
            }

            #endregion Properties
        }

        #endregion Inner Types
    }
}

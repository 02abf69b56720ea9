/*
 * Runs submitted actions and functions through one process-wide queue, capping how many run at
 * once at the processor count. EnqueueAction and EnqueueFunction wrap the delegate in a work item,
 * write it to an unbounded channel and return the item's completion task. A single consumer drains
 * the channel. On macOS, or when emittv.rqxgve is set, the consumer is a dedicated background
 * thread that runs jobs one at a time. Otherwise it is an async loop that starts each job as its
 * own task, gated by a semaphore. The consumer marks each item dequeued, and the item's Execute
 * then sets it to processing and finally to processed or faulted.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    internal sealed partial class WorkQueue
    {
        /// <summary>
        /// Lazy builds one instance, safely across threads, on the first read of Instance, and that
        /// is also when the consumer starts.
        /// </summary>
        private static readonly Lazy<WorkQueue> instance = new Lazy<WorkQueue>(() => new WorkQueue());

        public static WorkQueue Instance => instance.Value;

        private readonly System.Threading.Channels.Channel<WorkItem> channel;

        /// <summary>
        /// Read only by the constructor, so a change takes effect only if it is made before
        /// Instance is first used.
        /// </summary>
        internal static int MaxConcurrency = Environment.ProcessorCount;

        private readonly SemaphoreSlim semaphore;

        private emittu tracker = new emittu();

        private WorkQueue()
        {
            // The initial and maximum counts are both MaxConcurrency, so at most that many jobs
            // hold a slot at once.
            semaphore = new SemaphoreSlim(MaxConcurrency, MaxConcurrency);
            System.Threading.Channels.UnboundedChannelOptions channelOption = new System.Threading.Channels.UnboundedChannelOptions();
            // SingleReader matches the one consumer started below; SingleWriter is false because
            // any thread may enqueue.
            channelOption.SingleReader = true;
            channelOption.SingleWriter = false;
            // Because the channel is unbounded, TryWrite fails only after the writer has been
            // completed, never because the queue is full.
            channel = System.Threading.Channels.Channel.CreateUnbounded<WorkItem>(channelOption);
            if (emittv.rqxgve || RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                StartDedicatedThread();
            }
            else
            {
                StartAsyncConsumer();
            }
        }

        private void StartDedicatedThread()
        {
            // As a background thread, the consumer does not keep the process alive at shutdown.
            evjywx = new Thread(() => ProcessJobs(channel.Reader))
            {
                Name = "ConcurrentWork",
                Priority = ThreadPriority.AboveNormal,
                IsBackground = true
            };
            evjywx.Start();
        }

        /// <summary>
        /// callerName defaults to the calling member's name, which becomes the item's Name in trace
        /// output.
        /// </summary>
        internal Task EnqueueAction(Action action, [System.Runtime.CompilerServices.CallerMemberName] string callerName = "")
        {
            var actionHelper = new ActionWorkItem(action, callerName);
            WorkItemTracer.Trace(actionHelper, "EnQueueJob");

            // On a failed write, the item is marked faulted and the caller gets an exception
            // instead of a task that would never complete.
            if (!channel.Writer.TryWrite(actionHelper)) {
                actionHelper.Status = emittt.faulted;
                throw new InvalidOperationException("Failed to enqueue emitto");
            }

            actionHelper.Status = emittt.enqueued;
            // The returned task completes when the consumer runs the action, not when this method
            // returns.
            return actionHelper.Completion;
        }

        /// <summary>
        /// Same flow as EnqueueAction, but the returned task carries the function's result.
        /// </summary>
        internal Task<T> EnqueueFunction<T>(Func<T> funcProcess, [System.Runtime.CompilerServices.CallerMemberName] string callerName = "")
        {
            var funcProcessHelper = new FunctionWorkItem<T>(funcProcess, callerName);
            WorkItemTracer.Trace(funcProcessHelper, "EnQueueFunction");

            if (!channel.Writer.TryWrite(funcProcessHelper))
            {
                funcProcessHelper.Status = emittt.faulted;
                throw new InvalidOperationException("Failed to enqueue emitto");
            }

            funcProcessHelper.Status = emittt.enqueued;
            return funcProcessHelper.Completion;
        }

        private void StartAsyncConsumer()
        {
            // The read loop runs on the thread pool and is not awaited; it ends only when the
            // channel completes.
            Task.Run(async () =>
            {
                await foreach (var job in channel.Reader.ReadAllAsync())
                {
                    job.Status = emittt.dequeued;
                    WorkQueue.OnJobDequeued();
                    // Each job gets its own fire-and-forget task, so the loop keeps reading while
                    // up to MaxConcurrency jobs run; any further jobs wait on the semaphore.
                    _ = Task.Run(async () =>
                    {
                        WorkItemTracer.Trace(job, $"AllowedToProcessAt{tracker.pxtyvy()}");
                        await semaphore.WaitAsync();
                        tracker.pxtyvw();
                        try
                        {
                            await job.Execute();
                        }
                        finally
                        {
                            semaphore.Release();
                            tracker.pxtyvx();
                            WorkItemTracer.Trace(job, $"ReleaseFormAt{tracker.pxtyvy()}");
                        }
                    });
                }
            });
        }

        private static void OnJobDequeued()
        {
        }

        private void ProcessJobs(System.Threading.Channels.ChannelReader<WorkItem> reader)
        {
            // Blocks the dedicated thread until data arrives; a false result means the channel is
            // completed, and the thread then exits.
            while (reader.WaitToReadAsync().AsTask().GetAwaiter().GetResult())
            {
                // Drains every buffered item before blocking again.
                while (reader.TryRead(out var job))
                {
                    job.Status = emittt.dequeued;
                    OnJobDequeued();
                    WorkItemTracer.Trace(job, $"AllowedToProcessAt{tracker.pxtyvy()}");
                    // This thread waits for each job before taking the next, so jobs on this path
                    // run one at a time and it never holds more than one slot.
                    semaphore.Wait();
                    tracker.pxtyvw();
                    try
                    {
                        job.Execute().Wait();
                    }
                    finally
                    {
                        semaphore.Release();
                        tracker.pxtyvx();
                        WorkItemTracer.Trace(job, $"ReleaseFormAt{tracker.pxtyvy()}");
                    }
                }
            }
        }
    }
}

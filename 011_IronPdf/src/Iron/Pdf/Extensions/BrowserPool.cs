/*
 * Runs queued work on a bounded number of concurrent slots, exposed through a lazily created
 * singleton. Enqueue writes each item into an unbounded channel and returns the item's completion
 * task without blocking. A single reader takes items off the channel and gates them with a
 * semaphore sized to the slot count. That reader is either a thread-pool loop or a dedicated
 * below-normal-priority thread. Each running job is raced against a timeout, and StartWatchingJob
 * and StopWatchingJob pair every slot acquisition with one release while tracking the active count
 * and start times. GetStatus reads that shared state.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions;

/// <summary>
///     A pool which limits the amount of browsers that can be used at any one time.
/// </summary>
internal sealed class BrowserPool
{
    /// <summary>
    /// ResetInstance swaps this for a fresh Lazy, so the next Instance read constructs a new pool.
    /// </summary>
    private static Lazy<BrowserPool> Lazy = new(() => new BrowserPool());
    /// <summary>
    /// Read only when a pool is constructed, so a change through Globals.MaxConcurrentJobs reaches
    /// the singleton only if made before the first Instance read or followed by ResetInstance.
    /// </summary>
    internal static int Threads = Environment.ProcessorCount;
    /// <summary>
    /// Default limit for any work item whose own Timeout is null.
    /// </summary>
    private static TimeSpan JobTimeout = TimeSpan.FromMinutes(15);
    
    private readonly int _maxJobs;
    private readonly SemaphoreSlim _semaphore;
    private readonly Channel<PoolWorkItem> _workItems;
    private readonly Counter _active;
    /// <summary>
    /// Keyed by job Id, this holds the start time of each job currently holding a slot, so
    /// GetStatus can find the oldest.
    /// </summary>
    private readonly ConcurrentDictionary<int, DateTime> _startTimes;
    private Thread? _thread;
    private long _completedJobs;
    private long _forciblyCancelledJobs;

    internal static TimeSpan JobTimeoutToUse {
        get => JobTimeout;
        set {
            // Accepts any positive span or InfiniteTimeSpan (-1 ms). TimeSpan.Zero or -5 s throws.
            if (value <= TimeSpan.Zero && value != Timeout.InfiniteTimeSpan)
                throw new ArgumentOutOfRangeException(nameof(value), value, "Must be a positive TimeSpan or ± InfiniteTimeSpan");
            JobTimeout = value;
        }
    }
    
    public static BrowserPool Instance => Lazy.Value;

    private BrowserPool() : this(Threads)
    {
        // Nothing to see here
    }

    internal BrowserPool(int maxJobs)
    {
        _active = new Counter();
        _startTimes = new ConcurrentDictionary<int, DateTime>();
        
        // Zero or negative becomes 1, so the semaphore has at least one slot.
        if (maxJobs < 1) maxJobs = 1;
        _maxJobs = maxJobs;
        _semaphore = new SemaphoreSlim(maxJobs, maxJobs);

        // One loop reads the channel, while Enqueue may be called from many threads at once.
        var channelOptions = new UnboundedChannelOptions
        {
            SingleReader = true,
            SingleWriter = false
        };
        _workItems = Channel.CreateUnbounded<PoolWorkItem>(channelOptions);

        // A dedicated thread is used when the global flag is set or on macOS; otherwise the
        // thread-pool loop is used.
        if (Globals.UseDedicatedPoolThread || RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            LongRunningBackgroundThread();
        }
        else
        {
            RegularBackgroundThread();
        }
    }

    internal Task Enqueue(Action action, [CallerMemberName] string memberName = "")
    {
        return Enqueue(action: action, timeout: null, memberName);
    }

    internal Task Enqueue(Action action, TimeSpan? timeout, [CallerMemberName] string memberName = "")
    {
        var item = new WorkItem(action, memberName) { Timeout = timeout };
        DiagnosticLog.Write(item, "BrowserPool enqueue");

        // Don't wait for the semaphore. If we're blocking callers at that point, then
        // we could be exhausting ThreadPool threads (which isn't the point of the pool).
        if (!_workItems.Writer.TryWrite(item))
        {
            // An unbounded channel refuses a write only after its writer has been completed. The
            // item is then marked Failed and the caller gets the exception instead of a task.
            item.State = WorkItemState.Failed;
            throw new InvalidOperationException("Unable to queue work, channel is likely corrupt.");
        }

        item.State = WorkItemState.Queued;
        return item.Completion;
    }

    internal Task<T> Enqueue<T>(Func<T> action, [CallerMemberName] string memberName = "")
    {
        return Enqueue(action: action, timeout: null, memberName);
    }

    /// <summary>
    /// Same flow as the non-generic overload, but the returned task carries the Func's result.
    /// </summary>
    internal Task<T> Enqueue<T>(Func<T> action, TimeSpan? timeout, [CallerMemberName] string memberName = "")
    {
        var item = new WorkItem<T>(action, memberName) { Timeout = timeout };
        DiagnosticLog.Write(item, "BrowserPool enqueue");

        // Don't wait for the semaphore. If we're blocking callers at that point, then
        // we could be exhausting ThreadPool threads (which isn't the point of the pool).
        if (!_workItems.Writer.TryWrite(item))
        {
            item.State = WorkItemState.Failed;
            throw new InvalidOperationException("Unable to queue work, channel is likely corrupt.");
        }

        item.State = WorkItemState.Queued;
        return item.Completion;
    }
    
    private void RegularBackgroundThread()
    {
        Task.Run(async () =>
        {
            await foreach (var job in _workItems.Reader.ReadAllAsync())
            {
                job.State = WorkItemState.Running;
                ClearObsoleteExports();
                // Each job gets its own fire-and-forget task that waits for a slot, so the reader
                // keeps draining the channel instead of stalling on the semaphore.
                _ = Task.Run(async () =>
                {
                    DiagnosticLog.Write(job, $"BrowserPool running job with {_active.GetValue()}");

                    // Wait for a slot
                    await _semaphore.WaitAsync();
                    StartWatchingJob(job);
                    var hasBeenRun = false;
                    try
                    {
                        // The job runs on a separate task so its completion can be raced against
                        // the delay below.
                        var jobTask = Task.Run(job.Run);

                        // Race the real work against a timeout so a hung job can't block the pool forever.
                        var timeoutToUse = GetTimeoutToUse(job);
                        if (PerformTimeOutCheck(timeoutToUse))
                        {
                            using var timeOutCancellationSource = new CancellationTokenSource();
                            // WhenAny returns whichever task finishes first, and it returns a
                            // faulted jobTask without throwing.
                            var jobOrTimeoutTask = await Task.WhenAny(jobTask, Task.Delay(timeoutToUse, timeOutCancellationSource.Token)).ConfigureAwait(false);
                            if (!ReferenceEquals(jobOrTimeoutTask, jobTask))
                            {
                                // The timeout won: the job is cancelled and its slot is released
                                // here. Setting hasBeenRun keeps the finally block from releasing
                                // the slot a second time.
                                job.Cancel();
                                Interlocked.Increment(ref _forciblyCancelledJobs);
                                DiagnosticLog.Write(job, $"BrowserPool job exceeded {timeoutToUse} timeout, marked as timed out");
                                StopWatchingJob(job);
                                hasBeenRun = true;
                                return;
                            }
                            // The job won, so the pending delay is cancelled rather than left to
                            // run out.
                            timeOutCancellationSource.Cancel();
                        }
                        else
                        {
                            // With no limit (infinite or non-positive), the job is awaited
                            // outright. A failure here skips the completed count, but finally
                            // still releases the slot.
                            await jobTask.ConfigureAwait(false);
                        }
                        Interlocked.Increment(ref _completedJobs);
                    }
                    finally
                    {
                        // Runs on success, thrown exception, *or* cancellation — guarantees the slot is released
                        if (!hasBeenRun)
                        {
                            StopWatchingJob(job);
                            DiagnosticLog.Write(job, $"BrowserPool finished running job (left to be cleaned up with) {_active.GetValue()}");
                        }
                    }
                });
            }
        });
    }

    /// <summary>
    /// A background thread, so it does not keep the process alive on exit.
    /// </summary>
    private void LongRunningBackgroundThread()
    {
        // We run 1 thread no matter what, so no need to handle N<=1 scenarios
        _thread = new Thread(() => ProcessQueue(_workItems.Reader))
        {
            Name = "BrowserPool Export Job",
            Priority = ThreadPriority.BelowNormal,
            IsBackground = true
        };
        _thread.Start();
    }

    private void ProcessQueue(ChannelReader<PoolWorkItem> reader)
    {
        // Blocks this thread until an item is readable. It returns false once the channel is
        // completed and empty, which ends the loop.
        while (reader.WaitToReadAsync().AsTask().GetAwaiter().GetResult())
        {
            while (reader.TryRead(out var job))
            {
                job.State = WorkItemState.Running;
                ClearObsoleteExports();
                DiagnosticLog.Write(job, $"BrowserPool running job with {_active.GetValue()}");
                // A blocking wait here means the next item is not read until a slot frees, so jobs
                // start in queue order.
                _semaphore.Wait();
                StartWatchingJob(job);
                var hasBeenRun = false;
                try
                {
                    var jobTask = Task.Run(() => job.Run());
                    var timeoutToUse = GetTimeoutToUse(job);
                    if (PerformTimeOutCheck(timeoutToUse))
                    {
                        // Wait(timeout) returns false when the limit passes first. The continue
                        // still runs finally, where hasBeenRun prevents a double release.
                        if (!jobTask.Wait(timeoutToUse))
                        {
                            job.Cancel();
                            Interlocked.Increment(ref _forciblyCancelledJobs);
                            DiagnosticLog.Write(job, $"BrowserPool job exceeded {timeoutToUse} timeout, marked as timed out");
                            StopWatchingJob(job);
                            hasBeenRun = true;
                            continue;
                        }
                    }
                    else
                    {
                        // Wait rethrows a job failure wrapped in AggregateException.
                        jobTask.Wait();
                    }
                    Interlocked.Increment(ref _completedJobs);
                }
                finally
                {
                    if (!hasBeenRun)
                    {
                        StopWatchingJob(job);
                        DiagnosticLog.Write(job, $"BrowserPool finished running job (left to be cleaned up with) {_active.GetValue()}");
                    }
                }
            }
        }
    }

    private TimeSpan GetTimeoutToUse(PoolWorkItem job) {
        // A per-job Timeout overrides the global one, e.g. 30 s beats 15 min; null falls back to
        // the global value.
        return job.Timeout ?? JobTimeoutToUse;
    }

    private static bool PerformTimeOutCheck(TimeSpan timeout) {
        // 30 s gives true. InfiniteTimeSpan or Zero gives false, meaning no limit; a per-job Zero
        // is not rejected anywhere.
        return timeout > TimeSpan.Zero && timeout != Timeout.InfiniteTimeSpan;
    }

    private void StartWatchingJob(PoolWorkItem job)
    {
        // Must be paired with exactly one StopWatchingJob for the same job.
        _active.Increment();
        var started = DateTime.UtcNow;
        job.StartedRunning = started;
        // A duplicate Id overwrites the earlier start time.
        _startTimes[job.Id] = started;
    }
    
    private void StopWatchingJob(PoolWorkItem job)
    {
        // Releases the slot taken just before StartWatchingJob; both loops reach this once per
        // acquisition.
        _semaphore.Release();
        _active.Decrement();
        _startTimes.TryRemove(job.Id, out _);
    }
    
    internal BrowserPoolStatus GetStatus()
    {
        // Find the earliest active start time, null if nothing is running
        DateTime? earliest = null;
        // Linear scan for the minimum, e.g. entries started at t=5 s and t=2 s give t=2 s; stays
        // null when nothing runs.
        foreach (var kvp in _startTimes)
        {
            if (earliest is null || kvp.Value < earliest.Value)
            {
                earliest = kvp.Value;
            }
        }
    
        // Each value is read separately, so together they are not one atomic snapshot.
        return new BrowserPoolStatus(
            _active.GetValue(),
            _maxJobs,
            earliest,
            Interlocked.Read(ref _completedJobs),
            Interlocked.Read(ref _forciblyCancelledJobs)
        );
    }

    internal static void ResetInstance()
    {
        Lazy = new(() => new BrowserPool());
    }
    
    private static void ClearObsoleteExports()
    {
    }

    /// <summary>
    ///     A struct containing data about the pool's current state.
    /// </summary>
    internal readonly struct BrowserPoolStatus
    {
        public BrowserPoolStatus(
            int activeJobs,
            int maxJobs,
            DateTime? longestRunningJobStarted,
            long completedJobs,
            long forciblyCancelledJobs)
        {
            ActiveJobs = activeJobs;
            MaxJobs = maxJobs;
            LongestRunningJobStarted = longestRunningJobStarted;
            CompletedJobs = completedJobs;
            ForciblyCancelledJobs = forciblyCancelledJobs;
        }

        /// <summary>How many jobs are active in the pool at the moment.</summary>
        public int ActiveJobs { get; }

        /// <summary>The maximum amount of jobs that the pool runs at the same time.</summary>
        public int MaxJobs { get; }

        /// <summary>
        ///     When the longest running job started running or <see langword="null" />
        ///     if there are no jobs at all.
        /// </summary>
        public DateTime? LongestRunningJobStarted { get; }

        /// <summary>How many jobs have completed.</summary>
        public long CompletedJobs { get; }

        /// <summary>How many jobs have been forcibly cancelled due to exceeding a processing time out.</summary>
        public long ForciblyCancelledJobs { get; }
    }
}

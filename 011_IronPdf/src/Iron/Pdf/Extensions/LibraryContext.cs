/*
 * Runs library work through one shared queue and caps how many jobs execute at once. Run, RunFunc
 * and their timeout variants wrap a delegate in a job, write it to an unbounded channel and hand
 * back the job's task; many threads may write to the channel, but only one consumer reads it. The
 * consumer is a dedicated background thread when EngineSettings.UseDedicatedWorkerThread is set or
 * the OS is macOS, and a pooled dispatcher otherwise. Both consumers take a semaphore slot, start
 * the job on the thread pool and apply a timeout watchdog. MarkStarted and MarkFinished keep the
 * pending count, the start times and the slot in step, and GetStatistics reads that state.
 */
namespace Iron.Pdf.Extensions
{
    internal sealed class LibraryContext
    {
        private readonly System.Threading.Channels.qnv<fsoxlo> _channel;
        /// <summary>
        /// Free execution slots; each job takes one before MarkStarted and gives it back exactly
        /// once, in MarkFinished.
        /// </summary>
        private readonly System.Threading.SemaphoreSlim _slots;
        private readonly int _maxConcurrency;
        /// <summary>
        /// Counts jobs that currently hold a slot, not jobs still waiting in the channel.
        /// </summary>
        private PendingCounter _pending = new PendingCounter();
        /// <summary>
        /// Start time of each running job keyed by job.jggayl; GetStatistics scans it for the
        /// oldest entry.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentDictionary<int, System.DateTime> _startTimes = 
        new System.Collections.Concurrent.ConcurrentDictionary<int, System.DateTime>();
        private long _completedCount;
        private long _timedOutCount;
        private System.Threading.Thread _workerThread;
        /// <summary>
        /// Not readonly so that Reset can swap in a fresh Lazy; the next Instance read then builds
        /// a new context.
        /// </summary>
        private static System.Lazy<LibraryContext> _instance = new System.Lazy<LibraryContext>(() => new LibraryContext());
        /// <summary>
        /// Read only when the singleton is constructed; it defaults to one slot per logical
        /// processor.
        /// </summary>
        internal static int MaxConcurrentJobs = System.Environment.ProcessorCount;
        private static System.TimeSpan _jobTimeout = System.TimeSpan.FromMinutes(10);

        internal static System.TimeSpan JobTimeout
        {
            get
            {
                return _jobTimeout;
            }
            set
            {
                // Timeout.InfiniteTimeSpan is -1 ms, so it is let through explicitly; zero or
                // TimeSpan.FromSeconds(-5) throws.
                if (value <= System.TimeSpan.Zero && value != System.Threading.Timeout.InfiniteTimeSpan)
                {
                    throw new System.ArgumentOutOfRangeException("Value", (object)value, "Must be greater than zero or Timeout.InfiniteTimeSpan.");
                }
                _jobTimeout = value;
            }
        }

        public static LibraryContext Instance
        {
            get
            {
                return _instance.Value;
            }
        }

        private LibraryContext()
        : this(MaxConcurrentJobs)
        {
        }

        internal LibraryContext(int maxConcurrency)
        {
            // A count of 0 or below becomes 1, because a semaphore built with zero slots would
            // leave every job waiting forever.
            if (maxConcurrency < 1)
            {
                maxConcurrency = 1;
            }
            _maxConcurrency = maxConcurrency;
            _slots = new System.Threading.SemaphoreSlim(maxConcurrency, maxConcurrency);
            System.Threading.Channels.qno options = new System.Threading.Channels.qno();
            // Only one consumer reads the channel, either the worker thread or the dispatcher
            // loop, while any caller thread may write to it.
            options.SingleReader = true;
            options.SingleWriter = false;
            _channel = System.Threading.Channels.qnk.CreateUnbounded<fsoxlo>(options);
            // The constructor starts exactly one consumer and returns.
            if (EngineSettings.UseDedicatedWorkerThread || System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.OSX))
            {
                StartDedicatedWorker();
                return;
            }
            StartPooledDispatcher();
        }

        private void StartDedicatedWorker()
        {
            // The thread runs ProcessQueue, which blocks synchronously; IsBackground lets the
            // process exit while the thread is still waiting for work.
            _workerThread = new System.Threading.Thread((System.Threading.ThreadStart)(() => ProcessQueue(_channel.Reader)))
            {
                Name = "IronPdf-LibraryContext-Worker",
                Priority = System.Threading.ThreadPriority.Highest,
                IsBackground = true
            };
            _workerThread.Start();
        }

        internal System.Threading.Tasks.Task Run(System.Action action, [System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // A null timeout makes GetTimeout fall back to JobTimeout when the job starts.
            return RunWithTimeout(action, default(System.Nullable<System.TimeSpan>), caller);
        }

        internal System.Threading.Tasks.Task RunWithTimeout(System.Action action, System.Nullable<System.TimeSpan> timeout, [System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // The caller member name travels with the job into the trace messages.
            fsoxlm job = new fsoxlm(action, caller);
            job.jggayp = timeout;
            fsoxlq.gobafu(job, "Scheduled");
            // If the writer rejects the job, its jggayn is set to 3 and the method throws, so no
            // task is handed out. A queued job gets 0 here, and a consumer sets 1 when it picks
            // the job up.
            if (!_channel.Writer.TryWrite(job))
            {
                job.jggayn = (fsoxls)3;
                throw new System.InvalidOperationException("IronPdf internal queue is not accepting work.");
            }
            job.jggayn = 0;
            return job.bloeau;
        }

        internal System.Threading.Tasks.Task<T> RunFunc<T>(System.Func<T> func, [System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            return RunFuncWithTimeout<T>(func, default(System.Nullable<System.TimeSpan>), caller);
        }

        internal System.Threading.Tasks.Task<T> RunFuncWithTimeout<T>(System.Func<T> func, System.Nullable<System.TimeSpan> timeout, [System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            // Same flow as RunWithTimeout, but the returned task carries the delegate's result.
            fsoxln<T> job = new fsoxln<T>(func, caller);
            job.jggayp = timeout;
            fsoxlq.gobafu(job, "Scheduled");
            if (!_channel.Writer.TryWrite(job))
            {
                job.jggayn = (fsoxls)3;
                throw new System.InvalidOperationException("IronPdf internal queue is not accepting work.");
            }
            job.jggayn = 0;
            return job.vgnusi;
        }

        private void StartPooledDispatcher()
        {
            // A single loop reads jobs in order and spawns a task for each one, so reading never
            // waits for a slot. Each task awaits the semaphore asynchronously, which lets up to
            // _maxConcurrency jobs run at the same time.
            System.Threading.Tasks.Task.Run(async () =>
            {
                var reader = _channel.Reader;
                await foreach (var job in reader.ReadAllAsync(default(System.Threading.CancellationToken)))
                {
                    job.jggayn = (fsoxls)1;
                    LibraryContext.OnJobPicked();
                    System.Threading.Tasks.Task.Run(async delegate
                    {
                        fsoxlq.gobafu(job, string.Format("Picked by worker (Pending={0})", _pending.Current()));
                        await _slots.WaitAsync();
                        MarkStarted(job);
                        bool semaphoreReleasedByWatchdog = false;
                        try
                        {
                            // The job runs on its own pool task so the watchdog can stop waiting
                            // for it.
                            var jobTask = System.Threading.Tasks.Task.Run(() => job.ptdoko());
                            var timeout = GetTimeout(job);
                            if (IsFiniteTimeout(timeout))
                            {
                                using (var watchdogCts = new System.Threading.CancellationTokenSource())
                                {
                                    // Whichever finishes first wins; when the job wins, the delay
                                    // is cancelled so its timer is freed.
                                    var completed = await System.Threading.Tasks.Task.WhenAny(jobTask, System.Threading.Tasks.Task.Delay(timeout, watchdogCts.Token)).ConfigureAwait(false);
                                    if (completed != jobTask)
                                    {
                                        // The timed-out job task is not awaited further and may
                                        // still be running while its slot goes to the next job.
                                        job.ptdokp();
                                        System.Threading.Interlocked.Increment(ref _timedOutCount);
                                        fsoxlq.gobafu(job, string.Format("Timed out after {0}; slot released", timeout));
                                        MarkFinished(job);
                                        // Stops the finally block from releasing the slot a second
                                        // time. A second release could push SemaphoreSlim past its
                                        // maximum and throw SemaphoreFullException.
                                        semaphoreReleasedByWatchdog = true;
                                        return;
                                    }
                                    watchdogCts.Cancel();
                                }
                            }
                            else
                            {
                                // A fault here leaves this method through the finally, so the slot
                                // is still released but the job is not counted as completed.
                                await jobTask.ConfigureAwait(false);
                            }
                            System.Threading.Interlocked.Increment(ref _completedCount);
                        }
                        finally
                        {
                            if (!semaphoreReleasedByWatchdog)
                            {
                                MarkFinished(job);
                                fsoxlq.gobafu(job, string.Format("Completed (Pending={0})", _pending.Current()));
                            }
                        }
                    });
                }
            });
        }

        private System.TimeSpan GetTimeout(fsoxlo job)
        {
            // A per-job timeout overrides JobTimeout, e.g. 30 s instead of the 10 min default.
            // Per-job values are not range-checked, so zero or a negative value means the job is
            // waited on without limit.
            System.Nullable<System.TimeSpan> timeout = job.jggayp;
            if (timeout.HasValue)
            {
                System.Nullable<System.TimeSpan> jobTimeout = job.jggayp;
                return jobTimeout.Value;
            }
            return JobTimeout;
        }

        private static bool IsFiniteTimeout(System.TimeSpan timeout)
        {
            // Only strictly positive spans count as finite; zero and negatives, including
            // InfiniteTimeSpan, give false.
            if (timeout > System.TimeSpan.Zero)
            {
                return timeout != System.Threading.Timeout.InfiniteTimeSpan;
            }
            return false;
        }

        private void MarkStarted(fsoxlo job)
        {
            // Runs only after a slot has been taken, so the pending count never exceeds the slot
            // count except after timeouts.
            _pending.Increment();
            System.DateTime utcNow = System.DateTime.UtcNow;
            job.jggayo = new System.Nullable<System.DateTime>(utcNow);
            _startTimes[job.jggayl] = utcNow;
        }

        private void MarkFinished(fsoxlo job)
        {
            // Releasing first lets a waiting job start as soon as possible.
            _slots.Release();
            _pending.Decrement();
            System.DateTime dateTime;
            _startTimes.TryRemove(job.jggayl, out dateTime);
        }

        internal QueueStatistics GetStatistics()
        {
            // Stays null when no job is running. For example, entries at 10:00 and 09:58 yield
            // 09:58.
            System.Nullable<System.DateTime> oldestStart = default(System.Nullable<System.DateTime>);
            foreach (System.Collections.Generic.KeyValuePair<int, System.DateTime> entry in _startTimes)
            {
                if (!oldestStart.HasValue || entry.Value < oldestStart.Value)
                {
                    oldestStart = new System.Nullable<System.DateTime>(entry.Value);
                }
            }
            // Each value is read separately, so the snapshot is not atomic across fields.
            return new QueueStatistics(_pending.Current(), _maxConcurrency, oldestStart, System.Threading.Interlocked.Read(ref _completedCount), System.Threading.Interlocked.Read(ref _timedOutCount));
        }

        internal static void Reset()
        {
            // Only the Lazy is replaced; jobs already queued on the earlier instance stay with
            // that instance's channel and consumer.
            _instance = new System.Lazy<LibraryContext>((System.Func<LibraryContext>)(() => new LibraryContext()));
        }

        private void ProcessQueue(System.Threading.Channels.qnp<fsoxlo> reader)
        {
            // Blocks the dedicated thread until data is available; the outer loop exits once the
            // wait returns false.
            while (reader.WaitToReadAsync(default(System.Threading.CancellationToken)).AsTask().GetAwaiter().GetResult())
            {
                // Drains every job that is available now before waiting again.
                while (reader.TryRead(out var job))
                {
                    job.jggayn = (fsoxls)1;
                    OnJobPicked();
                    fsoxlq.gobafu(job, string.Format("Picked by worker (Pending={0})", _pending.Current()));
                    // This loop waits for each job before reading the next, so the dedicated
                    // worker runs one job at a time even when more slots are free.
                    _slots.Wait();
                    MarkStarted(job);
                    bool semaphoreReleasedByWatchdog = false;
                    try
                    {
                        var jobTask = System.Threading.Tasks.Task.Run(() => job.ptdoko());
                        var timeout = GetTimeout(job);
                        if (IsFiniteTimeout(timeout))
                        {
                            // Wait(timeout) returns false on timeout; a faulted job throws
                            // AggregateException here, which the catch below handles.
                            if (!jobTask.Wait(timeout))
                            {
                                job.ptdokp();
                                System.Threading.Interlocked.Increment(ref _timedOutCount);
                                fsoxlq.gobafu(job, string.Format("Timed out after {0}; slot released", timeout));
                                MarkFinished(job);
                                semaphoreReleasedByWatchdog = true;
                                // The finally block still runs on continue, but the flag makes it
                                // skip the second release.
                                continue;
                            }
                        }
                        else
                        {
                            jobTask.Wait();
                        }
                        System.Threading.Interlocked.Increment(ref _completedCount);
                    }
                    catch (System.Exception ex)
                    {
                        // A faulted job must not end the worker loop; it is counted neither as
                        // completed nor as timed out.
                        fsoxlq.gobafu(job, string.Format("Faulted: {0}", ex.GetBaseException().Message));
                    }
                    finally
                    {
                        if (!semaphoreReleasedByWatchdog)
                        {
                            MarkFinished(job);
                            fsoxlq.gobafu(job, string.Format("Completed (Pending={0})", _pending.Current()));
                        }
                    }
                }
            }
        }

        private static void OnJobPicked()
        {
        }

        /// <summary>
        /// Immutable snapshot returned by GetStatistics.
        /// </summary>
        internal readonly struct QueueStatistics
        {
            /// <summary>
            /// Jobs holding a slot when the snapshot was taken.
            /// </summary>
            private readonly int _pendingCount;
            private readonly int _maxConcurrency;
            /// <summary>
            /// Start time of the longest-running job, or null when none was running.
            /// </summary>
            private readonly System.Nullable<System.DateTime> _oldestStartUtc;
            private readonly long _completedCount;
            private readonly long _timedOutCount;

            public QueueStatistics(int pendingCount, int maxConcurrency, System.Nullable<System.DateTime> oldestStartUtc, long completedCount, long timedOutCount)
            {
                _pendingCount = pendingCount;
                _maxConcurrency = maxConcurrency;
                _oldestStartUtc = oldestStartUtc;
                _completedCount = completedCount;
                _timedOutCount = timedOutCount;
            }

            public int PendingCount
            {
                get
                {
                    return _pendingCount;
                }
            }

            public int MaxConcurrency
            {
                get
                {
                    return _maxConcurrency;
                }
            }

            public System.Nullable<System.DateTime> OldestStartUtc
            {
                get
                {
                    return _oldestStartUtc;
                }
            }

            public long CompletedCount
            {
                get
                {
                    return _completedCount;
                }
            }

            public long TimedOutCount
            {
                get
                {
                    return _timedOutCount;
                }
            }
        }
    }
}

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Provides thread-safe management and enqueuing of IronPDF operations for synchronous and asynchronous execution.
/// </summary>
internal sealed class auxlko
{
    /// <summary>
    /// Lazy gives thread-safe single construction; the constructor runs on first access to gxqtez.
    /// </summary>
    private static readonly Lazy<auxlko> lazyInstance = new(() => new auxlko());

    /// <summary>
    /// Read only when the singleton is built; later changes do not resize the concurrency limiter.
    /// </summary>
    internal static int hdrfow = Environment.ProcessorCount;

    private readonly Channel<auxlkl> jobChannel;
    private readonly SemaphoreSlim concurrencyLimiter;

    private auxlkq dispatchCounter;
    private Thread? workerThread;

    /// <summary>
    ///     Gets the singleton instance of the <see cref="auxlko" /> class, ensuring thread-safe job queuing and
    ///     management.
    /// </summary>
    public static auxlko gxqtez => lazyInstance.Value;

    /// <summary>
    ///     A private constructor that initializes the singleton instance of <c>auxlko</c>.
    ///     Sets up an unbounded channel as the work queue; it is drained by a dedicated thread when that setting is
    ///     enabled or on macOS, and by a thread-pool task otherwise.
    /// </summary>
    private auxlko()
    {
        dispatchCounter = new auxlkq();

        // Initial and maximum count are equal, so at most hdrfow jobs run at once.
        concurrencyLimiter = new SemaphoreSlim(hdrfow, hdrfow);

        var options = new System.Threading.Channels.UnboundedChannelOptions
        {
            SingleReader = false,
            SingleWriter = false,
        };
        // TryWrite on an unbounded channel fails only after the writer is completed, so enqueuing
        // never waits for space.
        jobChannel = System.Threading.Channels.Channel.CreateUnbounded<auxlkl>(options);


        // The dispatch mode is chosen once here; later changes to sehtub have no effect.
        if (auxlkr.sehtub || RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            StartDedicatedThread();
        else
            StartThreadPoolLoop();
    }

    private void StartDedicatedThread()
    {
        workerThread = new Thread(() => ProcessJobs(jobChannel.Reader))
        {
            Name = mbrtkp[103],
            Priority = ThreadPriority.Highest,
            IsBackground = true
        };
        workerThread.Start();
    }
    /// <summary>
    ///     Enqueues and executes a delegate that does not return a value.
    /// </summary>
    /// <param name="action">The synchronous delegate to execute.</param>
    /// <param name="sourceMethod">
    ///     The name of the calling method.
    ///     This is automatically captured by the CallerMemberName attribute.
    /// </param>
    /// <returns>
    ///     A task that completes when the enqueued delegate has finished execution.
    ///     This is useful for asynchronous flows that need to track or debug execution steps.
    /// </returns>
    internal Task vipnpz(Action action, [CallerMemberName] string sourceMethod = "")
    {
        var workItem = new auxlkj(action, sourceMethod);
        auxlkn.jlhgnf(workItem, mbrtkp[104]);

        // On failure the item is marked Completed and is never handed to a worker.
        if (!jobChannel.Writer.TryWrite(workItem))
        {
            workItem.mfolhp = auxlkp.Completed;
            throw new InvalidOperationException(mbrtkp[109]);
        }

        workItem.mfolhp = auxlkp.Enqueued;

        return workItem.qunwjl;
    }

    /// <summary>
    ///     Enqueues and executes a callback that returns a value, enabling debugging information to be captured throughout the
    ///     work cycle.
    /// </summary>
    /// <typeparam name="T">The type of value returned by the callback.</typeparam>
    /// <param name="callback">The function to be invoked within the queued work context.</param>
    /// <param name="sourceMethod">
    ///     The name of the calling method, automatically captured using CallerMemberName for diagnostic
    ///     logging.
    /// </param>
    /// <returns>A task that completes with the value returned by the callback once execution finishes.</returns>
    internal Task<T> vipnqa<T>(Func<T> callback, [CallerMemberName] string sourceMethod = "")
    {
        var workItem = new auxlkk<T>(callback, sourceMethod);

        auxlkn.jlhgnf(workItem, mbrtkp[110]);

        if (!jobChannel.Writer.TryWrite(workItem))
        {
            workItem.mfolhp = auxlkp.Completed;
            throw new InvalidOperationException(mbrtkp[111]);
        }

        workItem.mfolhp = auxlkp.Enqueued;

        return workItem.bmjrhw;
    }

    /// <summary>
    ///     Starts a thread-pool task that reads work items from the channel queue and runs each one in its own task.
    /// </summary>
    /// <remarks>
    ///     Uses a semaphore to control concurrent execution.
    /// </remarks>
    private void StartThreadPoolLoop() => Task.Run(async () =>
    {
        await foreach (var job in jobChannel.Reader.ReadAllAsync())
        {
            job.mfolhp = auxlkp.Executing;
            OnJobDequeued();

            // Each job gets its own task so the reader keeps draining while the semaphore caps how
            // many run.
            _ = Task.Run(async () =>
            {
                auxlkn.jlhgnf(job, string.Format(mbrtkp[112], (object) dispatchCounter.rnnvdt()));

                await concurrencyLimiter.WaitAsync();
                // Incremented only after a slot is taken, so the count reflects running jobs, not
                // waiting ones.
                dispatchCounter.rnnvdr();
                try
                {
                    await job.xbsaoi();
                }
                finally
                {
                    // In finally so a failing job still frees its slot and decrements the count.
                    concurrencyLimiter.Release();
                    dispatchCounter.rnnvds();
                    auxlkn.jlhgnf(job, string.Format(mbrtkp[113], (object) dispatchCounter.rnnvdt()));
                }
            });
        }
    });

    private static void OnJobDequeued() { }

    private void ProcessJobs() => ProcessJobs(jobChannel.Reader);

    private void ProcessJobs(ChannelReader<auxlkl> reader)
    {
        // Blocks until an item arrives and ends once the channel is completed and empty; the inner
        // loop drains everything available.
        while (reader.WaitToReadAsync(default).AsTask().GetAwaiter().GetResult())
        while (reader.TryRead(out var job))
        {
            job.mfolhp = auxlkp.Executing;
            OnJobDequeued();
            auxlkn.jlhgnf(job, string.Format(mbrtkp[116], dispatchCounter.rnnvdt()));

            concurrencyLimiter.Wait(); // blocks REAL thread

            dispatchCounter.rnnvdr();
            try
            {
                // The next job is read only after this one finishes, so this path runs jobs one at
                // a time.
                job.xbsaoi().Wait();        // blocks REAL thread
            }
            finally
            {
                concurrencyLimiter.Release();
                dispatchCounter.rnnvds();

                auxlkn.jlhgnf(job, string.Format(mbrtkp[117], dispatchCounter.rnnvdt()));
            }
        }
    }
}

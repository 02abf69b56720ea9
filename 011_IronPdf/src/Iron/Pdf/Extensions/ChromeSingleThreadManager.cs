/*
 * Takes work items from any thread through an unbounded channel and runs them from one reader.
 * That reader is either a dedicated background thread or a thread-pool loop, chosen once when the
 * singleton is built. RunWithChromeThread wraps the delegate in a state machine, writes it to the
 * channel and returns its completion task, which finishes when the reader calls Complete. A
 * semaphore sized from Concurrency limits how many items run at once, and a counter of slots in
 * use feeds the log messages.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Channels;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Runs queued Chrome work items either on one dedicated thread or on the thread pool,
/// limiting concurrent processing to <see cref="Concurrency"/>.
/// </summary>
internal sealed partial class ChromeSingleThreadManager
{
    /// <summary>
    /// Lazy creation puts off the constructor, and with it the choice of reader and the semaphore
    /// size, until Instance is first read.
    /// </summary>
    private static readonly Lazy<ChromeSingleThreadManager> LazyInstance = new(() => new ChromeSingleThreadManager());

    public static ChromeSingleThreadManager Instance => LazyInstance.Value;

    // Max concurrent processing items.
    internal static int Concurrency = Environment.ProcessorCount;

    // Unbounded channel: RunWithChromeThread callers write their items.
    private readonly Channel<AbstractStateMachine> asyncChannel;

    // Carries up to [Concurrency] processing slots across concurrent process items.
    private readonly SemaphoreSlim processingSemaphore;

    // Tracks processing items in flight (semaphore slots in use).
    private InstanceCounter processingCounter;


    private ChromeSingleThreadManager()
    {
        processingCounter = new InstanceCounter();
        // Concurrency is read only here, so changing it (or Runtime.ChromeConcurrency) after
        // Instance is first read leaves the slot count as it was; for example, 8 processors give 8
        // slots.
        processingSemaphore = new SemaphoreSlim(Concurrency, Concurrency);
        var options = new UnboundedChannelOptions { SingleReader = true, SingleWriter = false };
        asyncChannel = Channel.CreateUnbounded<AbstractStateMachine>(options);

        // The dedicated thread is used on macOS, or when Runtime.AlwaysDedicatedThread was set
        // before the instance was created.
        if (Runtime.AlwaysDedicatedThread || RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            StartDedicatedChromeThread();
        }
        else
        {
            StartAsyncChannelProcessing();
        }
    }

    private void StartDedicatedChromeThread()
    {
        blockedChannelRunningThread = new Thread(() => ProcessAsyncChannel(asyncChannel.Reader))
        {
            Name = $"{nameof(ChromeSingleThreadManager)}_{nameof(ProcessAsyncChannel)}",
            Priority = ThreadPriority.AboveNormal,
            IsBackground = true
        };
        blockedChannelRunningThread.Start();
    }

    // Enqueues a dispatch step for processing.
    internal Task RunWithChromeThread(Action action, [CallerMemberName] string memberName = "")
    {
        var complete = new ParameterlessStateMachine(action, memberName);
        complete.LogEvent(nameof(RunWithChromeThread));

        // On an unbounded channel TryWrite fails only after the writer has been completed; the
        // item is then marked Faulted and the caller gets an exception instead of a task.
        if (!asyncChannel.Writer.TryWrite(complete))
        {
            complete.State = ChromeTaskState.Faulted;
            throw new InvalidOperationException("Failed to enqueue Action to ChromeThreadManager - channel unavailable");
        }

        complete.State = ChromeTaskState.Enqueued;
        return complete.CompletionTask;
    }

    // Enqueues a dispatch step that returns a value, for processing.
    internal Task<TArg> RunWithChromeThread<TArg>(Func<TArg> action, [CallerMemberName] string memberName = "")
    {
        // Follows the same path as the Action overload, but the returned task carries the value
        // the Func produces.
        var complete = new ParameterlessStateMachine<TArg>(action, memberName);
        complete.LogEvent(nameof(RunWithChromeThread));

        if (!asyncChannel.Writer.TryWrite(complete))
        {
            complete.State = ChromeTaskState.Faulted;
            throw new InvalidOperationException("Failed to enqueue Action to ChromeThreadManager - channel unavailable");
        }

        complete.State = ChromeTaskState.Enqueued;
        return complete.CompletionTask;
    }

    private void StartAsyncChannelProcessing()
    {
        _ = Task.Run(ProcessAsyncAsync);
    }

    private async Task ProcessAsyncAsync()
    {
        await foreach (var completeStateMachine in asyncChannel.Reader.ReadAllAsync())
        {
            completeStateMachine.State = ChromeTaskState.AboveNormalThread;
            TrackProcessingThreadCreation();

            // Each item goes to its own pool task and is not awaited, so the reader moves on at
            // once. The semaphore then lets up to Concurrency items run together, and their start
            // order need not match enqueue order.
            _ = Task.Run(async () =>
                {
                    completeStateMachine.LogEvent($"{nameof(ProcessAsyncAsync)} - Processing Task completed controller is free. {processingCounter.Count()}");
                    await processingSemaphore.WaitAsync();
                    processingCounter.Increment();
                    try
                    {
                        await completeStateMachine.Complete();
                    }
                    finally
                    {
                        // Releasing in finally frees the slot even when Complete throws, so later
                        // items still get a slot.
                        processingSemaphore.Release();
                        processingCounter.Decrement();
                        completeStateMachine.LogEvent($"{nameof(ProcessAsyncAsync)} - Processing Task completed semaphore released. {processingCounter.Count()}");
                    }
                }
            );
        }
    }

    private static void TrackProcessingThreadCreation()
    {
    }

    private void ProcessAsyncChannel()
    {
        ProcessAsyncChannel(asyncChannel.Reader);
    }

    private void ProcessAsyncChannel(ChannelReader<AbstractStateMachine> reader)
    {
        // This runs on its own thread, so it blocks on WaitToReadAsync; the call returns false
        // once the channel is completed and empty, and that ends the thread.
        while (reader.WaitToReadAsync().AsTask().GetAwaiter().GetResult())
        {
            while (reader.TryRead(out var completeStateMachine))
            {
                completeStateMachine.State = ChromeTaskState.AboveNormalThread;
                TrackProcessingThreadCreation();
                completeStateMachine.LogEvent($"{nameof(ProcessAsyncChannel)} - Processing requested starting. {processingCounter.Count()}");
                processingSemaphore.Wait();
                processingCounter.Increment();
                try
                {
                    // Each item finishes before the next is read, so in this mode items run one at
                    // a time in enqueue order and at most one semaphore slot is ever taken.
                    completeStateMachine.Complete().Wait();
                }
                finally
                {
                    processingSemaphore.Release();
                    processingCounter.Decrement();

                    completeStateMachine.LogEvent($"{nameof(ProcessAsyncChannel)} - Processing ended releasing processing semaphore. {processingCounter.Count()}");
                }
            }
        }
    }
}

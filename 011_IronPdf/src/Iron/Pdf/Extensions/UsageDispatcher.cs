using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Lightweight analytics client that sends render data to the analytics backend.
    /// Synchronous enqueue with batched HTTP sending via timer.
    /// Call <see cref="Start"/> to start and <see cref="Stop"/> to stop.
    /// </summary>
    internal class UsageDispatcher : IDisposable
    {
        private static readonly string EndpointVariable = emitvg.tsmsuy(149593);
        private static readonly string DefaultEndpoint = emitvg.tsmsuy(149573);

        private const int FlushIntervalMilliseconds = 100;

        /// <summary>
        /// Cached interned event name for Render events.
        /// </summary>
        private static readonly string RenderEventName = string.Intern(emitvg.tsmsuy(149546));

        /// <summary>
        /// Cached interned event name for Request events.
        /// </summary>
        private static readonly string RequestEventName = string.Intern(emitvg.tsmsuy(150467));

        /// <summary>
        /// Cached interned identity used when no license is set.
        /// </summary>
        private static readonly string DevModeIdentity = string.Intern(emitvg.tsmsuy(150519));

        private const int FlushThreshold = 25;

        private const int MaxQueueSize = 10000;

        private const int MaxPayloadMegabytes = 1;

        private const int HttpTimeoutSeconds = 10;

        private const int RequestTimeoutSeconds = 10;

        private readonly string endpoint;
        private static HttpClient sharedClient;

        // === OBJECT POOLS ===
        private static readonly ConcurrentQueue<emitsr> eventPool = new ConcurrentQueue<emitsr>();
        private static readonly ConcurrentQueue<Dictionary<string, object>> dictionaryPool = new ConcurrentQueue<Dictionary<string, object>>();
        private static readonly ConcurrentQueue<List<emitsr>> listPool = new ConcurrentQueue<List<emitsr>>();

        private static Thread workerThread;

        /// <summary>
        /// Shared lightweight signal for the worker thread. Dispatchers call Set()
        /// when their queue reaches the flush threshold, waking the worker immediately for a flush.
        /// </summary>
        private static readonly AutoResetEvent workerSignal = new AutoResetEvent(false);

        private static readonly bool workerStopped = false;

        /// <summary>
        /// Registry of active dispatcher instances.
        /// </summary>
        private static readonly ConcurrentQueue<UsageDispatcher> registry = new ConcurrentQueue<UsageDispatcher>();

        /// <summary>
        /// Pop an event from the pool or create a new one.
        /// </summary>
        private static emitsr RentEvent()
        {
            if (eventPool.TryDequeue(out var pooled))
            {
                // Pooled events are reset before reuse so that values from the previous event
                // cannot leak into the next one.
                pooled.jnlejt = null;
                pooled.jnleju = null;
                pooled.jnlejv = null;
                pooled.jnlejw = default;
                return pooled;
            }
            return new emitsr();
        }

        /// <summary>
        /// Return an event to the pool.
        /// </summary>
        private static void ReturnEvent(emitsr evt)
        {
            // The pool size is capped. Events returned once the cap is reached are simply left for
            // the garbage collector.
            if (eventPool.Count < emitvh.tsmsvb(107)) eventPool.Enqueue(evt);
        }

        /// <summary>
        /// Pop a dictionary from the pool or create a new one.
        /// </summary>
        private static Dictionary<string, object> RentDictionary()
        {
            if (dictionaryPool.TryDequeue(out var pooled))
            {
                pooled.Clear();
                return pooled;
            }
            // The initial capacity only presizes new dictionaries. Dictionaries taken from the
            // pool keep whatever capacity they grew to.
            return new Dictionary<string, object>(emitvh.tsmsvb(62));
        }

        /// <summary>
        /// Pop a list from the pool or create a new one.
        /// </summary>
        private static List<emitsr> RentList()
        {
            if (listPool.TryDequeue(out var pooled))
            {
                pooled.Clear();
                return pooled;
            }
            return new List<emitsr>(emitvh.tsmsvb(120));
        }

        /// <summary>
        /// Return a Dictionary to the pool.
        /// </summary>
        private static void ReturnDictionary(Dictionary<string, object> dictionary)
        {
            if (dictionaryPool.Count < emitvh.tsmsvb(16)) dictionaryPool.Enqueue(dictionary);
        }

        /// <summary>
        /// Register a dispatcher instance with the background worker.
        /// Starts the shared worker thread if not already running.
        /// </summary>
        private void Register()
        {
            registry.Enqueue(this);
            EnsureWorker();
        }

        /// <summary>
        /// Start the shared background worker thread if not already running.
        /// </summary>
        private static void EnsureWorker()
        {
            // Double-checked start: the unlocked test skips the lock once the thread exists, and
            // the second test inside the lock stops two callers from each starting a worker.
            if (workerThread != null) return;
            // The eventPool object doubles as the lock for creating both the worker thread and the
            // shared HttpClient, so the two setups never run at the same time.
            lock (eventPool)
            {
                if (workerThread != null) return;
                workerThread = new Thread(WorkerLoop)
                {
                    Name = "IronDispatcher",
                    IsBackground = true
                };
                workerThread.Start();
            }
        }

        /// <summary>
        /// Shared background loop that waits for the AutoResetEvent signal
        /// and flushes dispatchers whose thresholds are met when it arrives.
        /// </summary>
        private static void WorkerLoop()
        {
            while (!workerStopped)
            {
                try
                {
                    // The wait has a timeout, so the loop wakes up regularly even without a
                    // signal. FlushDue runs only when a signal actually arrived.
                    if (workerSignal.WaitOne(emitvh.tsmsvb(267))) FlushDue();
                }
                catch { }
            }
        }

        /// <summary>
        /// Flush all dispatchers whose queue has reached the flush limit
        /// and drop those that were stopped.
        /// </summary>
        private static void FlushDue()
        {
            var active = new List<UsageDispatcher>();
            // Draining the whole registry first and re-enqueuing only live dispatchers is how
            // stopped instances leave the shared registry. Nothing else removes them.
            while (registry.TryDequeue(out var dispatcher))
            {
                if (!dispatcher.IsStopped) active.Add(dispatcher);
            }

            foreach (var dispatcher in active)
            {
                if (dispatcher.queue.Count >= emitvh.tsmsvb(120)) dispatcher.Flush();
                // Stop clears ProjectId and License, so a dispatcher stopped during its own Flush
                // is checked again here and not put back.
                if (!dispatcher.IsStopped) registry.Enqueue(dispatcher);
            }
        }

        /// <summary>
        /// Drain the object pools and force garbage collection.
        /// </summary>
        internal static void ClearPools()
        {
            while (eventPool.TryDequeue(out _)) { }
            while (dictionaryPool.TryDequeue(out _)) { }
            while (listPool.TryDequeue(out _)) { }
            while (registry.TryDequeue(out _)) { }

            // The second collection reclaims objects whose finalizers ran during
            // WaitForPendingFinalizers.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// A dispatcher counts as stopped once either ProjectId or License is null. Both values are
        /// set by Start and cleared by Stop.
        /// </summary>
        private bool IsStopped => ProjectId == null || License == null;

        private readonly object timerLock = new object();
        private readonly ConcurrentQueue<emitsr> queue = new ConcurrentQueue<emitsr>();
        private Timer uploadTimer;
        private int uploadInterval = emitvh.tsmsvb(1330);
        private Timer flushTimer;
        private int flushInterval = emitvh.tsmsvb(15);
        private long renderCount;
        private long failureCount;
        private long requestCount;
        private int queuedBytes;
        private static string cachedMachineId;
        private string licenseKey;
        private string projectId;
        private emitho license;

        public string ProjectId
        {
            get => projectId;
            set => projectId = value;
        }
        public emitho License
        {
            get => license;
            set => license = value;
        }
        public decimal FlushInterval
        {
            // The stored value is in milliseconds, and this getter converts it using the same
            // divisor the setter multiplies by.
            get => (decimal)(flushInterval / emitvh.tsmsvb(1327));
            set
            {
                flushInterval = (int)(value * new decimal(emitvh.tsmsvb(1327)));
                // Changing the interval reschedules a timer that is already running. If no timer
                // exists yet, the new value takes effect when the timer is created.
                flushTimer?.Change(flushInterval, flushInterval);
            }
        }
        public decimal UploadInterval
        {
            get => (decimal)(uploadInterval / emitvh.tsmsvb(1327));
            set
            {
                uploadInterval = (int)(value * new decimal(emitvh.tsmsvb(1327)));
                uploadTimer?.Change(uploadInterval, uploadInterval);
            }
        }

        /// <summary>
        /// The machine id is computed lazily and cached statically. Concurrent first calls may each
        /// compute it, and the last write wins.
        /// </summary>
        private static string MachineId => cachedMachineId ?? (cachedMachineId = emitrh.nigihz());

        /// <summary>
        /// The shared HttpClient instance.
        /// </summary>
        private static HttpClient GetHttpClient()
        {
            if (sharedClient != null) return sharedClient;
            lock (eventPool)
            {
                if (sharedClient != null) return sharedClient;
                sharedClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
                return sharedClient;
            }
        }

        public UsageDispatcher()
        {
            // The environment variable overrides the default endpoint. The lookup happens once per
            // dispatcher, at construction.
            endpoint = string.Intern(Environment.GetEnvironmentVariable(EndpointVariable) ?? DefaultEndpoint);
        }

        /// <summary>
        /// Start the dispatcher. Joins the shared background thread.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="license">The license the events are reported for.</param>
        public void Start(string projectId, emitho license)
        {
            ProjectId = projectId;
            License = license;
            // With no license, an empty key is used, so batches are still built with a non-null
            // key.
            licenseKey = license == null ? "" : license.wtfhby;
            Register();
            // Stored batches from earlier runs are sent immediately on start, without waiting for
            // the first upload tick.
            UploadStoredAsync();
        }

        /// <summary>
        /// Stops the dispatcher and flushes any queued events.
        /// </summary>
        public void Stop()
        {
            ProjectId = null;
            License = null;
            uploadTimer?.Dispose();
            uploadTimer = null;
            flushTimer?.Dispose();
            flushTimer = null;
            // Stop first disposes the timers, then flushes once more so events still in the queue
            // are handed off.
            Flush();
        }

        public void Dispose() => Stop();

        /// <summary>
        /// Records a render; only every n-th render is queued.
        /// </summary>
        public void TrackRender(emitho renderLicense, int pageCount, string renderMode, double duration)
        {
            long count = Interlocked.Increment(ref renderCount);
            // Sampling: only renders whose running count is an exact multiple of the divisor are
            // queued. The count itself goes into the event, so the receiver can see how many
            // renders each sample stands for.
            if (count % emitvh.tsmsvb(29) != 0L) return;
            try
            {
                emitsr evt = RentEvent();
                Dictionary<string, object> data = RentDictionary();
                evt.jnlejt = RenderEventName;
                evt.jnleju = string.Intern(renderLicense.wtfhbx);
                evt.jnlejv = data;
                evt.jnlejw = DateTime.UtcNow;
                data[string.Intern(emitvg.tsmsuy(149822))] = pageCount;
                data[string.Intern(emitvg.tsmsuy(149814))] = string.Intern(renderMode);
                data[string.Intern(emitvg.tsmsuy(149804))] = duration;
                data[string.Intern(emitvg.tsmsuy(149797))] = count;
                data[string.Intern(emitvg.tsmsuy(149704))] = string.Intern(renderLicense.wtfhby);
                Enqueue(evt);
            }
            catch { }
        }

        /// <summary>
        /// Records a request; fast successful requests are skipped.
        /// </summary>
        public void TrackRequest(emitho requestLicense, bool success, int attempts, long elapsed)
        {
            // Successful requests below the elapsed cutoff return before any counter changes, so
            // they are not included in the request count.
            if (success && elapsed < emitvh.tsmsvb(1331)) return;
            try
            {
                long failures, requests;
                // The failure counter only rises for requests that failed after reaching the
                // attempt limit. Other requests report the current failure count without changing
                // it.
                if (!success && attempts >= emitvh.tsmsvb(5))
                {
                    failures = Interlocked.Increment(ref failureCount);
                    requests = Interlocked.Increment(ref requestCount);
                }
                else
                {
                    // This is a plain read, not an atomic increment, so the reported value may lag
                    // a concurrent increment by one.
                    failures = failureCount;
                    requests = Interlocked.Increment(ref requestCount);
                }
                emitsr evt = RentEvent();
                Dictionary<string, object> data = RentDictionary();
                evt.jnlejt = RequestEventName;
                evt.jnleju = string.Intern(requestLicense.wtfhbx);
                evt.jnlejv = data;
                evt.jnlejw = DateTime.UtcNow;
                data[string.Intern(emitvg.tsmsuy(149752))] = success;
                data[string.Intern(emitvg.tsmsuy(149744))] = attempts;
                data[string.Intern(emitvg.tsmsuy(149737))] = elapsed;
                data[string.Intern(emitvg.tsmsuy(149733))] = failures;
                data[string.Intern(emitvg.tsmsuy(149653))] = requests;
                data[string.Intern(emitvg.tsmsuy(149690))] = string.Intern(requestLicense.wtfhby);
                Enqueue(evt);
            }
            catch { }
        }

        /// <summary>
        /// Records a named event with caller supplied data.
        /// </summary>
        public void TrackEvent(string eventName, Dictionary<string, object> data)
        {
            try
            {
                emitsr evt = RentEvent();
                evt.jnlejt = string.Intern(eventName);
                // With no license, or a license without this identity value, the event is
                // attributed to the dev-mode identity.
                evt.jnleju = License?.wtfhbx != null ? string.Intern(License.wtfhbx) : DevModeIdentity;
                // The caller's dictionary is stored directly, not copied. When the event is
                // recycled it goes into the dictionary pool and is cleared on reuse.
                evt.jnlejv = data;
                evt.jnlejw = DateTime.UtcNow;
                Enqueue(evt);
            }
            catch { }
        }

        /// <summary>
        /// Queues an event unless the queue or its byte budget is full, and starts the timers.
        /// </summary>
        private void Enqueue(emitsr evt)
        {
            // When the queue is full the event is dropped and its objects go back to the pools.
            // The caller is never blocked and never sees an error.
            if (queue.Count >= emitvh.tsmsvb(21))
            {
                Recycle(evt);
                return;
            }
            int size = evt.jnlejx;
            // The bytes are reserved with Interlocked.Add before the check. If the budget is
            // exceeded, the same amount is subtracted again, so concurrent enqueuers never leave
            // the counter inflated.
            if (Interlocked.Add(ref queuedBytes, size) > emitvh.tsmsvb(15))
            {
                Interlocked.Add(ref queuedBytes, -size);
                Recycle(evt);
                return;
            }
            queue.Enqueue(evt);
            EnsureFlushTimer();
            EnsureUploadTimer();
            // The worker signal wakes the background thread early. The flush timer still drains
            // the queue on its own interval when the signal is never sent.
            if (queue.Count >= emitvh.tsmsvb(107)) workerSignal.Set();
        }

        /// <summary>
        /// Returns an event and its data dictionary to the pools.
        /// </summary>
        private static void Recycle(emitsr evt)
        {
            if (evt.jnlejv != null) ReturnDictionary(evt.jnlejv);
            ReturnEvent(evt);
        }

        private void EnsureUploadTimer()
        {
            if (uploadTimer != null) return;
            lock (timerLock)
            {
                // The timer is created lazily on the first enqueue, so a dispatcher that never
                // records anything has no timers.
                if (uploadTimer == null) uploadTimer = new Timer(OnUploadTimer, null, uploadInterval, uploadInterval);
            }
        }

        private void EnsureFlushTimer()
        {
            if (flushTimer != null) return;
            lock (timerLock)
            {
                if (flushTimer == null) flushTimer = new Timer(OnFlushTimer, null, flushInterval, flushInterval);
            }
        }

        private async Task UploadStoredAsync()
        {
            try
            {
                List<emitrd> stored = emitrd.gtrxun();
                if (stored.Count == 0) return;
                foreach (emitrd batch in stored)
                {
                    if (batch.tsseex == null || batch.tsseex.Count == 0) continue;
                    // Key and machine id saved in the batch take precedence. The current values
                    // are used only when the batch has none.
                    var payload = new emitss { jrxtyl = batch.tsseex, jrxtym = batch.tsseez ?? licenseKey, jrxtyn = batch.tsseey ?? MachineId, jrxtyo = DateTime.UtcNow };
                    // A stored batch is acted on only after a successful post. Failed batches stay
                    // stored for the next upload tick.
                    if (await PostAsync(payload, endpoint).ConfigureAwait(false)) batch.xyqypw();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Timer callback — triggers a synchronous flush when the timer fires.
        /// </summary>
        private void OnFlushTimer(object state) => Flush();

        /// <summary>
        /// Timer callback that uploads stored batches.
        /// </summary>
        private void OnUploadTimer(object state) => UploadStoredAsync();

        /// <summary>
        /// Drains the local queue into a batch and hands it off.
        /// </summary>
        private void Flush()
        {
            try
            {
                var events = new List<emitsr>();
                while (queue.TryDequeue(out var evt))
                {
                    events.Add(evt);
                    // Each drained event gives its size back to the byte budget, so Enqueue can
                    // accept new events after a flush.
                    System.Threading.Interlocked.Add(ref queuedBytes, -evt.jnlejx);
                }

                // An empty queue produces no batch at all, so timer ticks with nothing queued do
                // no work.
                if (events.Count == 0) return;

                // Once the events are copied into the batch they are recycled below. The batch
                // must not rely on the pooled event objects after this point.
                var batch = new emitrd(events, MachineId, licenseKey);
                batch.xyqypp();

                // Return events to pool (already detached from queue)
                foreach (var item in events)
                    Recycle(item);
            }
            catch { }
        }

        /// <summary>
        /// Posts the serialized payload and reports whether the server accepted it.
        /// </summary>
        private static async Task<bool> PostAsync<T>(T data, string target)
        {
            try
            {
                var content = new StringContent(Newtonsoft.Json.nlp.SerializeObject(data), Encoding.UTF8, emitvg.tsmsuy(150429));
                using (var request = new HttpRequestMessage(HttpMethod.Post, target) { Content = content })
                {
                    // The token gives this request its own time limit, on top of the client-wide
                    // timeout.
                    using (var cancellation = new CancellationTokenSource(TimeSpan.FromSeconds(10))) { return (await GetHttpClient().SendAsync(request, cancellation.Token).ConfigureAwait(false)).IsSuccessStatusCode; }
                }
            }
            catch
            {
                // Every error, including a timeout, shows up as false. This leaves the batch in
                // storage for a later retry.
                return false;
            }
        }

    }
}

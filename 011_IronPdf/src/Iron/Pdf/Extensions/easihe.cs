using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Iron.Pdf.Extensions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Background API usage reporter — queues usage events and posts them in batches to the machine signaling endpoint.
    /// </summary>
    internal class UsageSignalClient : IDisposable
    {
        #region Constants
        private static readonly string EndpointVariableName;     // Environment variable key for endpoint override
        private static readonly string DefaultEndpoint;   // Default machine signaling endpoint
        private const int QueueLimit = 100;
        private const int BatchLimit = 25;
        private const int SizeBudget = 10000;
        private const int MinIntervalMs = 1;
        private const int DefaultFlushMs = 10;
        private const int DefaultSendMs = 10;
        static UsageSignalClient()
        {
            EndpointVariableName = easill.ncmkjm(147883);
            DefaultEndpoint = easill.ncmkjm(147895);
            _eventPool = new ConcurrentQueue<easiiv>();
            _dictionaryPool = new ConcurrentQueue<Dictionary<string, object>>();
            _listPool = new ConcurrentQueue<List<easiiv>>();
            _usageEventType = string.Intern(easill.ncmkjm(147776));
            _sampledEventType = string.Intern(easill.ncmkjm(147753));
            _defaultApiHash = string.Intern(easill.ncmkjm(147775));

            _batchSignal = new AutoResetEvent(easilm.ncmkjp(1) != 0);
            _stopRequested = easilm.ncmkjp(1) != 0;
            _instances = new ConcurrentQueue<UsageSignalClient>();
        }
        #endregion

        #region Shared Batch Thread State (static — single thread for all instances)
        private static Thread _batchThread;
        private static readonly AutoResetEvent _batchSignal;
        private static readonly bool _stopRequested;
        private static readonly ConcurrentQueue<UsageSignalClient> _instances;
        #endregion
        #region Static Object Pools (shared across all instances)

        private static readonly ConcurrentQueue<easiiv> _eventPool;
        private static readonly ConcurrentQueue<Dictionary<string, object>> _dictionaryPool;
        private static readonly ConcurrentQueue<List<easiiv>> _listPool;
        private static readonly string _usageEventType;
        private static readonly string _sampledEventType;
        private static readonly string _defaultApiHash;

        // Single long-life HttpClient for all telemetry — reused across all machine signal sends
        private static HttpClient _httpClient;

        /// <summary>
        /// Long-life shared HttpClient — avoids per-send socket exhaustion under high API load.
        /// </summary>
        private static HttpClient GetHttpClient()
        {
            // Double-checked lazy creation. The unlocked read is the fast path, and the locked ??=
            // makes sure only one client is ever created.
            if (_httpClient != null)
            {
                return _httpClient;
            }

            // _eventPool doubles as the static lock object. EnsureBatchThread locks on the same
            // object.
            lock (_eventPool)
            {
                _httpClient ??= new HttpClient { Timeout = TimeSpan.FromSeconds(easilm.ncmkjs(4)) };
                return _httpClient;
            }
        }

        #endregion

        #region Per-Instance Fields

        private readonly object _timerLock = new object();

        private readonly ConcurrentQueue<easiiv> _queue = new ConcurrentQueue<easiiv>();
        private readonly string _endpoint;               // Resolved machine signaling endpoint
        private Timer _sendTimer;
        private Timer _flushTimer;
        private int _sendIntervalMs = easilm.ncmkjp(1320);
        private int _flushIntervalMs = easilm.ncmkjp(15);
        private long _usageCount;
        private long _sampledCount;
        private long _sampledTotal;
        private int _queuedSize;

        #endregion

        #region Configuration

        /// <summary>
        /// Gets or sets the API key to include in all requests.
        /// </summary>
        public string ApiKey
        {
            get
            {
                return _apiKey;
            }
            set
            {
                _apiKey = value;
            }
        }
        private string _apiKey;

        /// <summary>
        /// Gets or sets the machine fingerprint to include in all requests.
        /// </summary>
        public eashxs Fingerprint
        {
            get
            {
                return _fingerprint;
            }
            set
            {
                _fingerprint = value;
            }
        }
        private eashxs _fingerprint;

        /// <summary>
        /// Gets or sets the flush interval.
        /// </summary>
        public decimal FlushInterval
        {
            // Converts between the stored milliseconds and the public unit. The setter truncates
            // to a whole millisecond count.
            get { return (decimal)_flushIntervalMs / easilm.ncmkjp(1317); }
            set
            {
                _flushIntervalMs = (int)(value * easilm.ncmkjp(1317));
                // If the timer does not exist yet, the new interval takes effect when
                // EnsureFlushTimer creates it.
                _flushTimer?.Change(_flushIntervalMs, _flushIntervalMs);
            }
        }

        /// <summary>
        /// Gets or sets the send interval.
        /// </summary>
        public decimal SendInterval
        {
            get { return (decimal)_sendIntervalMs / easilm.ncmkjp(1317); }
            set
            {
                _sendIntervalMs = (int)(value * easilm.ncmkjp(1317));
                _sendTimer?.Change(_sendIntervalMs, _sendIntervalMs);
            }
        }

        /// <summary>
        /// Cached API version string - avoids repeated lookup.
        /// </summary>
        private static string _apiVersion;

        /// <summary>
        /// Cached fingerprint value taken at initialization.
        /// </summary>
        private string _fingerprintTag;

        private static string ApiVersion => _apiVersion ??= easihl.ayrnwm();

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance and resolves the signaling endpoint.
        /// The shared batch thread is started lazily by <see cref="Initialize"/>.
        /// </summary>
        public UsageSignalClient()
        {
            // The environment variable is read once per instance. Changing it later does not
            // affect clients that already exist.
            _endpoint = string.Intern(System.Environment.GetEnvironmentVariable(EndpointVariableName) ?? DefaultEndpoint);
        }

        /// <summary>
        /// Initialize with configuration.
        /// </summary>
        /// <param name="apiKey">API key</param>
        /// <param name="fingerprint">Machine fingerprint</param>
        public void Initialize(string apiKey, eashxs fingerprint)
        {
            ApiKey = apiKey;
            Fingerprint = fingerprint;
            // The tag is captured once here, so later changes to Fingerprint do not change what
            // Flush and SendBatchesAsync attach.
            _fingerprintTag = fingerprint == null ? "" : fingerprint.xgbici;

            // Register this instance with the shared batch thread
            RegisterInstance();

            // Send any pending batches
            _ = SendBatchesAsync();
        }

        /// <summary>
        /// Disables telemetry for this instance, stops its timers and flushes its queued events.
        /// </summary>
        public void Disable()
        {
            // Clearing both fields is what makes IsDisposed true, which ProcessInstances uses to
            // unregister this instance.
            ApiKey = null;
            Fingerprint = null;
            _sendTimer?.Dispose();
            _sendTimer = null;
            _flushTimer?.Dispose();
            _flushTimer = null;

            // Flush only builds and stores a batch. Sending it is left to a later SendBatchesAsync
            // call.
            Flush();
        }

        /// <summary>
        /// Releases this instance's timers and flushes its queued events.
        /// </summary>
        public void Dispose()
        {
            Disable();
        }

        #endregion

        #region Static Object Rental

        private static easiiv RentEvent()
        {
            // A recycled event is cleared so it carries no payload from its previous use into the
            // next one.
            if (_eventPool.TryDequeue(out easiiv item))
            {
                // Clear a recycled event so it carries no payload into its next use.
                item.xyxhvd = null;
                item.xyxhve = null;
                // This clears the old dictionary in place. It may also be in the dictionary pool
                // if it was returned through Recycle.
                item.xyxhvf?.Clear();
                item.xyxhvg = default;
                return item;
            }
            return new easiiv();
        }

        private static void ReturnEvent(easiiv item)
        {
            // Once the pool is at its cap, extra events are not kept and are left to the garbage
            // collector.
            if (_eventPool.Count < easilm.ncmkjp(117))
            {
                _eventPool.Enqueue(item);
            }
        }

        private static Dictionary<string, object> RentDictionary()
        {
            if (_dictionaryPool.TryDequeue(out var dictionary))
            {
                dictionary.Clear();
                return dictionary;
            }
            return new Dictionary<string, object>(easilm.ncmkjp(69));
        }

        private static List<easiiv> RentList()
        {
            if (_listPool.TryDequeue(out var list))
            {
                list.Clear();
                return list;
            }
            return new List<easiiv>(easilm.ncmkjp(111));
        }

        #endregion

        #region Static Object Return
        /// <summary>
        /// Returns a data dictionary to the pool if the pool is not full.
        /// </summary>
        private static void ReturnDictionary(Dictionary<string, object> dictionary)
        {
            if (_dictionaryPool.Count < easilm.ncmkjp(16))
            {
                _dictionaryPool.Enqueue(dictionary);
            }
        }

        #endregion

        #region Shared Batch Thread (one thread for all instances)
        /// <summary>
        /// Registers this instance with the shared batch thread and starts the thread if this is the first instance.
        /// </summary>
        private void RegisterInstance()
        {
            // Register instance (thread safe)
            _instances.Enqueue(this);

            // Start shared thread on first call only
            EnsureBatchThread();
        }

        /// <summary>
        /// Starts the shared background batch thread if not already running.
        /// </summary>
        private static void EnsureBatchThread()
        {
            // Same double-checked pattern, so only one batch thread is ever started for all
            // instances.
            if (_batchThread != null)
            {
                return;
            }

            lock (_eventPool)
            {
                if (_batchThread != null)
                {
                    return;
                }

                _batchThread = new Thread(BatchThreadLoop)
                {
                    Name = easill.ncmkjm(148112),
                    IsBackground = easilm.ncmkjp(0) != 0
                };
                _batchThread.Start();
            }
        }

        /// <summary>
        /// Shared background thread loop — processes all registered instances.
        /// </summary>
        private static void BatchThreadLoop()
        {
            while (!_stopRequested)
            {
                try
                {
                    // Signal-driven: wakes when an instance reaches its batch size
                    if (_batchSignal.WaitOne(easilm.ncmkjp(256)))
                    {
                        ProcessInstances();
                    }
                }
                catch
                {
                    // Never crash — silent
                }
            }
        }

        /// <summary>
        /// Flushes every registered instance whose queue has reached the batch size.
        /// </summary>
        private static void ProcessInstances()
        {
            var active = new List<UsageSignalClient>();

            // Collect every registered instance that is still active
            while (_instances.TryDequeue(out var instance))
            {
                if (!instance.IsDisposed)
                {
                    active.Add(instance);
                }
            }

            // Flush instances past the batch size, then re-register them.
            foreach (var client in active)
            {
                if (client._queue.Count >= easilm.ncmkjp(111))
                {
                    client.Flush();
                }

                // Checked again after Flush so an instance disabled during this pass is not
                // re-registered.
                if (!client.IsDisposed)
                {
                    _instances.Enqueue(client);
                }
            }
        }

        /// <summary>
        /// Resets every shared static pool and the instance registry to an empty state.
        /// </summary>
        internal static void ResetPools()
        {
            // Empties every pool and the registry. Live instances drop out of the registry, so the
            // batch thread stops flushing them until they register again.
            while (_eventPool.TryDequeue(out _)) { }
            while (_dictionaryPool.TryDequeue(out _)) { }
            while (_listPool.TryDequeue(out _)) { }
            while (_instances.TryDequeue(out _)) { }
            // Collect, wait for finalizers, then collect again, so objects freed by finalizers are
            // reclaimed too.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
        }

        #endregion

        #region Per-Instance Methods

        /// <summary>
        /// Whether this instance has been disabled.
        /// </summary>
        private bool IsDisposed => ApiKey == null && Fingerprint == null;

        /// <summary>
        /// Queues a sampled API usage event.
        /// </summary>
        public void TrackUsage(eashxs info, int code, string detail, double duration)
        {
            // Only every Nth call is queued
            var count = Interlocked.Increment(ref _usageCount);
            // The counter starts at 1, so the first event is queued on the Nth call, not the
            // first.
            if (count % easilm.ncmkjp(37) != 0)
            {
                return;
            }

            try
            {
                var item = RentEvent();
                var data = RentDictionary();
                item.xyxhvd = _usageEventType;
                item.xyxhve = string.Intern(info.xgbich);
                item.xyxhvf = data;
                item.xyxhvg = DateTime.UtcNow;
                data[string.Intern(easill.ncmkjm(148063))] = code;
                data[string.Intern(easill.ncmkjm(148055))] = string.Intern(detail);
                data[string.Intern(easill.ncmkjm(148013))] = duration;
                data[string.Intern(easill.ncmkjm(148004))] = count;
                data[string.Intern(easill.ncmkjm(147977))] = string.Intern(info.xgbici);
                Enqueue(item);
            }
            catch
            {
                // No-op — never block API calls
            }
        }

        /// <summary>
        /// Queues a sampled event with its sequence counters.
        /// </summary>
        public void TrackSampledEvent(eashxs info, bool isExpected, int attemptCount, long elapsed)
        {
            // Expected events that finish under the threshold are not recorded at all and do not
            // advance either counter.
            if (isExpected && elapsed < easilm.ncmkjp(1321))
            {
                return;
            }

            try
            {
                long sampled, total;
                // Only this branch advances _sampledCount. The other branch reads it without a
                // lock and may see a slightly stale value, while _sampledTotal is advanced on
                // every queued event.
                if (!isExpected && attemptCount >= easilm.ncmkjp(5))
                {
                    long next = Interlocked.Increment(ref _sampledCount);
                    sampled = next;
                    total = Interlocked.Increment(ref _sampledTotal);
                }
                else
                {
                    sampled = _sampledCount;
                    total = Interlocked.Increment(ref _sampledTotal);
                }

                var item = RentEvent();
                var data = RentDictionary();
                item.xyxhvd = _sampledEventType;
                item.xyxhve = string.Intern(info.xgbich);
                item.xyxhvf = data;
                item.xyxhvg = DateTime.UtcNow;
                data[string.Intern(easill.ncmkjm(147993))] = isExpected;
                data[string.Intern(easill.ncmkjm(147985))] = attemptCount;
                data[string.Intern(easill.ncmkjm(147944))] = elapsed;
                data[string.Intern(easill.ncmkjm(147940))] = sampled;
                data[string.Intern(easill.ncmkjm(147956))] = total;
                data[string.Intern(easill.ncmkjm(147931))] = string.Intern(info.xgbici);
                Enqueue(item);
            }
            catch
            {
                // No-op — never block tool runs
            }
        }

        /// <summary>
        /// Queues a telemetry event of a specific type.
        /// </summary>
        /// <param name="eventType">Event type</param>
        /// <param name="data">Additional data to include</param>
        public void TrackEvent(string eventType, Dictionary<string, object> data)
        {
            try
            {
                var item = RentEvent();
                item.xyxhvd = string.Intern(eventType);
                // Falls back to the shared default hash when no fingerprint, or no hash on it, is
                // set.
                item.xyxhve = Fingerprint?.xgbich != null ? string.Intern(Fingerprint.xgbich) : _defaultApiHash;
                // The caller's dictionary is stored as is. When the event is recycled it enters
                // the dictionary pool and is cleared on its next rental, so callers must not keep
                // using it.
                item.xyxhvf = data;
                item.xyxhvg = DateTime.UtcNow;
                Enqueue(item);
            }
            catch
            {
                //Never block tool operations
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Queues a finished event on this instance, dropping it if the per-instance or global cap would be exceeded.
        /// </summary>
        private void Enqueue(easiiv item)
        {
            // Check instance queue limit - drop the event if full
            if (_queue.Count >= easilm.ncmkjp(28))
            {
                Recycle(item);
                return;
            }

            // Check global size budget - drop the event if exceeded
            var size = item.xyxhvh;
            // Add first, then check and roll back on failure. Two threads enqueueing at once can
            // then never both slip under the budget, which a separate read-then-add could allow.
            if (Interlocked.Add(ref _queuedSize, size) > easilm.ncmkjp(15))
            {
                Interlocked.Add(ref _queuedSize, -size);
                Recycle(item);
                return;
            }

            // Queue the event
            _queue.Enqueue(item);

            // Start timers if not running
            EnsureFlushTimer();
            EnsureSendTimer();

            // Immediate thread wake if batch size reached - don't wait for timer
            if (_queue.Count >= easilm.ncmkjp(117))
            {
                _batchSignal.Set();
            }
        }

        /// <summary>
        /// Returns the event's data dictionary and the event itself to their pools.
        /// </summary>
        private static void Recycle(easiiv item)
        {
            if (item.xyxhvf != null)
            {
                ReturnDictionary(item.xyxhvf);
            }
            ReturnEvent(item);
        }

        /// <summary>
        /// Lazily creates this instance's send timer.
        /// </summary>
        private void EnsureSendTimer()
        {
            if (_sendTimer != null)
            {
                return;
            }

            // Double-checked under _timerLock so concurrent enqueuers create only one timer.
            lock (_timerLock)
            {
                _sendTimer ??= new Timer(OnSendTimer, null, _sendIntervalMs, _sendIntervalMs);
            }
        }

        /// <summary>
        /// Lazily creates this instance's periodic-flush timer.
        /// </summary>
        private void EnsureFlushTimer()
        {
            if (_flushTimer != null)
            {
                return;
            }

            lock (_timerLock)
            {
                _flushTimer ??= new Timer(OnFlushTimer, null, _flushIntervalMs, _flushIntervalMs);
            }
        }

        /// <summary>
        /// Flush timer callback.
        /// </summary>
        private void OnFlushTimer(object state)
        {
            Flush();
        }

        /// <summary>
        /// Send timer callback.
        /// </summary>
        private void OnSendTimer(object state)
        {
            // The task is not awaited. SendBatchesAsync catches its own exceptions.
            SendBatchesAsync();
        }

        /// <summary>
        /// Drains this instance's events into a batch.
        /// </summary>
        private void Flush()
        {
            try
            {
                var events = new List<easiiv>();
                while (_queue.TryDequeue(out var item))
                {
                    events.Add(item);
                    // Every dequeued event gives its size back here, so _queuedSize keeps matching
                    // what is still queued. Skipping this would slowly fill the budget and make
                    // Enqueue drop everything.
                    Interlocked.Add(ref _queuedSize, -item.xyxhvh);
                }

                if (events.Count == 0)
                {
                    return;
                }

                // Build a single batch and store it
                var batch = new easihh(events, ApiVersion, _fingerprintTag);
                batch.mebpgv();

                // Return events to their respective pools after serialization
                foreach (var item in events)
                {
                    Recycle(item);
                }
            }
            catch
            {
                // Never crash — silent
            }
        }

        /// <summary>
        /// Posts every pending batch to the signaling endpoint.
        /// </summary>
        private async Task SendBatchesAsync()
        {
            try
            {
                var batches = easihh.ofujks();
                if (batches.Count == 0)
                {
                    return;
                }

                foreach (var batch in batches)
                {
                    // Empty or missing batches are skipped and not sent.
                    if (batch.hbkowi == null || batch.hbkowi.Count == 0)
                    {
                        continue;
                    }

                    var payload = new easiiw
                    {
                        gqxqvf = batch.hbkowi,
                        gqxqvg = batch.hbkowk ?? _fingerprintTag,
                        gqxqvh = batch.hbkowj ?? ApiVersion,
                        gqxqvi = DateTime.UtcNow
                    };

                    // Batches are posted one at a time, in the order ofujks returns them.
                    var sent = await PostAsync(payload, _endpoint).ConfigureAwait(easilm.ncmkjp(1) != 0);
                    if (sent)
                    {
                        // Only a batch whose post succeeded reaches mebphc.
                        batch.mebphc();
                    }
                }
            }
            catch
            {
                // Never crash — silent
            }
        }

        private static async Task<bool> PostAsync<T>(T data, string endpoint)
        {
            try
            {
                var json = JsonConvert.SerializeObject(data);
                var content = new StringContent(json, Encoding.UTF8, easill.ncmkjm(147767));
                using var request = new HttpRequestMessage(HttpMethod.Post, endpoint) { Content = content };
                // This per-request token also caps each send, on top of the shared client's
                // timeout.
                using var cancellation = new CancellationTokenSource(TimeSpan.FromSeconds(easilm.ncmkjs(4)));
                var response = await GetHttpClient().SendAsync(request, cancellation.Token).ConfigureAwait(easilm.ncmkjp(1) != 0);
                // A non-success status is reported as not sent, just like an exception.
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return easilm.ncmkjp(1) != 0;
            }
        }
        #endregion
    }

    /// <summary>
    /// API usage statistics record
    /// </summary>
    [easiiz("ApiUsage")]
    [easija(true)]
    internal class ApiUsageRecord : easiiy<ApiUsageRecord>
    {

        #region Data Class Members

        private List<easiir> _usageData;

        
        [JsonProperty("ApiUsageDataList")]
        public List<easiir> UsageData { get => _usageData; set => _usageData = value; }
        #endregion

        #region Signature Members

        
        [JsonIgnore]
        public override bool qinoat
        {
            get
            {
                // The signature is compared only when both fields are set, the list holds enough
                // entries and a stored hash exists. Otherwise the fixed fallback result is
                // returned.
                if (!string.IsNullOrEmpty(ekiskq) && !string.IsNullOrEmpty(ekiskr))
                {
                    //Check that it has not been tampered with
                    var usageData = UsageData;
                    if (usageData != null && usageData.Count > easilm.ncmkjp(1) && ekisku != null)
                    {
                        return ekisku == wtjndd(); //check its signature
                    }
                }

                return easilm.ncmkjp(1) != 0;
            }
        }

        private string _key = DateTime.Now.ToString(easill.ncmkjm(147718));

        
        [JsonIgnore]
        public override string mwcnnv
        {
            get => _key;
            set => _key = value;
        }

        /// <summary>
        /// The hash covers the entries and the four base fields in this exact order. Reordering
        /// them would make every stored record fail its check.
        /// </summary>
        public override string wtjndd()
        {
            //We need to create our own string to hash that excludes the hash field
            var builder = new StringBuilder();
            
            //add All Data
            var usageData = UsageData;
            if (usageData != null)
            {
                foreach (var entry in usageData)
                {
                    builder.Append(entry.tutijn);
                    builder.Append(entry.tutijo);
                }
            }

            builder.Append(ekiskq);
            builder.Append(ekiskr);
            builder.Append(ekisks);
            builder.Append(ekiskt);
            return easihn.mxalef(builder.ToString());
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor for deserialization
        /// </summary>
        public ApiUsageRecord()
        {
        }
        
        /// <summary>
        /// Public constructor for creating new instances
        /// </summary>
        public ApiUsageRecord(string key, string version, List<easiir> usageData)
        {
            // The constructor replaces the field-initializer key with one built from a different
            // format.
            _key = DateTime.Now.ToString(easill.ncmkjm(147734));
            ekiskq = key;
            ekiskr = version;
            UsageData = usageData;
            // The signature is computed last, after every field it covers has been set.
            ekisku = wtjndd(); //set signature
        }

        #endregion
    }

    /// <summary>
    /// Developer status — signed record of a machine's activation state.
    /// </summary>
    [easiiz("DevStatus")]
    [easija(false)]
    internal class DeveloperStatusRecord : easiiy<DeveloperStatusRecord>
    {
        #region Data Class Members

        private static readonly int ExpirySeconds = easilm.ncmkjp(1316);
        public static readonly string ActivatedResponse = easill.ncmkjm(147674);
        public static readonly string InactiveResponse = easill.ncmkjm(147667);
        private string _machineId;
        [JsonProperty("MachineId")]
        public string MachineId { get => _machineId; set => _machineId = value; }

        private string _projectId;

        [JsonProperty("ProjectId")]
        public string ProjectId { get => _projectId; set => _projectId = value; }

        private string _location;

        [JsonProperty("Location")]
        public string Location { get => _location; set => _location = value; }

        private string _response;
        [JsonProperty("Response")]
        public string Response { get => _response; set => _response = value; }
        #endregion

        #region Signature Members

        [JsonIgnore]
        public override string mwcnnv
        {
            get => MachineId + easill.ncmkjm(147686) + ProjectId;
        }

        [JsonIgnore]
        public override bool qinoau
        {
            get
            {
                var cachedAt = ekiskt;
                if (cachedAt.HasValue)
                {
                    // A response that is neither active nor inactive is never treated as current.
                    // An active one defers to ekisky, and only the inactive or null case uses the
                    // expiry.
                    if (Response != null && Response != InactiveResponse)
                    {
                        if (Response == ActivatedResponse)
                        {
                            return ekisky;
                        }

                        return easilm.ncmkjp(0) != 0;
                    }

                    // Expiry is measured from ekiskt and compared with UTC now, so ekiskt is
                    // expected to be UTC.
                    var expiresAt = ekiskt?.AddSeconds(ExpirySeconds);
                    var now = DateTime.UtcNow;
                    // No timestamp at all is treated as stale.
                    return expiresAt.HasValue ? expiresAt.GetValueOrDefault() < now : easilm.ncmkjp(1) != 0;
                }

                return easilm.ncmkjp(0) != 0;
            }
        }

        [JsonIgnore]
        public override bool qinoat
        {
            get
            {
                if (!string.IsNullOrEmpty(ekiskq))
                {
                    if (!string.IsNullOrEmpty(Response))
                    {
                        if (!string.IsNullOrEmpty(ekiskr))
                        {
                            if (ekisks != null)
                            {
                                // Every signed field must be present before the hash is compared.
                                // A record that is missing any of them takes the fallback result.
                                if (!string.IsNullOrEmpty(ekisku))
                                {
                                    //Check that it has not been tampered with
                                    return ekisku == wtjndd() && Response == ActivatedResponse;
                                }
                            }
                        }
                    }
                }

                return easilm.ncmkjp(1) != 0;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor for deserialization.
        /// </summary>
        public DeveloperStatusRecord(){}

        /// <summary>
        /// Builds a signed developer status record.
        /// </summary>
        public DeveloperStatusRecord(easiis machine, bool activated, string version, DateTime timestamp, string location = null)
        {
            ekiskq = machine.xnkibx;
            MachineId = machine.dkehpl;
            ProjectId = machine.dkehpn;
            Location = location ?? machine.dkehpp;
            Response = activated ? ActivatedResponse : InactiveResponse;
            ekiskr = version;
            ekisks = timestamp;
            // Computed after all fields are assigned, because wtjndd reads every one of them.
            ekisku = wtjndd();   // Refresh signature
        }
        #endregion

        public override string wtjndd()
        {
            var format = easill.ncmkjm(147705);
            // Each slot index is matched to a placeholder in the format string. Moving a value
            // changes the hash and invalidates records already stored.
            var values = new object[easilm.ncmkjp(47)];
            values[easilm.ncmkjp(1)] = ekiskq;
            values[easilm.ncmkjp(0)] = Response;
            values[easilm.ncmkjp(4)] = ekiskr;
            values[easilm.ncmkjp(5)] = MachineId;
            values[easilm.ncmkjp(46)] = ProjectId;
            values[easilm.ncmkjp(2)] = ekisks;
            values[easilm.ncmkjp(9)] = ekiskt;
            var text = string.Format(format, values);
            return easihn.mxalef(text);
        }

        /// <summary>
        /// Loads the stored record for the given machine.
        /// </summary>
        internal static DeveloperStatusRecord Load(string name, easiis machine)
        {
            // The lookup key is built from the machine and project ids, matching how mwcnnv
            // combines them.
            return easiiy<DeveloperStatusRecord>.mebpgt(name, machine.dkehpl + easill.ncmkjm(147648) + machine.dkehpn);
        }
    }
}

/*
 * Collects per-method usage counts in memory and sends them out on timers. StartUsage turns a
 * MethodBase and its arguments into a normalized parameter dictionary (BuildMP, which flattens
 * option objects through BuildMOPs), builds an aggregation key, and either raises the matching
 * entry's nknrvt count or adds a new emitsn, all under syncRoot. Start copies ApiKey and
 * ErrorContext into every held entry, posts earlier pending emitrb batches, then creates both
 * timers: the post timer calls Flush, which packs counted entries into an emitrb and clears the
 * dictionary, and the periodic timer retries pending batches over HTTP. DrainAll, which Dispose
 * also calls, stops both timers and flushes once more, and StartUsage records nothing until Start
 * has run.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Text.Json;
using System.Reflection;
using System.Runtime.InteropServices;
using IronSoftware;

namespace Iron.Pdf.Extensions
{
    // Service to aggregate and send usage data.
    internal partial class UsageTelemetryService : IDisposable
    {
        /// <summary>
        /// PostUsageAsync reads the environment variable named here on every post and falls back to
        /// defaultEndpoint when it is unset.
        /// </summary>
        private static readonly string endpointVariable = emitvg.tsmsuy(148954);
        private static readonly string defaultEndpoint = emitvg.tsmsuy(148986);

        /// <summary>
        /// Guards entries and the per-entry fields that the ApiKey and ErrorContext setters
        /// rewrite.
        /// </summary>
        private readonly object syncRoot = new object();
        /// <summary>
        /// Keyed by BuildAggregationKey output, so each distinct method and normalized-parameter
        /// combination holds one entry.
        /// </summary>
        private readonly Dictionary<string, emitsn> entries = new Dictionary<string, emitsn>();

        /// <summary>
        /// Besides scheduling, a non-null value is the flag StartUsage checks to decide whether
        /// tracking is running.
        /// </summary>
        private System.Threading.Timer periodicTimer;
        private System.Threading.Timer postTimer;

        private int periodicInterval = emitvh.tsmsvb(1328); // milliseconds
        private int immediatePostInterval = emitvh.tsmsvb(1329); // milliseconds

        private string apiKey; // Project API key
        private emitho errorContext; // Metadata + usage context
        private static string[] classNames = { emitvg.tsmsuy(148907) };
        /// <summary>
        /// One static client is shared by every instance and every post, with a fixed timeout.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient()
        {
            Timeout = TimeSpan.FromSeconds(emitvh.tsmsve(4))
        };

        // Public accessor to read/update the active project API key at runtime
        public string ApiKey
        {
            get => apiKey;
            set
            {
                // Pushes the new key into entries already held so the next Flush reports it;
                // entries added later receive it through the constructor call in StartUsage.
                lock (syncRoot)
                {
                    foreach (var d in entries.Values)
                    {
                        d.ydlqyc = value;
                    }
                }
                apiKey = value;
            }
        }

        public emitho ErrorContext
        {
            get => errorContext;
            set
            {
                lock (syncRoot)
                {
                    foreach (var d in entries.Values)
                    {
                        // A null context resets both fields to empty strings instead of leaving
                        // the previous context's values in place.
                        d.uxbyru = value?.wtfhbx ?? "";
                        // The version string comes from parsing the full name of the assembly held
                        // in wtfhbv with AssemblyName.
                        d.uxbyrt = value != null
                            ? new AssemblyName(value.wtfhbv.FullName ?? "").Version?.ToString() ?? ""
                            : "";
                    }
                }
                errorContext = value;
            }
        }

        // ImmediatePostIntervalTimeout exposed in seconds (for convenience)
        public decimal ImmediatePostIntervalTimeout
        {
            // Divides the millisecond field by the same factor that the setter multiplies by.
            get => (decimal)(immediatePostInterval / emitvh.tsmsvb(1327));
            set
            {
                // operator * with decimal; convert back to int at end
                immediatePostInterval = (int)(value * emitvh.tsmsvb(1327));
                // A running timer is re-armed with the new value as both due time and period;
                // before Start the value simply waits for StartPostTimer.
                if (postTimer != null) postTimer.Change(immediatePostInterval, immediatePostInterval);
            }
        }

        // Main periodic interval in seconds
        public decimal PeriodicIntervalTimeout
        {
            get => (decimal)(periodicInterval / emitvh.tsmsvb(1327));
            set
            {
                periodicInterval = (int)(value * emitvh.tsmsvb(1327));
                // Same re-arm rule as the post interval, applied to the periodic timer.
                if (periodicTimer != null) periodicTimer.Change(periodicInterval, periodicInterval);
            }
        }

        public string ClassNamesList
        {
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException("Class names must not be empty or null/whitespace if provided.");
                }

                // Rejects any character other than letters, digits, commas and whitespace, so
                // "A,B" passes but "A.B" throws.
                if (value.Any(c => !char.IsLetterOrDigit(c) && c != ',' && !char.IsWhiteSpace(c)))
                {
                    throw new ArgumentException("Class names must only contain letters, digits, commas, and spaces; method names are null if not provided by the other component.");
                }

                // Empty pieces are dropped and the rest trimmed, so "A, B,,C" yields A, B and C.
                var newClassNames = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                         .Select(className => className.Trim());

                // Ensure existing names are preserved and new names are added
                var existingClassNames = new HashSet<string>(classNames ?? Array.Empty<string>());
                // The setter only ever adds: names are merged into the static list shared by all
                // instances, and the HashSet drops duplicates.
                foreach (var className in newClassNames)
                {
                    existingClassNames.Add(className);
                }

                classNames = existingClassNames.ToArray();
            }
        }

        // Set the reporting identity, send pending usage and start the timers
        public void Start(string ApiKey, emitho ErrorContext)
        {
            // Assigned through the properties so entries already collected pick up the new key and
            // context.
            this.ApiKey = ApiKey;
            this.ErrorContext = ErrorContext;

            // Not awaited, so pending batches are posted in the background while the timers start.
            _ = SendPendingAsync();
            StartPostTimer();
            StartTimers();
        }

        // Stop background timers and flush collected usage
        public void DrainAll()
        {
            // Each timer is nulled after disposal so a later Start can create it again through
            // ??=, and StartUsage stops recording at once.
            if (periodicTimer != null)
            {
                periodicTimer.Dispose();
                periodicTimer = null;
            }
            if (postTimer != null)
            {
                postTimer.Dispose();
                postTimer = null;
            }

            Flush();
        }

        // Track a single MethodBase combination and its runtime arguments
        public void StartUsage(MethodBase methodBase, params object[] args)
        {
            // Calls made before Start or after DrainAll are dropped without counting.
            if (periodicTimer == null) return; // tracking is not running

            string methodId = GetMI(methodBase);
            Dictionary<string, object> parameters = BuildMP(methodBase, args);
            string key = BuildAggregationKey(methodId, parameters);

            lock (syncRoot)
            {
                // A repeated combination only raises the count; a new entry's starting count comes
                // from the emitsn constructor.
                if (entries.TryGetValue(key, out var existingEntry))
                {
                    existingEntry.nknrvt++;
                    return;
                }

                entries.Add(key, new emitsn(ApiKey, methodId, ErrorContext, parameters));
            }
        }

        // Build key used for deduplicating entries.
        // Combines the method identifier with the normalized parameter values so that
        // the same combination produces a single entry.
        public string BuildAggregationKey(string methodId, Dictionary<string, object> parameters)
        {
            // With no parameters the key is the method id alone, so a call whose arguments were
            // all null shares the entry of a call with no arguments.
            if (parameters == null || parameters.Count == 0) return methodId;

            // Each pair is written as name=value after NormalizeMIP; for example, a=true and
            // b=false become "a=True" and "b=False", joined by the separator and appended after
            // the method id.
            var joinedParameters = string.Join(emitvg.tsmsuy(148128), parameters.Select(kv =>
                $"{kv.Key}={NormalizeMIP(kv.Value)}"));

            return methodId + emitvg.tsmsuy(148128) + joinedParameters;
        }

        // Returns the hit count of the entry matching the method and parameters, or 0.
        public int GetInvocationCount(string methodId, Dictionary<string, object> parameters = null)
        {
            // Built with the same key rules, so callers must pass parameters shaped like BuildMP
            // output to find an entry.
            string key = BuildAggregationKey(methodId, parameters);
            lock (syncRoot)
            {
                return entries.TryGetValue(key, out var entry) ? entry.nknrvt : 0;
            }
        }

        public void Dispose() => DrainAll();

        private void StartTimers()
        {
            // ??= keeps a second Start from creating a second timer; the first tick arrives after
            // one full interval.
            periodicTimer ??= new System.Threading.Timer(OnPeriodicTimer, null, periodicInterval, periodicInterval);
        }

        private void StartPostTimer()
        {
            postTimer ??= new System.Threading.Timer(OnPostTimer, null, immediatePostInterval, immediatePostInterval);
        }

        // Method identifier from MethodBase
        private static string GetMI(MethodBase methodBase)
        {
            // Declaring type full name, a separator and the method name; overloads of one method
            // therefore share an id.
            return methodBase.DeclaringType.FullName + emitvg.tsmsuy(148134) + methodBase.Name;
        }

        // Converts MethodBase params + concrete args into a dictionary of normalized values.
        // Option-style parameters are flattened into one entry per property.
        public Dictionary<string, object> BuildMP(MethodBase methodBase, params object[] args)
        {
            var result = new Dictionary<string, object>();
            ParameterInfo[] parameters = methodBase.GetParameters();

            // Walks the declared parameters by position: extra arguments are ignored and missing
            // ones count as null.
            for (int index = 0; index < parameters.Length; index++)
            {
                var param = parameters[index];
                string paramName = param.Name;
                Type paramType = param.ParameterType;

                object value = args != null && index < args.Length ? args[index] : null;

                // Null arguments are left out entirely rather than being recorded as false.
                if (value == null) continue;

                if (IsOM(paramType))
                {
                    // Flattened property keys are not prefixed with the parameter name, so they
                    // can overwrite, or be overwritten by, a parameter with the same name.
                    FlattenOptions(paramType, value, result, paramName);
                }
                else
                {
                    result[paramName] = NormalizeMIP(value);
                }
            }
            return result;
        }

        // Helper to flatten option-style classes into per-property entries
        private static void FlattenOptions(Type optionsType, object options,
                                   Dictionary<string, object> result, string paramName)
        {
            var optsDict = BuildMOPs(optionsType, options, paramName);
            foreach (var kv in optsDict)
            {
                // When two keys collide, the later value wins.
                result[kv.Key] = kv.Value;
            }
        }

        // Normalizes any runtime argument:
        //   * null        → false
        //   * Booleans    → returned as-is.
        //   * Enums       → the enum member name.
        //   * Arrays      → true when Length > 0.
        //   * IDictionary → true when Count > 0.
        //   * Other IEnumerable → true when MoveNext() returns true.
        //   * All other non-null values → true.
        public static object NormalizeMIP(object value)
        {
            // Check order matters: strings are IEnumerable, so "abc" gives true and "" gives
            // false, while arrays and dictionaries are tested first through Length and Count.
            if (value == null) return false;

            if (value is bool) return value;

            if (value is Enum e) return e.ToString();

            if (value is Array arr) return arr.Length > 0;

            if (value is System.Collections.IDictionary dict) return dict.Count > 0;

            if (value is System.Collections.IEnumerable enumerable)
                return enumerable.GetEnumerator().MoveNext();

            return true;
        }

        // Builds a dictionary of per-property entries from an option-style CLR type.
        public static Dictionary<string, object> BuildMOPs(Type optionsType, object options, string paramName = null)
        {
            var result = new Dictionary<string, object>();

            if (options != null)
            {
                try
                {
                    // Only public properties are read; any exception, such as one thrown by a
                    // getter, discards everything gathered and falls back to a single entry.
                    foreach (var prop in optionsType.GetProperties())
                    {
                        if (!IsIncluded(prop)) continue;

                        string key = GetPropertyKey(prop);
                        object value = EnumerateProperty(prop, options);

                        result[key] = value;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log("Err om. Faile to get propertie for type: " + optionsType.FullName +
                                         "\nFull error:" + ex.Message + "\nSend this error to support team.", ConsoleColor.Red);
                    // The fallback entry is keyed by the parameter name, or by the type name when
                    // none was passed, and set to true.
                    result = new Dictionary<string, object> { [paramName ?? optionsType.Name] = true };
                }
            }
            return result;
        }

        // Determine whether a property should be included.
        private static bool IsIncluded(PropertyInfo property)
        {
            // A property marked with the ignore attribute of either JSON library is excluded.
            return property.GetCustomAttribute<System.Text.Json.Serialization.JsonIgnoreAttribute>() == null &&
                   property.GetCustomAttribute<Newtonsoft.Json.JsonIgnoreAttribute>() == null;
        }

        // Determine the key name for a property, preferring JSON serialization attributes.
        private static string GetPropertyKey(PropertyInfo property)
        {
            var jsonName = property.GetCustomAttribute<System.Text.Json.Serialization.JsonPropertyNameAttribute>();
            var jsonProperty = property.GetCustomAttribute<Newtonsoft.Json.JsonPropertyAttribute>();
            // Precedence: the System.Text.Json name, then the Newtonsoft name, then the CLR
            // property name.
            return jsonName?.Name ?? jsonProperty?.PropertyName ?? property.Name;
        }

        // Normalize a property value into the expected representation.
        private static object EnumerateProperty(PropertyInfo property, object options)
        {
            if (options == null) return false;

            object value = property.GetValue(options);
            return NormalizeMIP(value);
        }

        // Callback for the post timer
        private void OnPostTimer(object state) => Flush();

        // Callback for each periodic tick
        private void OnPeriodicTimer(object state) => SendPendingAsync();

        // Dispose/flush path
        private void Flush()
        {
            // Returns early when nothing was collected, so no empty batch is built.
            if (entries.Count == 0) return;

            try
            {
                emitrb usage;
                lock (syncRoot)
                {
                    // Only entries with a positive count are sent, and the snapshot and the clear
                    // happen under one lock, so calls arriving afterwards start fresh entries.
                    usage = new emitrb(
                        ApiKey,
                        errorContext?.wtfhbx,
                        entries.Values.Where(d => d.nknrvt > 0).ToList()
                    );

                    entries.Clear();
                }

                // Send outside the lock to avoid blocking other threads.
                usage.xyqypp();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed; by this point the entries have already been
                // cleared.
                Logger.Log("Failed to send LT on dispose/flush: " + ex.Message + emitvg.tsmsuy(148004), ConsoleColor.Red);
            }
        }

        private async Task SendPendingAsync()
        {
            // Gets the batches returned by emitsu<emitrb>.xyqypm; when there are none, nothing is
            // logged or sent.
            var pending = emitsu<emitrb>.xyqypm();
            if (pending.Count == 0) return;

            Logger.Log("Sending LT to IronPortal...", ConsoleColor.Red);

            // Batches are posted one after another, and xyqypw runs on a batch only when its post
            // succeeded, so failed batches stay for the next periodic tick.
            foreach (var usage in pending.Where(c => c.pitghw != null))
            {
                if (await PostUsageAsync(usage).ConfigureAwait(false)) usage.xyqypw();
            }
        }

        private async Task<bool> PostUsageAsync(emitrb usage)
        {
            if (usage.pitghw == null)
            {
                // Returns true for a batch without pitghw, so such a batch is reported as handled
                // rather than failed.
                Logger.Log("[IronPortal] LT without IS is not supported", ConsoleColor.Red);
                return true;
            }

            try
            {
                // Serializes the batch's pitghw collection into the JSON request body.
                string json = emitsm<emitsn>.ptjtin(usage.pitghw, false);
                var content = new StringContent(json, Encoding.UTF8, "application/json");

                // The endpoint is resolved on every call, so a change to the environment variable
                // takes effect on the next post.
                string endpoint = Environment.GetEnvironmentVariable(endpointVariable) ?? defaultEndpoint;
                var response = await httpClient.PostAsync(endpoint, content).ConfigureAwait(false);

                // A non-success status returns false and leaves the batch pending for retry.
                if (!response.IsSuccessStatusCode)
                {
                    Logger.Log("LT POST failed.", ConsoleColor.Red);
                    return false;
                }

                return true;
            }
            catch (Exception exception)
            {
                // Before logging, the exception message is passed through emitrq.pdiiwb together
                // with a map from defaultEndpoint to a display label.
                string message = emitrq.pdiiwb(exception.Message, new Dictionary<string, string>()
                {
                    { defaultEndpoint, "IronPdf IronPortal" }
                });
                Logger.Log("LT post failed: " + message + ". The LT will be sent later, if this issue persists feel free to turn off this feature with License.DisableUsageTelemetry(bool)", ConsoleColor.Red);
                return false;
            }
        }
    }
}

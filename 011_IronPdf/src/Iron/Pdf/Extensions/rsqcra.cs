using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Collects method usage counts and periodically sends them to the usage endpoint.
    /// </summary>
    internal partial class rsqcra : IDisposable
    {
        private static readonly string UsageUrlVariable = "TESTING_USAGE" + "_URL";
        private static readonly string DefaultUsageUrl = "https://usage-collector.example";

        private readonly object _lock = new object(); // Thread safety lock
        private readonly Dictionary<string, rsqcsm> _cache = new Dictionary<string, rsqcsm>();

        // Configurable timers
        private int _resetInterval = 1313 * 1000;
        private int _flushInterval = 1314 * 1000;

        private Timer? _resetTimer;
        private Timer? _flushTimer;

        private string? _appKey;

        private rsqchq? _host;

        // Configurable http timeout
        private TimeSpan _httpTimeout = TimeSpan.FromSeconds(9);

        // Events to ignore
        private static string[] _eventsToIgnore = { "" };

        /// <summary>
        /// Gets or sets an identifier used to track and correlate logging activities.
        /// </summary>
        public string xumkle
        {
            get => _appKey;
            set
            {
                lock (_lock)
                {
                    // Entries already in the cache are restamped under the lock, so a rollup never
                    // mixes old and new app keys.
                    foreach (var cache in _cache.Values)
                    {
                        cache.xtliek = value;
                    }
                }

                _appKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the host information.
        /// This property contains metadata about the host name and its version.
        /// </summary>
        public rsqchq? xumklf
        {
            get => _host;
            set
            {
                lock (_lock)
                {
                    foreach (var cache in _cache.Values)
                    {
                        // A null host clears the name and version on cached entries to empty
                        // strings rather than null.
                        cache.xtliej = value?.ypwvfx ?? "";
                        cache.xtliei = value != null
                            ? new AssemblyName(value.ypwvfv.FullName ?? "").Version?.ToString() ?? ""
                            : "";
                    }
                }

                _host = value;
            }
        }

        /// <summary>
        /// Represents a timeout value used for the http requests.
        /// </summary>
        public TimeSpan xumklg
        {
            get => _httpTimeout;
            set
            {
                IronSoftware.Logger.Log($"Http timeout set to {value.Seconds} sec.", ConsoleColor.DarkYellow);
                
                _httpTimeout = value;
            }
        }

        /// <summary>
        /// Defines the interval, in minutes, at which log roll-ups are sent. Configures the flush timer.
        /// </summary>
        public decimal xumklh
        {
            // Integer division truncates to whole minutes. For example, the default 1314000 ms
            // reads back as 21.
            get => (decimal)(_flushInterval / (1000 * 60));
            set
            {
                IronSoftware.Logger.Log($"Flush interval set to every {value} minutes.", ConsoleColor.DarkYellow);

                // Fractional minutes are kept down to the millisecond, so 0.5 gives 30000 ms. The
                // cast truncates anything finer.
                _flushInterval = (int)(value * (1000 * 60));

                // A running timer is rescheduled right away. Before hvmaul runs, the new value is
                // only used when the timer is created.
                if (_flushTimer != null) _flushTimer.Change(_flushInterval, _flushInterval);
            }
        }

        /// <summary>
        /// Represents the reset interval for logging metrics.
        /// The property is used to configure the timer reset interval.
        /// </summary>
        public decimal xumkli
        {
            get => (decimal)(_resetInterval / (1000 * 60));
            set
            {
                IronSoftware.Logger.Log($"Log reset interval set to every {value} minutes.", ConsoleColor.DarkYellow);

                _resetInterval = (int)(value * (1000 * 60));

                if (_resetTimer != null) _resetTimer.Change(_resetInterval, _resetInterval);
            }
        }

        /// <summary>
        /// Sets a comma separated list of event names to be ignored by the logging service.
        /// </summary>
        public string xumklj
        {
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    throw new ArgumentException("Input must be a non-empty string.");

                // Only letters, digits, commas and whitespace pass, so names containing dots or
                // underscores are rejected.
                if (value.Any(c => !char.IsLetterOrDigit(c) && c != ',' && !char.IsWhiteSpace(c)))
                    throw new ArgumentException("Input must contain only letters, commas, and whitespace.");

                // Process input: split, trim, and filter empty entries
                var newClassNames = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(className => className.Trim());

                // Merge old and new class names, ensuring uniqueness
                HashSet<string> combinedClasses = new HashSet<string>(_eventsToIgnore ?? Array.Empty<string>());
                foreach (var newClass in newClassNames)
                {
                    combinedClasses.Add(newClass);
                }

                // Update the ClassNames array
                _eventsToIgnore = combinedClasses.ToArray();
            }
        }

        /// Configures the current class instance with the provided identifier and host information.
        /// <param name="appKey">
        /// A string representing the app key, which can be used for tracking or tagging events.
        /// </param>
        /// <param name="host">
        /// An object containing host information, such as host name and version.
        /// </param>
        public void hvmaul(string? appKey, rsqchq? host)
        {
            xumkle = appKey;
            xumklf = host;

            IronSoftware.Logger.Log("Initialized with options:\n"
                               + $"- appKey: {host?.ypwvfx}\n"
                               + $"- logResetInterval: Every {xumklh} minutes\n"
                               + $"- flushInterval: Every {xumkli} minutes\n"
                               + $"- eventsToIgnore: {xumklg.Seconds} seconds\n"
                               + "- vitalizationEndpoint: ", ConsoleColor.DarkYellow);

            // Start periodic tasks
            SendSaved();
            StartFlushTimer();
            StartResetTimer();
        }

        /// <summary>
        /// Stops any timers and flushes pending data.
        /// </summary>
        public void hvmaum()
        {
            // The timers are disposed before the final flush so that no new tick starts. The reset
            // timer being null also makes hvmaun stop counting.
            if (_resetTimer != null)
            {
                _resetTimer.Dispose();
                _resetTimer = null;
            }

            if (_flushTimer != null)
            {
                _flushTimer.Dispose();
                _flushTimer = null;
            }

            // Flush any pending data
            Flush();
        }

        /// <summary>
        /// Records an occurrence of an event based on the provided method and parameters.
        /// </summary>
        /// <param name="method">The method associated with the event occurrence.</param>
        /// <param name="parameters">An optional array of parameters passed to the method being recorded.</param>
        public void hvmaun(MethodBase? method, params object?[]? parameters)
        {
            // Calls are only counted between hvmaul and hvmaum, because the reset timer exists
            // only in that window.
            if (_resetTimer == null)
                return;

            // Events named in the ignore list, by method or declaring class name, are not counted.
            if (method != null && (_eventsToIgnore.Contains(method.Name) || _eventsToIgnore.Contains(method.DeclaringType?.Name)))
                return;

            string methodName = GetMethodName(method);
            Dictionary<string, object?> parameterValues = hvmaut(method, parameters);
            string key = hvmauo(methodName, parameterValues);

            // The lookup and the increment happen under one lock so that concurrent calls with the
            // same key cannot both add an entry.
            lock (_lock)
            {
                if (_cache.TryGetValue(key, out var cache))
                {
                    cache.rqslje++;
                }
                else
                {
                    _cache.Add(key, new rsqcsm(xumkle, methodName, xumklf, parameterValues));
                }
            }
        }

        /// <summary>
        /// Generates a unique key by combining a method name and its parameters into a formatted string.
        /// </summary>
        /// <param name="methodName">The name of the method for which the unique key is generated.</param>
        /// <param name="parameters">A dictionary of parameters, where the key is the parameter name and the value
        /// is the parameter's associated value.</param>
        /// <returns>A string representing the generated unique key, formatted as the method name followed by the
        /// serialized parameters if they exist.</returns>
        public string hvmauo(string methodName, Dictionary<string, object?>? parameters)
        {
            if (parameters == null || parameters.Count == 0) 
                return methodName;

            // The parameter map keeps the method's parameter order, so the same call shape always
            // produces the same key. For example, "A.B.Save" with path set and overwrite unset
            // gives "A.B.Save;path=True;overwrite=False".
            string serializedParameters = string.Join(";", parameters
                .Select(kv => $"{kv.Key}={hvmauw(kv.Value)}"));

            return methodName + ";" + serializedParameters;
        }

        /// <summary>
        /// Retrieves the method call count corresponding to the specified method and its parameters from the cache.
        /// </summary>
        /// <param name="method">The name of the method for which the count is being retrieved.</param>
        /// <param name="parameters">Optional dictionary of parameters corresponding to the method.
        /// Defaults to null if no parameters are provided.</param>
        /// <returns>The method call count if it exists in the cache; otherwise, 0.</returns>
        public int hvmaup(string method, Dictionary<string, object?>? parameters = null)
        {
            string key = hvmauo(method, parameters);
            lock (_lock) return _cache.TryGetValue(key, out var cache) ? cache.rqslje : 0;
        }

        /// <summary>
        /// Stops any timers and flushes pending data.
        /// </summary>
        public void Dispose() => hvmaum();

        /// <summary>
        /// Initializes a timer for performing periodic tasks at fixed intervals.
        /// </summary>
        private void StartResetTimer()
        {
            // The null check keeps a repeated hvmaul from creating a second timer that would leak
            // the first one.
            if (_resetTimer == null)
                _resetTimer = new Timer(OnResetTimer, null, _resetInterval, _resetInterval);
        }

        /// <summary>
        /// Initializes and configures a timer for periodic log rollup sending.
        /// </summary>
        private void StartFlushTimer()
        {
            if (_flushTimer == null)
                _flushTimer = new Timer(OnFlushTimer, null, _flushInterval, _flushInterval);
        }

        /// <summary>
        /// Derives the unique method name to handle equal name methods and generics
        /// </summary>
        /// <param name="method"></param>
        /// <returns></returns>
        private static string GetMethodName(MethodBase method) => method.DeclaringType.FullName + "." + method.Name;

        /// <summary>
        /// Extracts method parameter name and values and validates
        /// </summary>
        /// <param name="method"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public Dictionary<string, object?> hvmaut(MethodBase method, params object?[]? parameters)
        {
            // Null arguments are left out of the map entirely, so a call with a null argument and
            // a call that omits it produce the same key. A missing trailing argument is treated as
            // null.
            Dictionary<string, object?> parameterValues = new();
            ParameterInfo[] methodParams = method.GetParameters();

            for (var i = 0; i < methodParams.Length; i++)
            {
                var param = methodParams[i];

                // Extract the parameter name
                string paramName = param.Name;
                Type paramType = param.ParameterType;

                // Extract the value
                object? value = (parameters != null && i < parameters.Length) ? parameters[i] : null;

                if (value is not null)
                {
                    // When hvmauu returns true for the declared type, the value is expanded into
                    // one flag per property instead of one flag for the whole argument. Property
                    // names are not prefixed with the parameter name, so a property can overwrite
                    // a flag with the same name from an earlier argument.
                    if (hvmauu(paramType))
                        AddComplexProperties(paramType, value, parameterValues, paramName);
                    else
                        parameterValues[paramName] = hvmauw(value);
                }
            }

            return parameterValues;
        }

        /// <summary>
        /// Extracts and validates properties from a complex object and adds them to a dictionary.
        /// </summary>
        /// <param name="type">The Type of the complex object being processed.</param>
        /// <param name="value">The actual instance of the complex object, or null if the object is not provided.</param>
        /// <param name="parameters">A dictionary to which the extracted and validated properties will be added.</param>
        /// <param name="paramName">The name of the parameter corresponding to the complex object being processed.</param>
        private static void AddComplexProperties(Type type, object? value, Dictionary<string, object?> parameters, string paramName)
        {
            var properties = hvmaux(type, value, paramName);
            foreach (var prop in properties) parameters[prop.Key] = prop.Value;
        }

        /// <summary>
        /// Validates a given object by converting it to a string representation based on its type.
        /// </summary>
        /// <param name="value">The object to be validated and converted to a string representation.</param>
        /// <returns>An object representing the string or boolean validation result of the input object.</returns>
        public static object? hvmauw(object? value)
        {
            // Turns any value into a presence flag so that no argument content is ever recorded. A
            // null becomes false, a bool keeps its value and an enum keeps its member name. A
            // collection becomes whether it is non-empty and anything else becomes true. Array and
            // IDictionary are tested before IEnumerable so their sizes are read from Count or
            // Length rather than by starting an enumeration. A string counts as IEnumerable, so an
            // empty string gives false and any other string gives true.
            if (value == null) return false;
            if (value is bool boolValue) return boolValue;
            if (value is Enum enumValue) return enumValue.ToString();
            if (value is Array array) return array.Length > 0;
            if (value is IDictionary dictionary) return dictionary.Count > 0;
            if (value is IEnumerable enumerable) return enumerable.GetEnumerator().MoveNext();

            return true;
        }

        /// <summary>
        /// Extracts properties from a given object and returns it as a dictionary.
        /// </summary>
        /// <param name="type">The type of the object for which to extract properties.</param>
        /// <param name="obj">The object instance whose properties will be extracted.</param>
        /// <param name="paramName">An optional name to use for the root key if the properties cannot be extracted.</param>
        /// <return>
        /// A dictionary containing the properties of the object, with keys representing property names
        /// and values being the corresponding property values.
        /// </return>
        public static Dictionary<string, object?> hvmaux(Type type, object? obj, string? paramName = null)
        {
            Dictionary<string, object?> properties = new();

            if (obj != null)
            {
                try
                {
                    // Only public instance properties are read. Any exception during reflection or
                    // a getter replaces the whole result with a single true flag, keyed by the
                    // parameter name or else by the type name.
                    var propInfos = type.GetProperties();
                    foreach (var prop in propInfos)
                    {
                        if (IsSerializable(prop))
                        {
                            string propName = GetPropertyName(prop);
                            object? propValue = GetPropertyValue(prop, obj);
                            properties[propName] = propValue;
                        }
                    }
                }
                catch (Exception e)
                {
                    IronSoftware.Logger.Log("Failed to extract properties from " + type.FullName + ". Reason: " + e.Message + ".", ConsoleColor.DarkYellow);
                    properties = new Dictionary<string, object>();
                    properties[paramName ?? type.Name] = true;
                }
            }

            return properties;
        }

        private static bool IsSerializable(PropertyInfo property)
        {
            // Properties hidden from either System.Text.Json or Newtonsoft.Json are skipped, so
            // the flags match what those serializers would emit.
            return property.GetCustomAttribute<JsonIgnoreAttribute>() == null &&
                   property.GetCustomAttribute<Newtonsoft.Json.JsonIgnoreAttribute>() == null;
        }

        private static string GetPropertyName(PropertyInfo property)
        {
            var jsonPropName = property.GetCustomAttribute<JsonPropertyNameAttribute>();
            var newtonsoftPropName = property.GetCustomAttribute<Newtonsoft.Json.JsonPropertyAttribute>();

            // A System.Text.Json name takes precedence over a Newtonsoft.Json name, and the CLR
            // property name is the fallback.
            return jsonPropName?.Name
                   ?? newtonsoftPropName?.PropertyName
                   ?? property.Name;
        }

        private static object? GetPropertyValue(PropertyInfo property, object obj)
        {
            if (obj == null) return false;

            object? propValue = property.GetValue(obj);
            // Property values are reduced to presence flags in the same way as arguments.
            return hvmauw(propValue);
        }

        private void OnFlushTimer(object? state) => Flush();
        private void OnResetTimer(object? state) => SendSaved();

        /// <summary>
        /// Queues the collected entries as a rollup and clears the cache if there are entries in the cache.
        /// </summary>
        private void Flush()
        {
            // This check runs outside the lock and only skips the work. The copy and the clear
            // below are the steps that must stay atomic.
            if (_cache.Count == 0) return;

            try
            {
                rsqcrc rollup;
                lock (_lock)
                {
                    // Create and process rollup
                    rollup = new rsqcrc(xumkle, _host?.ypwvfx,
                                        _cache.Values.Where(d => d.rqslje > 0).ToList());
                    // Clearing in the same lock as the snapshot means a call recorded concurrently
                    // lands either in this rollup or in the next one, never in both and never in
                    // neither.
                    _cache.Clear();
                }

                // The rollup is saved outside the lock so that recording is not blocked while it
                // is written.
                rollup.qivctu();
            }
            catch (Exception ex)
            {
                IronSoftware.Logger.Log("Error queuing rollup: " + ex.Message + ".", ConsoleColor.DarkYellow);
            }
        }

        /// <summary>
        /// Sends the saved rollups and deletes those that were handled.
        /// </summary>
        private async Task SendSaved()
        {
            // Every saved rollup is attempted in turn. Only rollups that were sent successfully
            // are deleted, and the rest wait for the next reset tick.
            foreach (var saved in rsqcsq<rsqcrc>.qivctr())
            {
                if (saved.uvrlvn == null) continue;
                
                if (await Send(saved).ConfigureAwait(false))
                    saved.qivcub();
            }
        }

        /// <summary>
        /// Sends the rollup to the specified endpoint.
        /// </summary>
        private async Task<bool> Send(rsqcrc rollup)
        {
            IronSoftware.Logger.Log($"Sending request for document id {rollup.nqujyb}...", ConsoleColor.DarkYellow);

                // Returning true for a rollup without content lets the caller delete it instead of
                // retrying it forever.
                if (rollup.uvrlvn == null)
                {
                    IronSoftware.Logger.Log("No request content!", ConsoleColor.DarkYellow);
                    return true;
                }

                try
                {
                    var jsonString = rsqcsl<rsqcsm>.fcvmpd(rollup.uvrlvn, false);
                    
                    // Each send uses its own client so that the configured timeout applies to that
                    // request.
                    using (HttpClient client = new HttpClient())
                    {
                        client.Timeout = xumklg;
                        var content = new StringContent(jsonString, Encoding.UTF8, "application/json");
                        // The environment variable is read on every send, so the endpoint can be
                        // changed without a restart.
                        string url = Environment.GetEnvironmentVariable(UsageUrlVariable) ?? DefaultUsageUrl;
                        var response = await client.PostAsync(url, content).ConfigureAwait(false);

                        IronSoftware.Logger.Log($"RESPONSE\n\tStatus: {response.StatusCode}", ConsoleColor.DarkYellow);

                        if (!response.IsSuccessStatusCode)
                        {
                            IronSoftware.Logger.Log("Request failed.", ConsoleColor.DarkYellow);
                            return false;
                        }
                    }

                    IronSoftware.Logger.Log("Request succeeded.", ConsoleColor.DarkYellow);
                    return true;
                }
                catch (Exception ex)
                {
                    // The default endpoint is masked in the logged exception message.
                    string exMessage = rsqcrq.pwkknb(ex.Message,
                                                         new()
                                                         {
                                                             { rsqcra.DefaultUsageUrl, "********" }
                                                         });
                    
                    IronSoftware.Logger.Log("Request encountered an exception: " + exMessage + ".",
                                       ConsoleColor.DarkYellow);

                    return false;
                }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Table entity for deprecated extensions cache using Azure.Data.Tables
    /// </summary>
    internal class DeprecatedExtensionTableEntity : Azure.Data.Tables.ITableEntity
    {
        /// <summary>
        /// Plain storage entity with no defaults. Keys and ETag stay null or default until they are
        /// assigned.
        /// </summary>
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        public DateTimeOffset? Timestamp { get; set; }
        public Azure.ETag ETag { get; set; }
        
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }
        public string Classification { get; set; }
    }

    /// <summary>
    /// Base abstract class for table entities with common functionality
    /// </summary>
    /// <typeparam name="T">The derived entity type</typeparam>
    internal abstract class TableEntity<T> : Azure.Data.Tables.ITableEntity, IJsonTableEntity
    {
        /// <summary>
        /// Gets the table name from the TableEntityTableName attribute or falls back to type name
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public static string TableName
        {
            // This runs reflection on every call, and the PartitionKey initializer calls it for
            // every new instance.
            get
            {
                // Only the attribute placed directly on T is read (inherit is false). A derived
                // type without its own attribute falls back to its own type name, not its base
                // class's table name.
                var attributes = typeof(T).GetCustomAttributes(typeof(TableEntityTableNameAttribute), false);
                if (attributes.Length == 0)
                    return typeof(T).Name;

                // AllowMultiple is not known from here, so if several attributes are present, the
                // first one returned by reflection decides the table name.
                var tableAttribute = (TableEntityTableNameAttribute)attributes.First();
                return tableAttribute.TableName;
            }
        }

        /// <summary>
        /// Gets or sets the product name
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ProductName")]
        public string ProductName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the product version
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ProductVersion")]
        public string ProductVersion { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the license key
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets partition ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = TableName;

        /// <summary>
        /// Gets or sets row id
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowKey")]
        public string RowKey { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// Gets or sets timestamp
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        /// <summary>
        /// Gets or sets e tag value
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ETag")]
        public Azure.ETag ETag { get; set; } = Azure.ETag.All;

        /// <summary>
        /// Deserializes a JSON string to a single entity of type T
        /// </summary>
        /// <param name="entity">JSON string to deserialize</param>
        /// <returns>Deserialized entity</returns>
        public static T? FromJson(string entity)
        {
            var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(entity);
            return deserializeObject;
        }

        /// <summary>
        /// Deserializes a JSON array string to a List of type T
        /// </summary>
        /// <param name="entity">JSON string to deserialize</param>
        /// <returns>Deserialized list</returns>
        public static List<T>? FromJsonArray(string entity)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(entity);
        }

        /// <summary>
        /// Base method to deserialize a JSON string to a List of type T. Return null if fail
        /// </summary>
        /// <param name="entity">JSON string to deserialize</param>
        /// <returns></returns>
        public static List<T>? FromJsonList(string entity)
        {
            try
            {
                // The input is first read as a JSON array. If that fails, it is read again as a
                // single object and wrapped in a one-item list, so callers always get a list
                // either way.
                var deserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(entity);
                return deserializeObject;
            }
            catch
            {
                try
                {
                    // This fallback runs only after the array parse has thrown. A JSON "null"
                    // makes FromJson return null, which gives an empty list here, while text that
                    // fails both parses gives null.
                    var deserializeObject = FromJson(entity);
                    return deserializeObject != null ? new List<T> { deserializeObject } : new List<T>();
                }
                catch
                {
                    // Null means neither shape could be parsed. That is different from an empty
                    // list, which means valid input with no items.
                    return null;
                }
            }
        }

        /// <summary>
        /// Serializes the entity to JSON string
        /// </summary>
        /// <param name="isJsonIgnore">If true, serializes without indentation</param>
        /// <returns>JSON string representation</returns>
        public string ToJson(bool isJsonIgnore = false)
        {
            // The argument name suggests JsonIgnore, but it only chooses compact output over
            // indented output. It has no effect on which properties are written.
            var sr = Newtonsoft.Json.JsonConvert.SerializeObject(this, isJsonIgnore ? Newtonsoft.Json.Formatting.None : Newtonsoft.Json.Formatting.Indented);
            return sr;
        }

        /// <summary>
        /// Serializes a List of type T to a JSON string
        /// </summary>
        /// <param name="obj">List of entities to serialize</param>
        /// <param name="isJsonIgnore">If true, serializes without indentation</param>
        /// <returns>JSON string representation</returns>
        public static string ToJson(List<T>? obj, bool isJsonIgnore = false)
        {
            // A null list is serialized as the JSON literal "null", not as an empty array.
            var sr = Newtonsoft.Json.JsonConvert.SerializeObject(obj, isJsonIgnore ? Newtonsoft.Json.Formatting.None : Newtonsoft.Json.Formatting.Indented);
            return sr;
        }

        /// <summary>
        /// Converts the entity to its JSON string representation
        /// </summary>
        /// <returns>JSON string representation</returns>
        public override string ToString()
        {
            // Indented output, so the text can span several lines.
            return ToJson();
        }
    }

    /// <summary>
    /// API usage data entity for Azure Table Storage
    /// </summary>
    [TableEntityTableName("ApiUsageData")]
    internal class ApiUsageData : TableEntity<ApiUsageData>, IApiUsageData, Azure.Data.Tables.ITableEntity
    {
        /// <summary>
        /// Gets or sets the method name that was called
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MethodName")]
        public string MethodName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the count of how many times this API has been used
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Count")]
        public int Count { get; set; } = 0;

        /// <summary>
        /// Gets or sets the method parameters with debugging information
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Parameters")]
        public Dictionary<string, object> Parameters { get; set; } = new();

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiUsageData"/> class
        /// </summary>
        public ApiUsageData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiUsageData"/> class
        /// </summary>
        /// <param name="licenseKey">The license key</param>
        /// <param name="methodName">The method name</param>
        /// <param name="machineApiAssembly">The assembly attributes</param>
        public ApiUsageData(string licenseKey, string methodName, AssemblyAttributes machineApiAssembly)
        {
            // A day stamp like "2024-01-31" replaces the default partition, which is the table
            // name, so each day's counts share one partition. All calls made on the same UTC day
            // land together, and a call just after midnight UTC starts a new partition.
            PartitionKey = DateTime.UtcNow.ToString("yyyy-MM-dd");
            LicenseKey = licenseKey;
            MethodName = methodName;
            ProductName = machineApiAssembly?.AssemblyProduct ?? "";
            // AssemblyName is built from the assembly's full name only to read its Version. A null
            // attributes object, a missing name or no version all give an empty ProductVersion
            // rather than throwing, so a usage record can still be made without product details.
            ProductVersion = machineApiAssembly != null ? (new System.Reflection.AssemblyName(machineApiAssembly.Assembly.FullName ?? "").Version)?.ToString() ?? "" : "";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiUsageData"/> class
        /// </summary>
        /// <param name="licenseKey">The license key</param>
        /// <param name="methodName">The method name</param>
        /// <param name="machineApiAssembly">The assembly attributes</param>
        /// <param name="parameters">The method parameters</param>
        public ApiUsageData(string licenseKey, string methodName, AssemblyAttributes machineApiAssembly, Dictionary<string, object> parameters) 
            : this(licenseKey, methodName, machineApiAssembly)
        {
            // A null dictionary is replaced by an empty one, so Parameters is never null after
            // this constructor runs.
            Parameters = parameters ?? new Dictionary<string, object>();
        }

        /// <summary>
        /// Checks if parameters dictionary has any entries
        /// </summary>
        /// <returns>True if parameters contain data</returns>
        public bool HasParameters()
        {
            // This still checks for null because the setter is public and a deserializer may
            // assign null.
            return Parameters != null && Parameters.Any();
        }
    }

    /// <summary>
    /// Development seat data entity for Azure Table Storage
    /// </summary>
    [TableEntityTableName("DevSeatData")]
    internal class DevSeatData : TableEntity<DevSeatData>
    {
        /// <summary>
        /// Gets or sets the dotnet version
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DotnetVersion")]
        public string DotnetVersion { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the operating system architecture
        /// </summary>
        [Newtonsoft.Json.JsonProperty("OsArchitecture")]
        public string OsArchitecture { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the number of processor cores on the machine
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ProcessorCount")]
        public int ProcessorCount { get; set; }

        /// <summary>
        /// Gets or sets the processor architecture (x64, x86, Arm, Arm64)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ProcessorArchitecture")]
        public string ProcessorArchitecture { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the machine id
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string MachineId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the ip address
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IpAddress")]
        public string IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the project id
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ProjectId")]
        public string ProjectId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the os information
        /// </summary>
        [Newtonsoft.Json.JsonProperty("OsInformation")]
        public string OsInformation { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the location
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Location")]
        public string Location { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the time zone
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TimeZone")]
        public string TimeZone { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the custom data
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CustomData")]
        public string CustomData { get; set; } = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="DevSeatData"/> class
        /// </summary>
        public DevSeatData()
        {
        }

        /// <summary>
        /// Creates a DevSeatData instance with machine telemetry information
        /// </summary>
        /// <param name="licenseKey">The license key</param>
        /// <param name="machineApiAssembly">The assembly attributes</param>
        /// <returns>New DevSeatData instance</returns>
        public static DevSeatData From(string licenseKey, AssemblyAttributes machineApiAssembly)
        {
            return From(licenseKey, machineApiAssembly, null);
        }

        /// <summary>
        /// Creates a DevSeatData instance with machine telemetry information and optional location
        /// </summary>
        /// <param name="licenseKey">The license key</param>
        /// <param name="machineApiAssembly">The assembly attributes</param>
        /// <param name="location">Optional location information</param>
        /// <returns>New DevSeatData instance</returns>
        public static DevSeatData From(string licenseKey, AssemblyAttributes machineApiAssembly, string? location)
        {
            // Unlike the ApiUsageData constructor, this does not guard against a null
            // machineApiAssembly or a null assembly full name. The PartitionKey stays at the table
            // name, so all seat records share one partition.
            var telemetry = new DevSeatData
            {
                DotnetVersion = System.Runtime.InteropServices.RuntimeInformation.FrameworkDescription ?? "",
                OsArchitecture = System.Runtime.InteropServices.RuntimeInformation.OSArchitecture.ToString() ?? "",
                ProcessorCount = Environment.ProcessorCount,
                ProcessorArchitecture = System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString() ?? "",
                MachineId = Helpers.MachineIdentity.GenerateMachineId(),
                LicenseKey = licenseKey,
                ProductName = machineApiAssembly.AssemblyProduct,
                ProductVersion = (new System.Reflection.AssemblyName(machineApiAssembly.Assembly.FullName).Version)?.ToString() ?? "",
                OsInformation = GetDetailedOsVersion(),
                ProjectId = Helpers.MachineIdentity.GetTrace(),
                Location = location ?? "",
                CustomData = Helpers.MachineIdentity.IpAddress()
            };

            return telemetry;
        }

        /// <summary>
        /// Gets detailed OS version information
        /// </summary>
        /// <returns>Detailed OS version string</returns>
        private static string GetDetailedOsVersion()
        {
            // A null result means no Windows version details were available, so the runtime's
            // generic OS version string is used instead.
            var versionInfo = Helpers.OsVersionHelper.GetWindowsVersionInfo();
            if (versionInfo == null)
            {
                return Environment.OSVersion.ToString();
            }

            // Build is left out when missing, so the text never ends in an empty "(Build )".
            if (!string.IsNullOrEmpty(versionInfo.BuildNumber))
            {
                // For example, ProductName "Windows 11 Pro", DisplayVersion "23H2" and BuildNumber
                // "22631" give "Windows 11 Pro 23H2 (Build 22631)".
                return $"{versionInfo.ProductName} {versionInfo.DisplayVersion} (Build {versionInfo.BuildNumber})";
            }
            return $"{versionInfo.ProductName} {versionInfo.DisplayVersion}";
        }
        /// <summary>
        /// Converts the DevSeatData to its JSON string representation
        /// </summary>
        /// <returns>JSON string representation</returns>
        public override string ToString()
        {
            // This replaces the base override, giving compact JSON instead of indented.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    }

    /// <summary>
    /// Machine information for telemetry tracking
    /// </summary>
    [TableEntityTableName("MachineInformation")]
    internal class MachineInformation
    {
        /// <summary>
        /// Gets or sets the machine name
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MachineName")]
        public string MachineName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the OS version
        /// </summary>
        [Newtonsoft.Json.JsonProperty("OSVersion")]
        public string OSVersion { get; set; } = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineInformation"/> class
        /// </summary>
        public MachineInformation()
        {
            // Filled in at construction time, so even deserialized instances begin with the local
            // machine's values before any JSON values overwrite them.
            MachineName = Environment.MachineName;
            OSVersion = Environment.OSVersion.ToString();
        }

        /// <summary>
        /// Converts the MachineInformation to its JSON string representation
        /// </summary>
        /// <returns>JSON string representation</returns>
        public override string ToString()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    }

    /// <summary>
    /// Telemetry event data entity for Azure Table Storage
    /// </summary>
    [TableEntityTableName("TelemetryData")]
    internal class TelemetryData : TableEntity<TelemetryData>
    {
        /// <summary>
        /// Gets or sets the machine identity hash (persistent across restarts)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string MachineId { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the batch timestamp
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BatchTimestamp")]
        public DateTime BatchTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the JSON events array as string
        /// </summary>
        [Newtonsoft.Json.JsonProperty("EventsJson")]
        public string EventsJson { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the number of events in this batch
        /// </summary>
        [Newtonsoft.Json.JsonProperty("EventCount")]
        public int EventCount { get; set; } = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="TelemetryData"/> class
        /// </summary>
        public TelemetryData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TelemetryData"/> class
        /// </summary>
        /// <param name="machineId">The machine identity</param>
        /// <param name="batchTimestamp">The batch timestamp</param>
        /// <param name="eventsJson">The events JSON string</param>
        /// <param name="eventCount">The number of events</param>
        /// <param name="productVersion">The product version</param>
        public TelemetryData(string machineId, DateTime batchTimestamp, string eventsJson, int eventCount, string productVersion)
        {
            // The batch time down to the second becomes the partition. For example, 14:05:09 on 31
            // Jan 2024 gives "20240131140509", so batches from the same second share a partition.
            // Only the RowKey, a new GUID by default, keeps them apart.
            PartitionKey = batchTimestamp.ToString("yyyyMMddHHmmss");
            MachineId = machineId;
            BatchTimestamp = batchTimestamp;
            EventsJson = eventsJson;
            EventCount = eventCount;
            ProductVersion = productVersion;
        }
    }

    /// <summary>
    /// Represents a single telemetry event
    /// </summary>
    internal class TelemetryEvent
    {
        /// <summary>
        /// Gets or sets the event type (e.g., HtmlToPdf.Render, Company.Product.Method)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("event_type")]
        public string EventType { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the product name (back-end seat product name)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("product")]
        public string Product { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the event properties
        /// </summary>
        [Newtonsoft.Json.JsonProperty("properties")]
        public Dictionary<string, object> Properties { get; set; } = new();

        /// <summary>
        /// Gets or sets the event timestamp
        /// </summary>
        [Newtonsoft.Json.JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Estimates the size in bytes of this telemetry event when serialized to JSON.
        /// This is a approximation that calculates the actual serialized size of individual
        /// event level. 
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int EstimatedSizeBytes =>
            // Base object overhead for serialization
            107 +
            // String fields with length + serialization overhead
            (EventType?.Length ?? 1) * 4 +
            (Product?.Length ?? 1) * 4 +
            // Properties dictionary (rough estimation)
            (Properties?.Sum(kvp => (kvp.Key?.Length ?? 1) * 4 + 16) ?? 0);
    }

    /// <summary>
    /// Batch of telemetry events for transmission
    /// </summary>
    internal class TelemetryBatch
    {
        /// <summary>
        /// Gets or sets the list of events in this batch
        /// </summary>
        [Newtonsoft.Json.JsonProperty("events")]
        public List<TelemetryEvent> Events { get; set; } = new();

        /// <summary>
        /// Gets or sets the product version
        /// </summary>
        [Newtonsoft.Json.JsonProperty("product_version")]
        public string ProductVersion { get; set; }

        /// <summary>
        /// Gets or sets the machine identity
        /// </summary>
        [Newtonsoft.Json.JsonProperty("machine_id")]
        public string MachineId { get; set; }

        /// <summary>
        /// Gets or sets the batch timestamp
        /// </summary>
        [Newtonsoft.Json.JsonProperty("batch_timestamp")]
        public DateTime BatchTimestamp { get; set; } = DateTime.UtcNow;
    }
}

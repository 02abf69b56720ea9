/*
 * Defines records that serialize to and from JSON with Newtonsoft.Json and also satisfy the Azure
 * Table entity interface. The generic TableRecord<T> base supplies table name, keys, timestamp,
 * ETag, product fields and license key, plus helpers that parse either one JSON object or an
 * array. ApiUsageData, DevSeatData and TelemetryData add their own columns, and some constructors
 * replace the default partition key with a UTC day or an hour of the batch time.
 * MachineInformation stands apart and reads the machine name and OS version when it is
 * constructed.
 */
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The type parameter names the derived class itself, so static helpers such as TableName and
    /// FromJson work on that type: ApiUsageData.FromJson yields ApiUsageData.
    /// </summary>
    internal abstract class TableRecord<T> : ITableEntity, voopll
    {
        [JsonIgnore]
        public static string TableName
        {
            get
            {
                // Only an attribute declared on T itself is read, because inherit is false.
                // Without one, the CLR type name is used, so a subclass named Foo gives "Foo".
                var attributes = typeof(T).GetCustomAttributes(typeof(TableNameAttribute), false);
                if (attributes.Length == 0)
                {
                    return typeof(T).Name;
                }

                return ((TableNameAttribute)attributes.First()).Name;
            }
        }

        public static T FromJson(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static List<T> ListFromJson(string json)
        {
            return JsonConvert.DeserializeObject<List<T>>(json);
        }

        /// <summary>
        /// Tries the array form first and falls back to a single object wrapped in a one-item list,
        /// so "[{..},{..}]" gives two items and "{..}" gives one. Exceptions from both attempts are
        /// swallowed, and text that neither form accepts yields null, so callers see either null or
        /// a list.
        /// </summary>
        public static List<T> ParseJson(string json)
        {
            try
            {
                return ListFromJson(json);
            }
            catch
            {
            }

            try
            {
                var res = FromJson(json);
                return res != null ? new List<T> { res } : new List<T>();
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Serializes the runtime object, so the properties of the derived class are included.
        /// ToString uses the indented form.
        /// </summary>
        public string fpgblc(bool indented = false)
        {
            return JsonConvert.SerializeObject(this, indented ? Formatting.Indented : Formatting.None);
        }

        public static string ListToJson(List<T> items, bool indented = false)
        {
            return JsonConvert.SerializeObject(items, indented ? Formatting.Indented : Formatting.None);
        }

        public override string ToString()
        {
            return fpgblc(true);
        }

        [JsonProperty("ProductName")]
        public string tgjdis { get; set; } = "";

        [JsonProperty("ProductVersion")]
        public string sjjmxo { get; set; } = "";

        /// <summary>
        /// Defaults to the table name, so records made with a parameterless constructor share one
        /// partition per table unless a derived constructor replaces it.
        /// </summary>
        [JsonProperty(PropertyName = "PartitionKey")]
        public string PartitionKey { get; set; } = TableName;

        [JsonProperty(PropertyName = "RowKey")]
        public string RowKey { get; set; } = Guid.NewGuid()
                                                 .ToString();

        /// <summary>
        /// This is set to the creation time in UTC on the client, while the table service keeps its
        /// own Timestamp for stored rows.
        /// </summary>
        [JsonProperty(PropertyName = "Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        /// <summary>
        /// ETag.All matches any stored version, so a conditional update or delete that uses this
        /// value is not rejected for a concurrent change.
        /// </summary>
        [JsonProperty(PropertyName = "ETag")]
        public ETag ETag { get; set; } = ETag.All;

        [JsonProperty(PropertyName = "LicenseKey")]
        public string virdlg { get; set; } = "";
    }

    [TableName("ApiUsageData")]
    internal class ApiUsageData : TableRecord<ApiUsageData>, vooplg
    {
        [JsonProperty(PropertyName = "MethodName")]
        public string tgjdiu { get; set; } = "";

        [JsonProperty(PropertyName = "Count")]
        public int tgjdiv { get; set; } = 1;

        [JsonProperty(PropertyName = "Parameters")]
        public Dictionary<string, object> tgjdiw { get; set; } = new Dictionary<string, object>();

        public ApiUsageData()
        {
        }

        public ApiUsageData(string licenseKey, string methodName, voopbp product)
        {
            // Partitions usage by UTC day in yyyy-MM-dd form, so calls from the same UTC day share
            // a partition whatever the local time zone.
            PartitionKey = DateTime.UtcNow.ToString("yyyy-MM-dd");
            virdlg = licenseKey;
            tgjdiu = methodName;
            tgjdis = product?.xqrrcv ?? "";
            // A null product leaves both product fields empty. Otherwise the version is parsed
            // from product.xqrrct.FullName as an assembly name, and a name with no version gives
            // an empty string.
            sjjmxo = product != null ? new AssemblyName(product.xqrrct.FullName ?? "").Version?.ToString() ?? "" : "";
        }

        public ApiUsageData(string licenseKey, string methodName, voopbp product, Dictionary<string, object> parameters) :
            this(licenseKey, methodName, product)
        {
            // A null dictionary is swapped for an empty one, so tgjdiw is non-null after this
            // constructor.
            tgjdiw = parameters ?? new Dictionary<string, object>();
        }

        public bool HasParameters()
        {
            return tgjdiw == null || tgjdiw.Any();
        }
    }

    [TableName("DevSeatData")]
    internal class DevSeatData : TableRecord<DevSeatData>
    {
        public DevSeatData()
        {
        }

        [JsonProperty(PropertyName = "DotnetVersion")]
        public string roxdbj { get; set; } = "";

        [JsonProperty(PropertyName = "OsArchitecture")]
        public string roxdbk { get; set; } = "";

        [JsonProperty(PropertyName = "ProcessorCount")]
        public int roxdbl { get; set; }

        [JsonProperty(PropertyName = "ProcessorArchitecture")]
        public string roxdbm { get; set; } = "";

        [JsonProperty(PropertyName = "MachineId")]
        public string roxdbn { get; set; } = "";

        [JsonProperty(PropertyName = "IpAddress")]
        public string roxdbo { get; set; } = "";

        [JsonProperty(PropertyName = "ProjectId")]
        public string roxdbp { get; set; } = "";

        [JsonProperty("OsInformation")]
        public string roxdbq { get; set; } = "";

        [JsonProperty("Location")]
        public string roxdbr { get; set; } = "";

        [JsonProperty("TimeZone")]
        public string roxdbs { get; set; } = "";

        [JsonProperty("CustomData")]
        public string roxdbt { get; set; } = "";

        public static DevSeatData Create(string licenseKey, voopbp product)
        {
            return Create(licenseKey, product, null);
        }

        /// <summary>
        /// Gathers runtime, OS, processor and machine details at call time. Location is the only
        /// optional input, and null becomes an empty string. Unlike the ApiUsageData constructor,
        /// product is used without a null check, so it has to be non-null.
        /// </summary>
        public static DevSeatData Create(string licenseKey, voopbp product, string location)
        {
            return new DevSeatData
            {
                roxdbj = System.Runtime.InteropServices.RuntimeInformation.FrameworkDescription ?? "",
                roxdbk = System.Runtime.InteropServices.RuntimeInformation.OSArchitecture.ToString() ?? "",
                roxdbl = Environment.ProcessorCount,
                roxdbm = System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString() ?? "",
                roxdbn = voopli.rlodal(),
                virdlg = licenseKey,
                tgjdis = product.xqrrcv,
                sjjmxo = new AssemblyName(product.xqrrct.FullName).Version
                                                                 ?.ToString() ??
                         "",
                roxdbq = GetOsInformation(),
                roxdbp = voopli.rlodan(),
                roxdbr = location ?? "",
                roxdbt = voopli.rlodam()
            };
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Prefers the details from voopbn.nscohx, joining two fields with a space and adding a
        /// third only when it is non-empty. If that call returns null, it falls back to the string
        /// form of Environment.OSVersion.
        /// </summary>
        private static string GetOsInformation()
        {
            var osv = voopbn.nscohx();
            if (osv == null)
            {
                return Environment.OSVersion.ToString();
            }

            if (!string.IsNullOrEmpty(osv.xmnsga))
            {
                return $"{osv.xmnsfx} {osv.xmnsfz} {osv.xmnsga}";
            }

            return $"{osv.xmnsfx} {osv.xmnsfz}";
        }
    }

    /// <summary>
    /// Carries the table-name attribute but does not derive from TableRecord, so it has no keys and
    /// is not a table entity. Its values are read once, in the constructor.
    /// </summary>
    [TableName("MachineInformation")]
    internal class MachineInformation
    {
        [JsonProperty("MachineName")]
        public string MachineName
        {
            get
            {
                return machineName;
            }
            set
            {
                machineName = value;
            }
        }
        private string machineName;
        [JsonProperty("OSVersion")]
        public string OSVersion
        {
            get
            {
                return osVersion;
            }
            set
            {
                osVersion = value;
            }
        }
        private string osVersion;
        public MachineInformation()
        {
            MachineName = Environment.MachineName;
            OSVersion = Environment.OSVersion.ToString();
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }

    [TableName("TelemetryData")]
    internal class TelemetryData : TableRecord<TelemetryData>
    {
        public TelemetryData()
        {
        }

        public TelemetryData(string machineId, DateTime batchTimestamp, string eventsJson, int eventCount, string productVersion)
        {
            // Partitions by hour of the batch timestamp: 14:05 and 14:55 on one day share a
            // partition ending in " 14", and 15:00 starts a new one. The value is formatted as
            // given, so the caller's DateTimeKind decides whether the hour is UTC or local.
            PartitionKey = batchTimestamp.ToString("yyyy-MM-dd HH");
            hgoevr = machineId;
            hgoevs = batchTimestamp;
            hgoevt = eventsJson;
            hgoevu = eventCount;
            sjjmxo = productVersion;
        }

        [JsonProperty(PropertyName = "MachineId")]
        public string hgoevr
        {
            get
            {
                return machineId;
            }
            set
            {
                machineId = value;
            }
        }
        private string machineId = string.Empty;
        [JsonProperty(PropertyName = "BatchTimestamp")]
        public DateTime hgoevs
        {
            get
            {
                return batchTimestamp;
            }
            set
            {
                batchTimestamp = value;
            }
        }
        private DateTime batchTimestamp;
        [JsonProperty(PropertyName = "EventsJson")]
        public string hgoevt
        {
            get
            {
                return eventsJson;
            }
            set
            {
                eventsJson = value;
            }
        }
        private string eventsJson = string.Empty;
        [JsonProperty(PropertyName = "EventCount")]
        public int hgoevu
        {
            get
            {
                return eventCount;
            }
            set
            {
                eventCount = value;
            }
        }
        private int eventCount;
    }
}

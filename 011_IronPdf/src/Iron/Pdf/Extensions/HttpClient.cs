/*
 * Defines the data shapes used around license validation, most of them plain property and field
 * pairs mapped to JSON names through Newtonsoft.Json attributes. A ValidateLicenseRequest is built
 * in one of two ways. Create fills in the machine, project and environment values from easihl and
 * easihu. FromQueryString fills one from key=value pairs. A request can be written out as a query
 * string or as indented JSON. LicenseDetails, LicenseStatus, LicenseLimits, LicenseUsage and
 * MachineInfo carry license values. LicenseBlock and LicenseLimitEntity also implement
 * ITableEntity so they can be stored as Azure table rows, with keys, timestamp and ETag filled in
 * at construction.
 */
using System;
using System.Collections.Generic;
using Azure.Data.Tables;

namespace Iron.Pdf.Extensions
{
    // ==================== CLASSES ====================

    internal class LicenseDetails
    {
        [Newtonsoft.Json.JsonProperty("ProductName")]
        public string ProductName
        {
            get => productName;
            set => productName = value;
        }

        private string productName;

        [Newtonsoft.Json.JsonProperty("CustomerInfo")]
        public string CustomerInfo
        {
            get => customerInfo;
            set => customerInfo = value;
        }

        private string customerInfo;

        [Newtonsoft.Json.JsonProperty("OrderId")]
        public string OrderId
        {
            get => orderId;
            set => orderId = value;
        }

        private string orderId;

        /// <summary>
        /// The default comes from easill.ncmkjm, so a new object, or JSON with no LicenseType,
        /// keeps that value instead of null.
        /// </summary>
        private string licenseType = easill.ncmkjm(159286);

        [Newtonsoft.Json.JsonProperty("LicenseType")]
        public string LicenseType
        {
            get => licenseType;
            set => licenseType = value;
        }

        [Newtonsoft.Json.JsonProperty("ExpiryString")]
        public string ExpiryString
        {
            get => expiryString;
            set => expiryString = value;
        }

        private string expiryString;

        /// <summary>
        /// Produces compact single-line JSON under the JsonProperty names, unlike the indented
        /// output of ValidateLicenseRequest and LicenseStatus.
        /// </summary>
        public override string ToString() => Newtonsoft.Json.JsonConvert.SerializeObject(this);
    }


    /// <summary>
    /// Request carrying a license key together with the caller's machine, project, location and
    /// environment details; it can be sent as JSON through ToString or as text through
    /// ToQueryString.
    /// </summary>
    internal class ValidateLicenseRequest : easiho
    {
        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => licenseKey;
            set => licenseKey = value;
        }

        private string licenseKey;

        [Newtonsoft.Json.JsonProperty("OnlyValidate")]
        public bool OnlyValidate
        {
            get => onlyValidate;
            set => onlyValidate = value;
        }

        private bool onlyValidate;

        [Newtonsoft.Json.JsonProperty("GetSubStatus")]
        public bool GetSubStatus
        {
            get => getSubStatus;
            set => getSubStatus = value;
        }

        private bool getSubStatus;

        /// <summary>
        /// Returns the text before the first hyphen: "AAA-BBB-CCC" gives "AAA", a key with no
        /// hyphen comes back whole, and a null key gives "".
        /// </summary>
        public string KeyPrefix => LicenseKey?.Split('-')[0] ?? "";

        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string MachineId
        {
            get => machineId;
            set => machineId = value;
        }

        private string machineId;

        [Newtonsoft.Json.JsonProperty("ProjectId")]
        public string ProjectId
        {
            get => projectId;
            set => projectId = value;
        }

        private string projectId;

        [Newtonsoft.Json.JsonProperty("Location")]
        public string Location
        {
            get => location;
            set => location = value;
        }

        private string location;

        /// <summary>
        /// Nullable so that "not reported" stays distinct from false; ToQueryString writes empty
        /// text for it when null, and the same holds for BuildTime.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DevelopmentEnvironmentDetected")]
        public bool? DevelopmentEnvironmentDetected
        {
            get => developmentEnvironmentDetected;
            set => developmentEnvironmentDetected = value;
        }

        private bool? developmentEnvironmentDetected;

        [Newtonsoft.Json.JsonProperty("BuildTime")]
        public DateTime? BuildTime
        {
            get => buildTime;
            set => buildTime = value;
        }

        private DateTime? buildTime;

        /// <summary>
        /// Only the key, location and build time come from the caller. Machine id, project id and
        /// the development-environment flag are fetched from easihl and easihu on every call.
        /// OnlyValidate and GetSubStatus stay false.
        /// </summary>
        public static ValidateLicenseRequest Create<T>(string licenseKey, string location = null, DateTime? buildTime = null)
        {
            return new ValidateLicenseRequest
            {
                LicenseKey = licenseKey,
                MachineId = easihl.ayrnwm(),
                ProjectId = easihl.ayrnwo(),
                Location = location,
                BuildTime = buildTime,
                DevelopmentEnvironmentDetected = easihu.hmxyxn()
            };
        }

        /// <summary>
        /// Fills a request from key=value pairs. Pairs with unknown keys are ignored, and a key
        /// that appears twice keeps its last value. Fields with no matching pair keep their
        /// defaults.
        /// </summary>
        public static ValidateLicenseRequest FromQueryString(string query)
        {
            var vr = new ValidateLicenseRequest();
            // TrimStart removes every leading '?', and RemoveEmptyEntries drops the empty pieces
            // left by doubled separators. A null query throws before any parsing starts.
            var pairs = query.TrimStart('?').Split(new[] { easill.ncmkjm(160419) }, System.StringSplitOptions.RemoveEmptyEntries);
            foreach (var pair in pairs)
            {
                // Splitting into at most two parts keeps a value that contains '=' whole: "k=a=b"
                // gives key "k" and value "a=b". A pair with no '=' yields one part and is
                // skipped.
                var kv = pair.Split(new[] { '=' }, 2);
                if (kv.Length != 2) continue;
                var k = kv[0]; var val = kv[1];
                // Keys are matched case-sensitively and values are taken verbatim, with no URL
                // decoding. bool.Parse accepts only "true" or "false" in any casing and throws
                // FormatException otherwise, which aborts the whole parse.
                if (k == easill.ncmkjm(158958)) vr.LicenseKey = val;
                else if (k == easill.ncmkjm(158971)) vr.GetSubStatus = bool.Parse(val);
                else if (k == easill.ncmkjm(159025)) vr.MachineId = val;
                else if (k == easill.ncmkjm(158988)) vr.ProjectId = val;
                else if (k == easill.ncmkjm(158992)) vr.Location = val;
                else if (k == easill.ncmkjm(159002)) vr.DevelopmentEnvironmentDetected = bool.Parse(val);
                else if (k == easill.ncmkjm(159091))
                {
                    // BuildTime alone is parsed leniently: a value DateTime.TryParse rejects under
                    // the current culture leaves it null instead of throwing.
                    if (DateTime.TryParse(val, out var dt)) vr.BuildTime = dt;
                }
            }
            return vr;
        }

        public string ToQueryString()
        {
            // Fields are inserted verbatim between fixed fragments, in a fixed order. A null
            // string contributes empty text, as does a null BuildTime, which skips its format
            // call, or a null flag, which string.Format writes as empty. OnlyValidate and
            // GetSubStatus are not written.
            return easill.ncmkjm(158824) + LicenseKey + easill.ncmkjm(158802) + MachineId + easill.ncmkjm(158764) + ProjectId + easill.ncmkjm(158747) + Location + easill.ncmkjm(158742) + BuildTime?.ToString(easill.ncmkjm(160736)) + string.Format(easill.ncmkjm(160754), DevelopmentEnvironmentDetected);
        }

        /// <summary>
        /// Indented JSON, covering every field of the request, for readable output.
        /// </summary>
        public override string ToString() => Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
    }


    /// <summary>
    /// Limits are plain ints, so a value missing from the JSON reads as 0. LicenseLimitEntity uses
    /// nullable limits to keep "absent" apart from zero.
    /// </summary>
    internal class LicenseLimits
    {
        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => licenseKey;
            set => licenseKey = value;
        }

        private string licenseKey;

        [Newtonsoft.Json.JsonProperty(PropertyName = "DevLimit")]
        public int DevLimit
        {
            get => devLimit;
            set => devLimit = value;
        }

        private int devLimit;

        [Newtonsoft.Json.JsonProperty(PropertyName = "LocationLimit")]
        public int LocationLimit
        {
            get => locationLimit;
            set => locationLimit = value;
        }

        private int locationLimit;

        [Newtonsoft.Json.JsonProperty(PropertyName = "ProjectLimit")]
        public int ProjectLimit
        {
            get => projectLimit;
            set => projectLimit = value;
        }

        private int projectLimit;

        /// <summary>
        /// Starts as "" so readers get empty text rather than null, unless the JSON sets it to null
        /// explicitly.
        /// </summary>
        private string upgradeUrl = "";

        [Newtonsoft.Json.JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeUrl
        {
            get => upgradeUrl;
            set => upgradeUrl = value;
        }
    }


    /// <summary>
    /// Per-license limits together with the machines recorded against the key.
    /// </summary>
    internal class LicenseUsage
    {
        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => licenseKey;
            set => licenseKey = value;
        }

        private string licenseKey;

        [Newtonsoft.Json.JsonProperty("DevLimit")]
        public int DevLimit
        {
            get => devLimit;
            set => devLimit = value;
        }

        private int devLimit;

        [Newtonsoft.Json.JsonProperty("ProjectLimit")]
        public int ProjectLimit
        {
            get => projectLimit;
            set => projectLimit = value;
        }

        private int projectLimit;

        [Newtonsoft.Json.JsonProperty("LocationLimit")]
        public int LocationLimit
        {
            get => locationLimit;
            set => locationLimit = value;
        }

        private int locationLimit;

        /// <summary>
        /// Starts as an empty list so an object whose JSON has no "Machines" can still be
        /// enumerated. An explicit JSON null replaces it with null.
        /// </summary>
        private List<MachineInfo> machines = new List<MachineInfo>();

        [Newtonsoft.Json.JsonProperty("Machines")]
        public List<MachineInfo> Machines
        {
            get => machines;
            set => machines = value;
        }

        /// <summary>
        /// Expects a JSON array of usage objects. The text "null" yields a null list, and malformed
        /// JSON throws from Newtonsoft.
        /// </summary>
        public static List<LicenseUsage> ParseList(string json) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<List<LicenseUsage>>(json);
        
        /// <summary>
        /// Maps ten specific input values to fixed negative results: 110 gives -28 and 122 gives
        /// -32. Every other input, including 0 and negatives, falls to the default of -1.
        /// </summary>
        internal static int MapValue(int value)
        {
            switch (value)
            {
                case 103:
                    return -3;
                case 107:
                    return -8;
                case 109:
                    return -10;
                case 110:
                    return -28;
                case 112:
                    return -7;
                case 116:
                    return -31;
                case 119:
                    return -12;
                case 120:
                    return -26;
                case 121:
                    return -11;
                case 122:
                    return -32;
                default:
                    return -1;
            }
        }
    }


    /// <summary>
    /// One machine entry within LicenseUsage.Machines. Timestamp is nullable so that entries
    /// without it still deserialize.
    /// </summary>
    internal class MachineInfo
    {
        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string MachineId
        {
            get => machineId;
            set => machineId = value;
        }

        private string machineId;

        [Newtonsoft.Json.JsonProperty("MachineName")]
        public string MachineName
        {
            get => machineName;
            set => machineName = value;
        }

        private string machineName;

        [Newtonsoft.Json.JsonProperty("IpAddress")]
        public string IpAddress
        {
            get => ipAddress;
            set => ipAddress = value;
        }

        private string ipAddress;

        [Newtonsoft.Json.JsonProperty("OSVersion")]
        public string OSVersion
        {
            get => osVersion;
            set => osVersion = value;
        }

        private string osVersion;

        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp
        {
            get => timestamp;
            set => timestamp = value;
        }

        private DateTimeOffset? timestamp;

        [Newtonsoft.Json.JsonProperty("Status")]
        public string Status
        {
            get => status;
            set => status = value;
        }

        private string status;
    }


    /// <summary>
    /// Table row recording a block on a license key, with a message, a date range and an optional
    /// explicit BlockType.
    /// </summary>
    internal class LicenseBlock : ITableEntity, easiho
    {
        /// <summary>
        /// Every block gets the same constant partition key, so all blocks share one table
        /// partition.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = "globalBlocks";

        /// <summary>
        /// A fresh GUID string per instance, so newly created blocks get distinct row keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowKey")]
        public string RowKey { get; set; } = Guid.NewGuid().ToString();

        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        /// <summary>
        /// ETag.All matches any stored version. Table updates or deletes made with this entity are
        /// therefore unconditional unless a real ETag is assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ETag")]
        public Azure.ETag ETag { get; set; } = Azure.ETag.All;

        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => licenseKey;
            set => licenseKey = value;
        }

        private string licenseKey;

        [Newtonsoft.Json.JsonProperty("Message")]
        public string Message
        {
            get => message;
            set => message = value;
        }

        private string message;

        /// <summary>
        /// Defaults to the same fixed epoch, marked UTC, that ResolveBlockType checks for.
        /// </summary>
        private DateTime dateFrom = DateTime.SpecifyKind(new DateTime(2024, 1, 1), DateTimeKind.Utc);


        [Newtonsoft.Json.JsonProperty("DateFrom")]
        public DateTime DateFrom
        {
            get => dateFrom;
            set => dateFrom = value;
        }

        /// <summary>
        /// Defaults to DateTime.MaxValue marked UTC. Its date part satisfies the isAlwaysMax test
        /// in ResolveBlockType.
        /// </summary>
        private DateTime dateTo = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);


        [Newtonsoft.Json.JsonProperty("DateTo")]
        public DateTime DateTo
        {
            get => dateTo;
            set => dateTo = value;
        }

        /// <summary>
        /// Null means ResolveBlockType derives the type from the dates instead.
        /// </summary>
        private easiij? blockType;

        [Newtonsoft.Json.JsonProperty("BlockType")]
        public easiij? BlockType
        {
            get => blockType;
            set => blockType = value;
        }

        /// <summary>
        /// An explicit BlockType always wins. Otherwise only calendar days are compared, and times
        /// of day are ignored. With the default DateFrom and DateTo the result is Project. Moving
        /// DateTo to any earlier day, or DateFrom off the epoch day, gives License.
        /// </summary>
        private easiij ResolveBlockType()
        {
            // Explicit value
            if (BlockType.HasValue)
                return BlockType.Value;
            
            // Auto determine
            DateTime epoch = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // This date equals DateTime.MaxValue.Date, so the >= test below holds only when DateTo
            // falls on that final day.
            DateTime alwaysMax = new DateTime(9999, 12, 31, 23, 59, 59, DateTimeKind.Utc);

            // Epoch + MaxValue = whole thing is blocked = Project Block
            bool isEpoch = DateFrom.Date == epoch.Date;
            bool isAlwaysMax = DateTo.Date >= alwaysMax.Date;

            if (isEpoch && isAlwaysMax)
                return easiij.Project;
                
            return easiij.License;
        }



        private static string NewRowKey() => Guid.NewGuid().ToString();
    }


    /// <summary>
    /// Table row holding one license key's limits, together with upgrade link, email time,
    /// whitelist flag, status and block date.
    /// </summary>
    internal class LicenseLimitEntity : ITableEntity, easiho
    {
        // Partition Key: today's UTC date
        [Newtonsoft.Json.JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = TodayPartitionKey();

        /// <summary>
        /// A fresh GUID per instance, so several entities created on the same day still get
        /// distinct keys within that day's partition.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowKey")]
        public string RowKey { get; set; } = NewRowKey();

        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        /// <summary>
        /// As in LicenseBlock, ETag.All makes table writes with this entity unconditional until a
        /// real ETag is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ETag")]
        public Azure.ETag ETag { get; set; } = Azure.ETag.All;



        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => licenseKey;
            set => licenseKey = value;
        }

        private string licenseKey;

        /// <summary>
        /// The limits are nullable, so JSON that omits one leaves it null instead of 0.
        /// </summary>
        private int? devLimit;

        [Newtonsoft.Json.JsonProperty(PropertyName = "DevLimit")]
        public int? DevLimit
        {
            get => devLimit;
            set => devLimit = value;
        }

        private int? locationLimit;

        [Newtonsoft.Json.JsonProperty(PropertyName = "LocationLimit")]
        public int? LocationLimit
        {
            get => locationLimit;
            set => locationLimit = value;
        }

        private int? projectLimit;

        [Newtonsoft.Json.JsonProperty(PropertyName = "ProjectLimit")]
        public int? ProjectLimit
        {
            get => projectLimit;
            set => projectLimit = value;
        }

        private string upgradeUrl = "";

        [Newtonsoft.Json.JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeUrl
        {
            get => upgradeUrl;
            set => upgradeUrl = value;
        }

        /// <summary>
        /// Stays null until a caller records a time.
        /// </summary>
        private DateTimeOffset? emailSentAt;

        [Newtonsoft.Json.JsonProperty(PropertyName = "EmailSentAt")]
        public DateTimeOffset? EmailSentAt
        {
            get => emailSentAt;
            set => emailSentAt = value;
        }

        private bool whitelist;

        [Newtonsoft.Json.JsonProperty(PropertyName = "Whitelist")]
        public bool Whitelist
        {
            get => whitelist;
            set => whitelist = value;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "WhitelistReason")]
        public string WhitelistReason
        {
            get => whitelistReason;
            set => whitelistReason = value;
        }

        private string whitelistReason;

        /// <summary>
        /// Defaults to easiil.Active, so new entities, and JSON with no Status, read as Active.
        /// </summary>
        private easiil? status = easiil.Active;

        /// <summary>
        /// StringEnumConverter writes the enum member name rather than its number, and reads names
        /// back.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Status")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public easiil? Status
        {
            get => status;
            set => status = value;
        }

        private DateTimeOffset? blockDate;

        [Newtonsoft.Json.JsonProperty(PropertyName = "BlockDate")]
        public DateTimeOffset? BlockDate
        {
            get => blockDate;
            set => blockDate = value;
        }

        /// <summary>
        /// Evaluated when each entity is constructed, so entities made on the same UTC day share a
        /// partition. The zero-padded year-month-day form makes partition keys sort in date order
        /// as strings.
        /// </summary>
        private static string TodayPartitionKey() => DateTime.UtcNow.ToString("yyyy-MM-dd");

        private static string NewRowKey() => Guid.NewGuid().ToString();
        
        /// <summary>
        /// Same contract as LicenseUsage.ParseList: a JSON array in, null for the text "null", and
        /// a throw on malformed input.
        /// </summary>
        public static List<LicenseLimitEntity> ParseList(string json) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<List<LicenseLimitEntity>>(json);
    }


    /// <summary>
    /// License summary, including whether the key has expired, that can be shown as JSON or as a
    /// single display string.
    /// </summary>
    internal class LicenseStatus
    {
        [Newtonsoft.Json.JsonProperty("ProductName")]
        public string ProductName
        {
            get => productName;
            set => productName = value;
        }

        private string productName;

        [Newtonsoft.Json.JsonProperty("CustomerOrderInfo")]
        public string CustomerOrderInfo
        {
            get => customerOrderInfo;
            set => customerOrderInfo = value;
        }

        private string customerOrderInfo;

        [Newtonsoft.Json.JsonProperty("LicenseType")]
        public string LicenseType
        {
            get => licenseType;
            set => licenseType = value;
        }

        private string licenseType;

        [Newtonsoft.Json.JsonProperty("ExpiryString")]
        public string ExpiryString
        {
            get => expiryString;
            set => expiryString = value;
        }

        private string expiryString;

        [Newtonsoft.Json.JsonProperty("KeyExpired")]
        public bool KeyExpired
        {
            get => keyExpired;
            set => keyExpired = value;
        }

        private bool keyExpired;

        /// <summary>
        /// Indented JSON of all five fields.
        /// </summary>
        public override string ToString() => Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);


        /// <summary>
        /// Joins fixed fragments and the fields in a fixed order, so null fields appear as empty
        /// text. The flag picks one of two fragments placed just before the expiry text. KeyExpired
        /// is not included.
        /// </summary>
        public string ToDisplayString(bool useAlternateLabel = false)
        {
            return easill.ncmkjm(160348) + ProductName + easill.ncmkjm(160216) + CustomerOrderInfo + easill.ncmkjm(160191) + LicenseType + easill.ncmkjm(160138) + (useAlternateLabel ? easill.ncmkjm(159941) : easill.ncmkjm(160082)) + easill.ncmkjm(159841) + ExpiryString;
        }
    }
}

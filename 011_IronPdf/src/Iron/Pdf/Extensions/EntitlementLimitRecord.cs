using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Info object that stores information about the limits of the runnr
    /// </summary>
    internal class EntitlementLimitRecord : ITableEntity, emitrk
    {
        /// <summary>
        /// Limit record for one key, kept in an Azure table. Null limits are treated as "not set",
        /// which is different from 0.
        /// </summary>
        private string _ds;
        private int? _devLimit;
        private int? _locationLimit;
        private int? _projectLimit;

        /// <summary>
        /// Null until an email has been sent for this record.
        /// </summary>
        private DateTimeOffset? _emailSentAt;

        // True if entitlement shouldn't be blocked at all. If true, whitelistReason shouldn't be empty/null
        private bool _whitelist;

        private string _whitelistReason;

        private DateTimeOffset? _blockDate;

        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => _ds;
            set => _ds = value;
        }

        /// <summary>
        /// The max developer count before the entitlement should be blocked
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "DevLimit")]
        public int? DevLimit
        {
            get => _devLimit;
            set => _devLimit = value;
        }

        /// <summary>
        /// The max location count before the entitlement should be blocked
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "LocationLimit")]
        public int? LocationLimit
        {
            get => _locationLimit;
            set => _locationLimit = value;
        }

        /// <summary>
        /// The max project count before the entitlement should be blocked
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ProjectLimit")]
        public int? ProjectLimit
        {
            get => _projectLimit;
            set => _projectLimit = value;
        }

        /// <summary>
        /// Starts as "" so a missing UpgradeURL is never null, unless the JSON sets it to null.
        /// </summary>
        private string _upgradeUrl = "";

        [Newtonsoft.Json.JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeUrl
        {
            get => _upgradeUrl;
            set => _upgradeUrl = value;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "EmailSentAt")]
        public DateTimeOffset? EmailSentAt
        {
            get => _emailSentAt;
            set => _emailSentAt = value;
        }

        // If true, this entitlement should not be blocked at all. WhitelistReason shouldn't be empty/null when true
        [Newtonsoft.Json.JsonProperty(PropertyName = "Whitelist")]
        public bool Whitelist
        {
            get => _whitelist;
            set => _whitelist = value;
        }

        // The reason this entitlement is whitelisted. Useful for example when customers have a contract to use a certain number of devs
        [Newtonsoft.Json.JsonProperty(PropertyName = "WhitelistReason")]
        public string WhitelistReason
        {
            get => _whitelistReason;
            set => _whitelistReason = value;
        }

        // The status of the record
        private emitsh? _status = emitsh.None;

        [Newtonsoft.Json.JsonProperty(PropertyName = "Status")]
        [Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
        public emitsh? Status
        {
            get => _status;
            set => _status = value;
        }

        // The date to be blocked at
        [Newtonsoft.Json.JsonProperty(PropertyName = "BlockDate")]
        public DateTimeOffset? BlockDate
        {
            get => _blockDate;
            set => _blockDate = value;
        }

        #region azure-tables

        /// <summary>
        /// The current UTC day, such as 2024.03.05, is used as the partition key, so records are
        /// grouped by the day they were created.
        /// </summary>
        private static string generateRowKey()
        {
            return DateTime.UtcNow.ToString("yyyy.MM.dd");
        }

        private static string generateId()
        {
            return Guid.NewGuid().ToString();
        }

        #endregion

        #region deserialization

        /// <summary>
        /// Throws on malformed JSON and gives null for the JSON text "null".
        /// </summary>
        public static List<EntitlementLimitRecord> FromJson(string reslts)
        {
            return JsonConvert.DeserializeObject<List<EntitlementLimitRecord>>(reslts);
        }

        #endregion

        #region azure-tables

        [Newtonsoft.Json.JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = generateRowKey();
        [Newtonsoft.Json.JsonProperty("RowKey")]
        public string RowKey { get; set; } = generateId();
        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;
        [Newtonsoft.Json.JsonProperty("ETag")]
        public ETag ETag { get; set; } = ETag.All;

        #endregion
    }
}

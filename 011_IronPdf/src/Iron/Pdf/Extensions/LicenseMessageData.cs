/*
 * Represents a message for a license key that is valid between DateFrom and DateTo. It is shaped
 * both as an Azure Table entity and as a JSON object. Every instance lands in partition "main"
 * under a new GUID row key.
 */
using System;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using IronSoftware.Licenses.Common.Data;

namespace Iron.Pdf.Extensions
{
    internal class LicenseMessageData : ITableEntity, SubscriptionRequestModel
    {
        string licenseKey;
        string message;
        DateTime dateFrom = DateTime.SpecifyKind(new DateTime(2000, 1, 1), DateTimeKind.Utc);
        /// <summary>
        /// The default window is UTC and ends at DateTime.MaxValue, so a message never expires by
        /// date unless DateTo is set.
        /// </summary>
        DateTime dateTo = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);
        BlockType? blockType;

        [JsonProperty("LicenseKey")]
        public string LicenseKey { get => licenseKey; set => licenseKey = value; }
        [JsonProperty("Message")]
        public string Message { get => message; set => message = value; }
        [JsonProperty("DateFrom")]
        public DateTime DateFrom { get => dateFrom; set => dateFrom = value; }
        [JsonProperty("DateTo")]
        public DateTime DateTo { get => dateTo; set => dateTo = value; }
        [JsonProperty("BlockType")]
        public BlockType? BlockType
        {
            get => blockType; set => blockType = value;
        }

        /// <summary>
        /// An explicit BlockType wins. Otherwise a start day equal to the fixed start constant and
        /// an end day at or past the fixed end constant mean WarningMessage, and anything else is
        /// InformationMessage. With the default dates the result is WarningMessage, since DateTo is
        /// MaxValue.
        /// </summary>
        BlockType blockTypeHelper()
        {
            if (BlockType != null)
            {
                return BlockType.Value;
            }
            var WarningMessageFromDate = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var WarningMessageToDate = new DateTime(2124, 7, 6, 4, 44, 44, DateTimeKind.Utc);
            if (DateFrom.Date == WarningMessageFromDate.Date && DateTo.Date >= WarningMessageToDate.Date)
            {
                return IronSoftware.Licenses.Common.Data.BlockType.WarningMessage;
            }
            return IronSoftware.Licenses.Common.Data.BlockType.InformationMessage;
        }
        static string guid()
        {
            return Guid.NewGuid().ToString();
        }
        [JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = "main";
        [JsonProperty("RowKey")]
        public string RowKey { get; set; } = guid();
        [JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;
        /// <summary>
        /// ETag.All is the wildcard value, so a conditional table operation carrying it matches any
        /// stored version.
        /// </summary>
        [JsonProperty("ETag")]
        public Azure.ETag ETag { get; set; } = Azure.ETag.All;
    }
}

using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;

namespace Iron.Pdf.Extensions
{
    // Define an info object to stores the duration of the message in a table and the RowKey is unique as I am using a uuid
    internal class LicenseMessage : ITableEntity, emitrk
    {
        /// <summary>
        /// Shares the "LicenseKey" JSON name with the other models that hold a key in this field.
        /// </summary>
        private string _ds;
        private string _message;
        private emitsf? _blockType;

        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => _ds;
            set => _ds = value;
        }

        // The message, or 'blocking reason'
        [Newtonsoft.Json.JsonProperty("Message")]
        public string Message
        {
            get => _message;
            set => _message = value;
        }

        // Utc time represent the date the message should show
        [Newtonsoft.Json.JsonProperty("DateFrom")]
        public DateTime DateFrom
        {
            get => _dateFrom;
            set => _dateFrom = value;
        }

        // Utc time represent the date the message should stop showing
        [Newtonsoft.Json.JsonProperty("DateTo")]
        public DateTime DateTo
        {
            get => _dateTo;
            set => _dateTo = value;
        }

        /// <summary>
        /// Null means the type is worked out by GetBlockType from the date range.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BlockType")]
        public emitsf? BlockType
        {
            get => _blockType;
            set => _blockType = value;
        }

        /// <summary>
        /// When BlockType is set it is used. Otherwise the default range, from 2024-01-01 to the
        /// maximum date, counts as Trial and any other range as Pro. Only the dates are compared,
        /// so the time of day is ignored.
        /// </summary>
        private emitsf GetBlockType() => BlockType
            .HasValue
            ? BlockType.Value
            : DateFrom.Date == new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc).Date
              && DateTo.Date >= new DateTime(9999, 12, 31, 23, 59, 59, DateTimeKind.Utc).Date
                ? emitsf.Trial
                : emitsf.Pro;

        private static string generateId()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Every message shares this one partition, so all of them can be read with one partition
        /// query.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = "runnr";
        /// <summary>
        /// A new GUID for each instance, so two messages never share a RowKey.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowKey")]
        public string RowKey { get; set; } = generateId();
        [Newtonsoft.Json.JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;
        /// <summary>
        /// ETag.All matches any stored version, so an update overwrites the entity without a
        /// concurrency check.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ETag")]
        public ETag ETag { get; set; } = ETag.All;

        /// <summary>
        /// Defaults give a range that is always current. These are the same values GetBlockType
        /// reads as Trial.
        /// </summary>
        private DateTime _dateFrom = DateTime.SpecifyKind(new DateTime(2024, 1, 1), DateTimeKind.Utc);
        private DateTime _dateTo = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);
    }
}

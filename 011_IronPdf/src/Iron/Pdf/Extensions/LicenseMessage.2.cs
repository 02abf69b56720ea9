/*
 * License message stored as a row in Azure Table Storage through ITableEntity, also implementing
 * bpwokg. Each new instance gets the partition "msgs", a fresh GUID row key, the current UTC time
 * and ETag.All. It also gets a validity window that runs from a fixed UTC start date to
 * DateTime.MaxValue. IsCurrent tests that window against the clock.
 */
using Azure.Data.Tables;
using Azure;
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    internal class LicenseMessage : ITableEntity, bpwokg
    {
        [JsonProperty("PartitionKey")]
        public string PartitionKey
        {
            get;
            set;
        } = "msgs";

        /// <summary>
        /// Each instance draws its own GUID, so messages created in the same partition get distinct
        /// row keys.
        /// </summary>
        [JsonProperty("RowKey")]
        public string RowKey
        {
            get;
            set;
        } = NewRowKey();

        [JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp
        {
            get;
            set;
        } = DateTimeOffset.UtcNow;

        /// <summary>
        /// ETag.All is the wildcard tag, so updates made with this default match any stored version
        /// of the row.
        /// </summary>
        [JsonProperty("ETag")]
        public ETag ETag
        {
            get;
            set;
        } = ETag.All;

        [JsonProperty("LicenseKey")]
        public string vxrltq
        {
            get;
            set;
        }

        [JsonProperty("Message")]
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Both bounds are marked UTC, but DateTime comparison ignores Kind and compares ticks
        /// only. A value read back with another Kind is therefore compared as if it were UTC.
        /// </summary>
        [JsonProperty("DateFrom")]
        public DateTime DateFrom
        {
            get;
            set;
        } = DateTime.SpecifyKind(new DateTime(2024, 1, 1), DateTimeKind.Utc);

        [JsonProperty("DateTo")]
        public DateTime DateTo
        {
            get;
            set;
        } = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);

        /// <summary>
        /// Computed on every read and kept out of JSON by JsonIgnore.
        /// </summary>
        [JsonIgnore]
        public bool IsCurrent
        {
            get
            {
                // Both ends are inclusive. If DateFrom is still in the future the result is false
                // and DateTo is not checked.
                if (DateFrom <= DateTime.UtcNow)
                {
                    return DateTo >= DateTime.UtcNow;
                }
                return false;
            }
        }

        private static string NewRowKey()
        {
            return Guid.NewGuid().ToString();
        }
    }
}

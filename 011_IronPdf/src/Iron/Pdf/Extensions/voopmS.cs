/*
 * Defines the JSON shape of telemetry. A single event carries a type, product, property bag and
 * UTC timestamp, and a batch groups events with a product version, machine id and batch time.
 * Snake_case JsonProperty names set the wire field names, and EstimatedSize gives a rough size per
 * event without serializing it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class TelemetryEvent
    {
        [JsonProperty("event_type")]
        public string EventType
        {
            get
            {
                return eventType;
            }
            set
            {
                eventType = value;
            }
        }
        private string eventType = string.Empty;
        [JsonProperty("product")]
        public string Product
        {
            get
            {
                return product;
            }
            set
            {
                product = value;
            }
        }
        private string product = string.Empty;
        [JsonProperty("properties")]
        public Dictionary<string, object> Properties
        {
            get
            {
                return properties;
            }
            set
            {
                properties = value;
            }
        }
        private Dictionary<string, object> properties = new Dictionary<string, object>();
        [JsonProperty("timestamp")]
        public DateTime Timestamp
        {
            get
            {
                return timestamp;
            }
            set
            {
                timestamp = value;
            }
        }
        /// <summary>
        /// Defaults to the creation time in UTC, so an event built now and filled in later keeps
        /// the time it was built unless Timestamp is set.
        /// </summary>
        private DateTime timestamp = DateTime.UtcNow;

        [JsonIgnore]
        public int EstimatedSize
        {
            // Starts at a fixed 100, adds two per character of the type, the product and each
            // property key, and adds a flat 14 per property regardless of the value. For example,
            // type "click" (5), product "pdf" (3) and one key "page" (4) give 100+10+6+8+14 = 138.
            get
            {
                int size = 100;
                size += (EventType?.Length ?? 0) * 2;
                size += (Product?.Length ?? 0) * 2;
                if (Properties != null)
                {
                    foreach (KeyValuePair<string, object> kvpair in Properties)
                    {
                        size += (kvpair.Key?.Length ?? 0) * 2;
                        size += 14;
                    }
                }

                return size;
            }
        }

    }

    internal class TelemetryBatch
    {
        [JsonProperty("events")]
        public List<TelemetryEvent> Events
        {
            get
            {
                return events;
            }
            set
            {
                events = value;
            }
        }
        /// <summary>
        /// Starts as an empty list, so events can be appended without a null check. BatchTimestamp
        /// likewise defaults to the time the batch is created, in UTC.
        /// </summary>
        private List<TelemetryEvent> events = new List<TelemetryEvent>();

        [JsonProperty("product_version")]
        public string ProductVersion
        {
            get
            {
                return productVersion;
            }
            set
            {
                productVersion = value;
            }
        }
        private string productVersion;
        [JsonProperty("machine_id")]
        public string MachineId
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
        private string machineId;
        [JsonProperty("batch_timestamp")]
        public DateTime BatchTimestamp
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
        private DateTime batchTimestamp = DateTime.UtcNow;
    }
}

using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    ///     Represents an individual usage event
    /// </summary>
    internal class TelemetryEvent
    {
        private string _eventType = string.Empty;
        private string _product = string.Empty;
        private Dictionary<string, object> _properties = new Dictionary<string, object>();
        /// <summary>
        /// This defaults to construction time in UTC. A deserialized event overwrites it when the
        /// input carries a timestamp.
        /// </summary>
        private DateTime _timestamp = DateTime.UtcNow;

        /// <summary>
        ///     Gets or sets the event type/category.
        /// </summary>
        [JsonProperty("event_type")]
        public string EventType
        {
            get => _eventType;
            set => _eventType = value;
        }

        /// <summary>
        ///     Gets or sets the product/component that generated the event.
        /// </summary>
        [JsonProperty("product")]
        public string Product
        {
            get => _product;
            set => _product = value;
        }

        /// <summary>
        ///     Gets or sets the event properties/data.
        /// </summary>
        [JsonProperty("properties")]
        public Dictionary<string, object> Properties
        {
            get => _properties;
            set => _properties = value;
        }

        /// <summary>
        ///     Gets or sets the timestamp when the event occurred.
        /// </summary>
        [JsonProperty("timestamp")]
        public DateTime Timestamp
        {
            get => _timestamp;
            set => _timestamp = value;
        }

        /// <summary>
        /// This is excluded from serialization because it is recomputed on every read and only
        /// approximates payload size.
        /// </summary>
        [JsonIgnore]
        public int EstimatedSize
        {
            get
            {
                // Estimate: base overhead + string lengths + dictionary overhead
                int estimate = atcdth.fcrhsa(37) // Base assumptions
                               + (_eventType?.Length ?? atcdth.fcrhsa(0)) * atcdth.fcrhsa(5) + (_product?.Length ?? atcdth.fcrhsa(0)) * atcdth.fcrhsa(5);

                // Add dictionary size (rough estimate)
                if (_properties != null)
                    foreach (KeyValuePair<string, object> kvp in _properties)
                        estimate += (kvp.Key?.Length ?? atcdth.fcrhsa(0)) * atcdth.fcrhsa(5) + atcdth.fcrhsa(19); // Average dictionary entry overhead

                // Only Properties keys are weighed, not values, so events with large property
                // values are under-counted. A null string, key or dictionary counts as zero.
                return estimate;
            }
        }
    }
}

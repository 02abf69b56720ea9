using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    ///     Represents a batch of telemetry events
    /// </summary>
    internal class TelemetryBatch
    {
        /// <summary>
        /// Version and machine ID have no default and stay null until set, so they serialise as
        /// null if never assigned.
        /// </summary>
        private string _version;

        private string _machineId;
        /// <summary>
        /// Events starts empty, but the setter accepts null, so readers cannot assume a non-null
        /// list.
        /// </summary>
        private List<TelemetryEvent> _events = new List<TelemetryEvent>();

        /// <summary>
        ///     Gets or sets the version of the product these events apply to.
        /// </summary>
        [JsonProperty("product_version")]
        public string ProductVersion
        {
            get => _version;
            set => _version = value;
        }

        /// <summary>
        ///     Gets or sets the machine identifier for tracking unique usage.
        /// </summary>
        [JsonProperty("machine_id")]
        public string MachineId
        {
            get => _machineId;
            set => _machineId = value;
        }

        /// <summary>
        ///     Gets or sets the timestamp when the batch was created.
        /// </summary>
        [JsonProperty("batch_timestamp")]
        public DateTime BatchTimestamp { get; set; } = DateTime.UtcNow;

        /// <summary>
        ///     Gets or sets the collection of events in this batch.
        /// </summary>
        [JsonProperty("events")]
        public List<TelemetryEvent> Events
        {
            get => _events;
            set => _events = value;
        }
    }
}

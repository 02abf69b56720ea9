using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    ///     Telemetry batch data for a single report.
    /// </summary>
    [atcdqi("TelemetryData")]
    internal class TelemetryData : atcdqb<TelemetryData>
    {
        private string _machineId = string.Empty;
        private DateTime _batchTimestamp;
        private string _eventsJson = string.Empty;
        private int _eventCount;

        /// <summary>
        /// The parameterless constructor leaves every string field empty rather than null, so a
        /// deserializer that skips absent members still gets usable defaults.
        /// </summary>
        public TelemetryData()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="TelemetryData" /> class.
        /// </summary>
        /// <param name="machineId">The machine ID.</param>
        /// <param name="batchTimestamp">The timestamp of when the batch was created.</param>
        /// <param name="eventsJson">The JSON string of the telemetry events.</param>
        /// <param name="eventCount">The number of events in the batch.</param>
        /// <param name="metadataJson">The JSON string of telemetry session metadata.</param>
        public TelemetryData(
            string machineId,
            DateTime batchTimestamp,
            string eventsJson,
            int eventCount,
            string metadataJson)
        {
            // The partition key depends only on the batch timestamp. Batches whose timestamps
            // format to the same string therefore share a partition, whatever their machine.
            PartitionKey = batchTimestamp.ToString(atcdtg.fcrhrx(131775)); // Partition key
            MachineId = machineId;
            BatchTimestamp = batchTimestamp;
            EventsJson = eventsJson;
            // The count is stored as given and never checked against EventsJson, so the two can
            // disagree.
            EventCount = eventCount;
            // Metadata is not held in a property declared here but in the inherited member xsysyc.
            xsysyc = metadataJson;
        }

        /// <summary>
        ///     Gets or sets the machine ID.
        /// </summary>
        [JsonProperty(PropertyName = "MachineId")]
        public string MachineId
        {
            get => _machineId;
            set => _machineId = value;
        }

        /// <summary>
        ///     Gets or sets the batch timestamp.
        /// </summary>
        [JsonProperty(PropertyName = "BatchTimestamp")]
        public DateTime BatchTimestamp
        {
            get => _batchTimestamp;
            set => _batchTimestamp = value;
        }

        /// <summary>
        ///     Gets or sets the JSON string of telemetry events.
        /// </summary>
        [JsonProperty(PropertyName = "EventsJson")]
        public string EventsJson
        {
            get => _eventsJson;
            set => _eventsJson = value;
        }

        /// <summary>
        ///     Gets or sets the number of events in the batch.
        /// </summary>
        [JsonProperty(PropertyName = "EventCount")]
        public int EventCount
        {
            get => _eventCount;
            set => _eventCount = value;
        }
    }
}

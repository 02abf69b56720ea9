using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Entity to be used as elements of block list json file
    /// </summary>
    internal class BlockedObject
    {
        /// <summary>
        /// These names must match the field names in the block list JSON.
        /// </summary>
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }
    }
}

/*
 * Carries a three-field JSON payload; SendData is nullable, so a missing value stays null instead
 * of zero.
 */
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    internal class LicenseJsonContract
    {
        [JsonProperty("SendData")]
        public int? SendData { get; set; }
        [JsonProperty("Message")]
        public string Message { get; set; }
        [JsonProperty("Location")]
        public string Location { get; set; }
    }
}

/*
 * One block list entry: the exact key to match and an optional message.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class pbwpeo
    {
        [JsonProperty("LicenseKey")]
        public string ohpqcr { get; set; }

        [JsonProperty("Message")]
        public string ohpqcs { get; set; }
    }
}

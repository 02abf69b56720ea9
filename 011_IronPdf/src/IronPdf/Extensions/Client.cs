using IronPdf.Extensions;
using Newtonsoft.Json;
namespace IronPdf.Extensions
{
    /// <summary>
    /// The JSON key "SendData" fills MinutesToAliveData, so keep the attribute if renaming.
    /// </summary>
    internal class Client
    {
        [JsonProperty("SendData")]
        public int? MinutesToAliveData { get; set; }
        [JsonProperty("Message")]
        public string? Message { get; set; }
        [JsonProperty("Location")]
        public string? Location { get; set; }
    }
}

/*
 * Maps a JSON reply with a boolean SubStatus and a text Message, read through Newtonsoft.Json into
 * a plain object.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class IronPdfLicenseAPIResponseModel
    {
        [JsonProperty("SubStatus")]
        public bool SubStatus { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }

        public static IronPdfLicenseAPIResponseModel Deserialize(string json) =>
            JsonConvert.DeserializeObject<IronPdfLicenseAPIResponseModel>(json);
    }
}

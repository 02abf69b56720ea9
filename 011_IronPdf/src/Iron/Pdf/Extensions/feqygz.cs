/*
 * One entry of the embedded key list, mapped to the JSON fields LicenseKey and Message; an empty
 * Message makes feqygy.huoayt fall back to its default.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class feqygz
    {
        private string licenseKey;
        private string message;
        [JsonProperty("LicenseKey")]
        public string tujmty
        {
            get => licenseKey;
            set => licenseKey = value;
        }
        [JsonProperty("Message")]
        public string tujmtz
        {
            get => message;
            set => message = value;
        }
    }
}

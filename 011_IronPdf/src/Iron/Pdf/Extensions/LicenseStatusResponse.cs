/*
 * Holds a SubStatus flag and a Message text read from a JSON payload; the JsonProperty attributes
 * fix their JSON key names.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseStatusResponse
    {
        private bool subStatus;

        private string message;

        [JsonProperty("SubStatus")]
        public bool SubStatus
        {
            get
            {
                return subStatus;
            }
            set
            {
                subStatus = value;
            }
        }

        [JsonProperty("Message")]
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }

        /// <summary>
        /// Deserializes with Json.NET: the literal JSON "null" yields null, and malformed JSON
        /// throws.
        /// </summary>
        public static LicenseStatusResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<LicenseStatusResponse>(json);
        }
    }
}

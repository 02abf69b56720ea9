/*
 * Plain limits record for one key. Unlike LicenseKeyStatus, the limits here are non-nullable ints,
 * so a limit missing from the JSON deserializes as 0.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseLimits
    {
        [JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get;
            set;
        }

        [JsonProperty("DevLimit")]
        public int DevLimit
        {
            get;
            set;
        }

        [JsonProperty("LocationLimit")]
        public int LocationLimit
        {
            get;
            set;
        }

        [JsonProperty("ProjectLimit")]
        public int ProjectLimit
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to an empty string rather than null when the JSON has no "UpgradeURL".
        /// </summary>
        [JsonProperty("UpgradeURL")]
        public string UpgradeUrl
        {
            get;
            set;
        } = "";
    }
}

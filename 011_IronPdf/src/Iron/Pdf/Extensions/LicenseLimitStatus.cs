/*
 * Describes the developer, location and project limits of a license key, plus an upgrade URL,
 * mapped to JSON by the JsonProperty names.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseLimitStatus
    {
        string licenseKey = "";
        /// <summary>
        /// Limits default to 0 and strings to empty, so fields missing from deserialized JSON read
        /// as 0 or an empty string rather than null.
        /// </summary>
        int devLimit = 0;
        int locationLimit = 0;
        int projectLimit = 0;

        [JsonProperty("LicenseKey")]
        public string LicenseKey { get => licenseKey; set => licenseKey = value; }
        [JsonProperty(PropertyName = "DevLimit")]
        public int DevLimit { get => devLimit; set => devLimit = value; }
        [JsonProperty(PropertyName = "LocationLimit")]
        public int LocationLimit { get => locationLimit; set => locationLimit = value; }
        [JsonProperty(PropertyName = "ProjectLimit")]
        public int ProjectLimit { get => projectLimit; set => projectLimit = value; }

        string upgradeURL = "";

        [JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeURL { get => upgradeURL; set => upgradeURL = value; }
    }
}

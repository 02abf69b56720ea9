/*
 * Gives the JSON shape for a license's usage limits, each paired with a current count for
 * developers, locations and projects, plus an upgrade URL. Every number is nullable, so a field
 * absent from the JSON stays null rather than becoming 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Iron.Pdf.Extensions
{
    internal class LicenseUsageLimits
    {
        [JsonProperty("DevLimit")]
        public int? DevLimit { get; set; }

        [JsonProperty("DevCount")]
        public int? DevCount { get; set; }

        [JsonProperty("LocationLimit")]
        public int? LocationLimit { get; set; }

        [JsonProperty("LocationCount")]
        public int? LocationCount { get; set; }

        [JsonProperty("ProjectLimit")]
        public int? ProjectLimit { get; set; }

        [JsonProperty("ProjectCount")]
        public int? ProjectCount { get; set; }

        [JsonProperty("UpgradeUrl")]
        public string UpgradeUrl { get; set; }
    }
}

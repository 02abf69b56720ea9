using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    /// <summary>
    /// License lookup reply; nullable fields stay null when the server leaves them out.
    /// </summary>
    internal class ValidLicenseResult : LicenseResponseBase
    {
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        [JsonProperty("Status")]
        public LicenseStatus? Status { get; set; }

        [JsonProperty("DevLimit")]
        public int? DevLimit { get; set; }

        [JsonProperty("LocationLimit")]
        public int? LocationLimit { get; set; }

        [JsonProperty("ProjectLimit")]
        public int? ProjectLimit { get; set; }

        [JsonProperty("UpgradeURL")]
        public string UpgradeURL { get; set; }

        [JsonProperty("Whitelist")]
        public bool? Whitelist { get; set; }

        [JsonProperty("WhitelistReason")]
        public string WhitelistReason { get; set; }

        [JsonProperty("Overuse")]
        public bool? Overuse { get; set; }

        [JsonProperty("EmailSent")]
        public bool? EmailSent { get; set; }

        /// <summary>
        /// To return all the properties and their current values of ValidLicenseResult Object in JSON format
        /// </summary>
        /// <returns>Json string contains the properties and their values.</returns>
        public override string ToString()
        {
            // Serializes with default settings, so null fields are written and the full license
            // key appears in the output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
    }
}

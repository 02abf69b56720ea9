/*
 * Status record for one license key, implementing bpwokg. Every limit and flag is nullable, so a
 * reply that omits a field leaves it null rather than 0 or false, and callers can tell "not
 * reported" apart from "reported as zero". ToString renders the whole record as compact JSON.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseKeyStatus : bpwokg
    {
        /// <summary>
        /// The key is held in vxrltq but read and written under the JSON name "LicenseKey".
        /// </summary>
        [JsonProperty("LicenseKey")]
        public string vxrltq
        {
            get;
            set;
        }

        [JsonProperty("Status")]
        public bpwola? Status
        {
            get;
            set;
        }

        [JsonProperty("DevLimit")]
        public int? DevLimit
        {
            get;
            set;
        }

        [JsonProperty("LocationLimit")]
        public int? LocationLimit
        {
            get;
            set;
        }

        [JsonProperty("ProjectLimit")]
        public int? ProjectLimit
        {
            get;
            set;
        }

        /// <summary>
        /// The JSON key is spelled "UpgradeURL", with URL in capitals.
        /// </summary>
        [JsonProperty("UpgradeURL")]
        public string UpgradeUrl
        {
            get;
            set;
        }

        [JsonProperty("Whitelist")]
        public bool? Whitelist
        {
            get;
            set;
        }

        [JsonProperty("WhitelistReason")]
        public string WhitelistReason
        {
            get;
            set;
        }

        [JsonProperty("Overuse")]
        public bool? Overuse
        {
            get;
            set;
        }

        [JsonProperty("EmailSent")]
        public bool? EmailSent
        {
            get;
            set;
        }

        /// <summary>
        /// No null handling is configured, so unset nullable fields appear in the output as
        /// explicit nulls.
        /// </summary>
        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}

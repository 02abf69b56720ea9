/*
 * Carries a license key with its developer, location and project limits and an upgrade link,
 * mapped to JSON names by Newtonsoft, as a data holder with no logic of its own.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseLimits
    {
        private string _key;
        /// <summary>
        /// These limits are non-nullable, so a limit missing from the JSON reads as 0 rather than
        /// null, unlike the nullable limits in EntitlementLimitRecord.
        /// </summary>
        private int _devLimit;
        private int _locationLimit;
        private int _projectLimit;

        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => _key;
            set => _key = value;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "DevLimit")]
        public int DevLimit
        {
            get => _devLimit;
            set => _devLimit = value;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "LocationLimit")]
        public int LocationLimit
        {
            get => _locationLimit;
            set => _locationLimit = value;
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "ProjectLimit")]
        public int ProjectLimit
        {
            get => _projectLimit;
            set => _projectLimit = value;
        }

        /// <summary>
        /// Starts as an empty string, so UpgradeUrl is non-null unless the JSON explicitly supplies
        /// null.
        /// </summary>
        private string _upgradeUrl = "";

        [Newtonsoft.Json.JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeUrl
        {
            get { return _upgradeUrl; }
            set { _upgradeUrl = value; }
        }
    }
}

/*
 * Carries license usage limits as read from JSON. For developers, locations and projects it pairs
 * a limit with a current count, and it adds an upgrade link string. Every numeric value is
 * nullable, so a field absent from the JSON stays null instead of becoming zero, and each
 * JsonProperty name matches its property name.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseUsageLimits
    {
        /// <summary>
        /// Null here means the JSON carried no value, which is different from a limit of zero.
        /// </summary>
        [JsonProperty("DevLimit")]
        public int? DevLimit
        {
            get
            {
                return devLimit;
            }
            set
            {
                devLimit = value;
            }
        }
        private int? devLimit;
        [JsonProperty("DevCount")]
        public int? DevCount
        {
            get
            {
                return devCount;
            }
            set
            {
                devCount = value;
            }
        }
        private int? devCount;
        [JsonProperty("LocationLimit")]
        public int? LocationLimit
        {
            get
            {
                return locationLimit;
            }
            set
            {
                locationLimit = value;
            }
        }
        private int? locationLimit;
        /// <summary>
        /// Counts are kept apart from their limits, so a check such as 3 of 5 locations used needs
        /// both LocationCount and LocationLimit to be non-null.
        /// </summary>
        [JsonProperty("LocationCount")]
        public int? LocationCount
        {
            get
            {
                return locationCount;
            }
            set
            {
                locationCount = value;
            }
        }
        private int? locationCount;
        [JsonProperty("ProjectLimit")]
        public int? ProjectLimit
        {
            get
            {
                return projectLimit;
            }
            set
            {
                projectLimit = value;
            }
        }
        private int? projectLimit;
        [JsonProperty("ProjectCount")]
        public int? ProjectCount
        {
            get
            {
                return projectCount;
            }
            set
            {
                projectCount = value;
            }
        }
        private int? projectCount;
        [JsonProperty("UpgradeUrl")]
        public string UpgradeUrl
        {
            get
            {
                return upgradeUrl;
            }
            set
            {
                upgradeUrl = value;
            }
        }
        private string upgradeUrl;
    }
}

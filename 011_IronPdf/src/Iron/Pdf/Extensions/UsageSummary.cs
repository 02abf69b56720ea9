/*
 * Pairs each usage count with its limit for developers, locations and projects, plus an upgrade
 * link, as a JSON-mapped data holder with no logic.
 */
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;

namespace Iron.Pdf.Extensions
{
    internal class UsageSummary
    {
        /// <summary>
        /// Every number is nullable, so a count or limit absent from the JSON stays null and can be
        /// told apart from a real 0.
        /// </summary>
        private int? _devLimit;
        private int? _devCount;
        private int? _locationLimit;
        private int? _locationCount;
        private int? _projectLimit;
        private int? _projectCount;
        private string _upgradeUrl;

        [Newtonsoft.Json.JsonProperty("DevLimit")]
        public int? DevLimit
        {
            get { return _devLimit; }
            set { _devLimit = value; }
        }

        [Newtonsoft.Json.JsonProperty("DevCount")]
        public int? DevCount
        {
            get { return _devCount; }
            set { _devCount = value; }
        }

        [Newtonsoft.Json.JsonProperty("LocationLimit")]
        public int? LocationLimit
        {
            get { return _locationLimit; }
            set { _locationLimit = value; }
        }

        [Newtonsoft.Json.JsonProperty("LocationCount")]
        public int? LocationCount
        {
            get { return _locationCount; }
            set { _locationCount = value; }
        }

        [Newtonsoft.Json.JsonProperty("ProjectLimit")]
        public int? ProjectLimit
        {
            get { return _projectLimit; }
            set { _projectLimit = value; }
        }

        [Newtonsoft.Json.JsonProperty("ProjectCount")]
        public int? ProjectCount
        {
            get { return _projectCount; }
            set { _projectCount = value; }
        }

        /// <summary>
        /// The JSON name here is "UpgradeUrl", not the "UpgradeURL" used in LicenseLimits.
        /// Newtonsoft's case-insensitive fallback on reading lets either spelling fill it, while
        /// writing uses "UpgradeUrl"; with no initializer it starts null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UpgradeUrl")]
        public string UpgradeUrl
        {
            get { return _upgradeUrl; }
            set { _upgradeUrl = value; }
        }
    }
}

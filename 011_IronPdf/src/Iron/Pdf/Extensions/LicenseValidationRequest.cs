/*
 * Describes a license check request: key, machine, project, location, build time and a
 * development-environment flag. Create fills the machine, project and environment fields from
 * helper calls at the moment it runs. FromQueryString parses a URL query into a request,
 * ToQueryString writes one out as query text, and ToString gives the indented JSON form.
 */
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;

namespace Iron.Pdf.Extensions
{
    internal class LicenseValidationRequest : emitrk
    {
        private string _ds;
        private bool _devMode;
        private bool _fetchSubStatus;
        private string _machineId;
        private string _projectId;
        private string _location;
        private bool? _devEnvironmentDetected;
        private DateTime? _buildTime;

        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => _ds;
            set => _ds = value;
        }

        [Newtonsoft.Json.JsonProperty("OnlyValidate")]
        public bool OnlyValidate
        {
            get => _devMode;
            set => _devMode = value;
        }

        [Newtonsoft.Json.JsonProperty("GetSubStatus")]
        public bool GetSubStatus
        {
            get => _fetchSubStatus;
            set => _fetchSubStatus = value;
        }

        /// <summary>
        /// Takes the text before the first dash: "ABC-123" gives "ABC", a key with no dash comes
        /// back whole, and a null key gives an empty string. Having no JsonIgnore, it also appears
        /// in ToString's JSON.
        /// </summary>
        public string KeyPrefix
        {
            get
            {
                if (LicenseKey != null)
                {
                    return LicenseKey.Split('-')[0];
                }

                return "";
            }
        }

        [Newtonsoft.Json.JsonProperty("MachineId")]
        public string MachineId
        {
            get => _machineId;
            set => _machineId = value;
        }

        [Newtonsoft.Json.JsonProperty("ProjectId")]
        public string ProjectId
        {
            get => _projectId;
            set => _projectId = value;
        }

        [Newtonsoft.Json.JsonProperty("Location")]
        public string Location
        {
            get => _location;
            set => _location = value;
        }

        [Newtonsoft.Json.JsonProperty("DevelopmentEnvironmentDetected")]
        public bool? DevelopmentEnvironmentDetected
        {
            get => _devEnvironmentDetected;
            set => _devEnvironmentDetected = value;
        }

        [Newtonsoft.Json.JsonProperty("BuildTime")]
        public DateTime? BuildTime
        {
            get => _buildTime;
            set => _buildTime = value;
        }

        public static LicenseValidationRequest Create<T>(string licenseKey, string location = null,
            DateTime? buildTime = null)
        {
            // Only the key, location and build time come from the caller; the machine, project and
            // environment values are gathered when this runs.
            return new LicenseValidationRequest
            {
                LicenseKey = licenseKey,
                MachineId = emitrh.nigihz(),
                ProjectId = emitrh.nigiib(),
                Location = location,
                BuildTime = buildTime,
                DevelopmentEnvironmentDetected = emitrq.pdiivr()
            };
        }

        /// <summary>
        /// Init from parameter string
        /// </summary>
        public static LicenseValidationRequest FromQueryString(string urlParams)
        {
            var model = new LicenseValidationRequest();
            // A leading '?' is dropped before splitting, so "?a=1&b=2" and "a=1&b=2" parse the
            // same.
            var parts = urlParams.TrimStart('?').Split('&');

            foreach (var part in parts)
            {
                var keyValuePairs = part.Split('=');
                
                // Pieces without exactly one '=' are ignored, so a bare "Location" or a value
                // holding its own '=' leaves that field unset.
                if (keyValuePairs.Length != 2)
                {
                     continue;
                }

                string key = keyValuePairs[0];
                string value = keyValuePairs.Length < 2 ? "" : keyValuePairs[1];
                // Keys match case-sensitively, and unknown keys are skipped without error.
                switch (key)
                {
                    case "runnr":
                        model.LicenseKey = value;
                        break;
                    case "MachineId":
                        model.MachineId = value;
                        break;
                    case "ProjectId":
                        model.ProjectId = value;
                        break;
                    case "Location":
                        model.Location = value;
                        break;
                    case "DevelopmentEnvironmentDetected":
                        // bool.Parse throws a FormatException for anything other than true or
                        // false (in any letter case), which ends the whole parse.
                        model.DevelopmentEnvironmentDetected = bool.Parse(value);
                        break;
                    case "BuildTime":
                        // An unparseable BuildTime is ignored and the property stays null.
                        if (DateTime.TryParse(value, out var result))
                               model.BuildTime = result;
                        break;
                    case "GetSubStatus":
                        // Any value but "0" counts as true, so "GetSubStatus=" with an empty value
                        // turns it on.
                        model.GetSubStatus = value != "0";
                        break;
                }
            }

            return model;
        }

        public string ToQueryString()
        {
            // BuildTime is written in the yyyy.MM.dd.HH.mm pattern, and a null BuildTime or null
            // environment flag leaves its value empty.
            return
                $"runnr={LicenseKey}&machineId={MachineId}&ProjectId={ProjectId}&Location={Location}&Built={BuildTime?.ToString("yyyy.MM.dd.HH.mm")}&devEnv={DevelopmentEnvironmentDetected}";
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, formatting: Newtonsoft.Json.Formatting.Indented);
        }
    }
}

/*
 * Defines the JSON shapes used in license checks. One is a per-machine heartbeat request, built
 * with Create or parsed by FromString from a flat key:value string. The others are the product
 * response to a heartbeat, the per-key limits, and lists of machines grouped under a license key.
 * Newtonsoft attributes map each property to its wire name, and in the limit classes that name
 * differs from the C# name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using System.Linq;
using Azure;
using Azure.Data.Tables;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Response to a heartbeat. ToString writes compact JSON, while MachineHeartbeat's ToString
    /// writes indented JSON.
    /// </summary>
    class MachineHeartbeatResponse
    {
        [JsonProperty("ProductName")]
        public string ProductName { get; set; }

        [JsonProperty("CustomerInfo")]
        public string CustomerInfo { get; set; }

        [JsonProperty("OrderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// Newtonsoft keeps this default when the incoming JSON omits LicenseType.
        /// </summary>
        [JsonProperty("LicenseType")]
        public string LicenseType { get; set; } = "Iron Pdf for .NET";

        [JsonProperty("ExpiryString")]
        public string ExpiryString { get; set; }
        public override string ToString() => JsonConvert.SerializeObject(this);
    }

    class MachineHeartbeat : ILicenceRequestBodyBase
    {
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        [JsonProperty("OnlyValidate")]
        public bool OnlyValidate { get; set; }

        [JsonProperty("GetSubStatus")]
        public bool GetSubStatus { get; set; }

        /// <summary>
        /// This property is read-only and has no attribute, so Newtonsoft still writes it under its
        /// own name when serializing. It returns the text before the first '-': key "AB-CD-EF"
        /// gives "AB", and a key with no dash gives itself. A null key gives an empty string.
        /// </summary>
        public string ProductNameFromKey
        {
            get
            {
                var keyParts = LicenseKey?.Split(new[] { '-' });
                return keyParts != null ? keyParts[0] : "";
            }
        }

        [JsonProperty("MachineId")]
        public string MachineId { get; set; }

        [JsonProperty("ProjectId")]
        public string ProjectId { get; set; }

        [JsonProperty("Location")]
        public string Location { get; set; }

        [JsonProperty("DevelopmentEnvironmentDetected")]
        public bool? DevelopmentEnvironmentDetected { get; set; }

        [JsonProperty("BuildTime")]
        public DateTime? BuildTime { get; set; }

        /// <summary>
        /// Takes the machine id, project id and dev-environment flag from the MachineInfo and
        /// DevEnvironmentInfo helpers at call time. OnlyValidate and GetSubStatus stay false.
        /// </summary>
        public static MachineHeartbeat Create(string licenseKey, string location = null,  DateTime? buildTime = null)
        {
            return new MachineHeartbeat
            {
                LicenseKey = licenseKey,
                MachineId = MachineInfo.GetId(),
                ProjectId = MachineInfo.GetProjectId(),
                Location = location,
                BuildTime = buildTime,
                DevelopmentEnvironmentDetected = DevEnvironmentInfo.IsDevEnvironment()
            };
        }

        /// <summary>
        /// Parses a flat, unquoted form such as {LicenseKey:AB-CD,GetSubStatus:1} by splitting on
        /// ',' and then on ':'. No JSON parser is involved, so keys must match exactly, with no
        /// quotes or spaces.
        /// </summary>
        public static MachineHeartbeat FromString(string jsonString)
        {
            MachineHeartbeat newRequest = new();
            // Only leading braces are removed, so a closing brace stays attached to the last
            // value.
            string[] parts = jsonString.TrimStart('{').Split(',');
            foreach (string part in parts)
            {
                string[] keyValue = part.Split(':');
                // A part with no colon, or whose value itself contains a colon, splits into other
                // than two pieces and is skipped. Unknown keys reach the default branch and are
                // ignored.
                if (keyValue.Length == 2)
                {
                    string key = keyValue[0];
                    string value = keyValue.Length < 2 ? "" : keyValue[1];
                    switch (key)
                    {
                        case "LicenseKey":
                            newRequest.LicenseKey = value;
                            break;
                        case "GetSubStatus":
                            // Only the exact text "1" counts as true, so "true" yields false.
                            newRequest.GetSubStatus = value == "1";
                            break;
                        case "MachineId":
                            newRequest.MachineId = value;
                            break;
                        case "ProjectId":
                            newRequest.ProjectId = value;
                            break;
                        case "Location":
                            newRequest.Location = value;
                            break;
                        case "DevelopmentEnvironmentDetected":
                            // bool.Parse accepts true or false in any letter case and throws
                            // FormatException otherwise, which aborts the whole parse.
                            newRequest.DevelopmentEnvironmentDetected = bool.Parse(value);
                            break;
                        case "BuildTime":
                            // A time that can't be parsed is dropped, leaving BuildTime null.
                            if (DateTime.TryParse(value, out DateTime result))
                            {
                                newRequest.BuildTime = result;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return newRequest;
        }

        /// <summary>
        /// Builds a brace-wrapped, comma-separated key=value summary. A null field leaves nothing
        /// after its '=', and BuildTime is written as fourteen digits running from year down to
        /// second.
        /// </summary>
        public string PrintToString()
        {
            var sb = new StringBuilder();
            sb.Append("{LicenseKey=").Append(LicenseKey);
            sb.Append(", MachineId=").Append(MachineId);
            sb.Append(", ProjectId=").Append(ProjectId);
            sb.Append(", Location=").Append(Location);
            sb.Append(", BuildTime=").Append(BuildTime?.ToString("yyyyMMddHHmmss"));
            sb.Append(", DevelopmentEnvironmentDetected=").Append(DevelopmentEnvironmentDetected);
            sb.Append('}');

            return sb.ToString();
        }

        public override string ToString() => JsonConvert.SerializeObject(this, Formatting.Indented);
    }

    /// <summary>
    /// Per-key limits. The wire names DevLimit, LocationLimit and ProjectLimit map to the Max*
    /// properties, and UpgradeUrl starts empty rather than null.
    /// </summary>
    class LicenseLimits
    {
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        [JsonProperty(PropertyName = "DevLimit")]
        public int MaxDevMachines { get; set; }

        [JsonProperty(PropertyName = "LocationLimit")]
        public int MaxLocations { get; set; }

        [JsonProperty(PropertyName = "ProjectLimit")]
        public int MaxProjects { get; set; }

        [JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeUrl { get; set; } = "";
    }

    /// <summary>
    /// Machines registered under one license key, with the same limit fields as LicenseLimits.
    /// </summary>
    class MultipleMachineData
    {
        /// <summary>
        /// Starts as an empty list, so Machines is not null when the JSON omits it.
        /// </summary>
        private List<MachineData> _machines = new List<MachineData>();
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        [JsonProperty("DevLimit")]
        public int MaxDevMachines { get; set; }

        [JsonProperty("ProjectLimit")]
        public int MaxProjects { get; set; }

        [JsonProperty("LocationLimit")]
        public int MaxLocations { get; set; }

        [JsonProperty("Machines")]
        public List<MachineData> Machines
        {
            get => _machines;
            set => _machines = value;
        }

        /// <summary>
        /// Expects a JSON array at the top level; Newtonsoft throws on malformed input.
        /// </summary>
        public static List<MultipleMachineData> FromString(string jsonString)
        {
            return JsonConvert.DeserializeObject<List<MultipleMachineData>>(jsonString);
        }
    }

    /// <summary>
    /// One machine's record within MultipleMachineData.Machines. Timestamp is nullable, so a
    /// missing value deserializes as null.
    /// </summary>
    class MachineData
    {
        [JsonProperty("MachineId")]
        public string MachineId { get; set; }

        [JsonProperty("MachineName")]
        public string MachineName { get; set; }

        [JsonProperty("IpAddress")]
        public string IpAddress { get; set; }

        [JsonProperty("OSVersion")]
        public string OsVersion { get; set; }

        [JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }
    }

}

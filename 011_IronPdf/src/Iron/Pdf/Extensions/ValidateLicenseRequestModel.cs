/*
 * Models a license validation request. Create fills it from a key plus machine, project and
 * development-environment lookups. Create_B and To_B_String read and write a pipe-separated
 * KEY^value text form. ToString produces indented JSON under the JsonProperty names, and
 * LicenseToken is included there as a public getter.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class ValidateLicenseRequestModel : SubscriptionRequestModel
    {
        string licenseKey;
        bool onlyValidate;
        bool getSubStatus;
        string machineId;
        string projectId;
        string location;
        bool? developmentEnvironmentDetected;
        DateTime? buildTime;

        [JsonProperty("LicenseKey")]
        public string LicenseKey { get => licenseKey; set => licenseKey = value; }
        [JsonProperty("OnlyValidate")]
        public bool OnlyValidate { get => onlyValidate; set => onlyValidate = value; }
        [JsonProperty("GetSubStatus")]
        public bool GetSubStatus { get => getSubStatus; set => getSubStatus = value; }
        /// <summary>
        /// Returns the part of the key before the first colon, the whole key when it has no colon,
        /// and empty when the key is null; for example "ABC:123" gives "ABC".
        /// </summary>
        public string LicenseToken
        {
            get
            {
                if (LicenseKey != null)
                {
                    return LicenseKey.Split(':')[0];
                }
                return "";
            }
           
        }
        [JsonProperty("MachineId")]
        public string MachineId { get => machineId; set => machineId = value; }
        [JsonProperty("ProjectId")]
        public string ProjectId { get => projectId; set => projectId = value; }
        [JsonProperty("Location")]
        public string Location { get => location; set => location = value; }
        [JsonProperty("DevelopmentEnvironmentDetected")]
        public bool? DevelopmentEnvironmentDetected { get => developmentEnvironmentDetected; set => developmentEnvironmentDetected = value; }
        [JsonProperty("BuildTime")]
        public DateTime? BuildTime { get => buildTime; set => buildTime = value; }

        /// <summary>
        /// Machine id, project id and the dev flag are taken when Create runs; OnlyValidate and
        /// GetSubStatus stay false.
        /// </summary>
        public static ValidateLicenseRequestModel Create(string licenseKey, string location = null, DateTime? buildTime = null)
        {
            return new ValidateLicenseRequestModel
            {
                LicenseKey = licenseKey,
                MachineId = LicenseUtils.GetMachineUid(),
                ProjectId = LicenseUtils.GetProjectId(),
                Location = location,
                BuildTime = buildTime,
                DevelopmentEnvironmentDetected = DevEnvironmentDetector.IsDevelopmentEnvironment()
            };
        }

        public static ValidateLicenseRequestModel Create_B(string licenseKey)
        {
            ValidateLicenseRequestModel info = new ValidateLicenseRequestModel();
            // Leading pipes are stripped so the split yields no empty first entry;
            // "|LICENSEKEY^abc|LOCATION^x" gives two pairs.
            string tempStr = licenseKey.TrimStart('|');
            var infoAttributes = tempStr.Split('|');
            foreach (var attr in infoAttributes)
            {
                var pairdata = attr.Split('^');
                // Entries without exactly one caret, including empty ones, are skipped. Unknown
                // keys are ignored, and a repeated key keeps its last value.
                if (pairdata.Length == 2)
                {
                    var key = pairdata[0];
                    var value = pairdata.Length < 2 ? "" : pairdata[1];
                    switch (key)
                    {
                        case "LICENSEKEY":
                            info.LicenseKey = value; break;
                        case "SUB_STATUS":
                            // bool.Parse throws FormatException for anything other than true or
                            // false.
                            info.GetSubStatus = bool.Parse(value); break;
                        case "MACHINEID":
                            info.MachineId = value; break;
                        case "PROJECTID":
                            info.ProjectId = value; break;
                        case "LOCATION":
                            info.Location = value; break;
                        case "DEV_DETECTED":
                            info.DevelopmentEnvironmentDetected = bool.Parse(value); break;
                        case "BUILD_TIMESTAMP":
                            DateTime dt;
                            // An unparseable timestamp leaves BuildTime null instead of throwing.
                            if (DateTime.TryParse(value, out dt))
                                info.BuildTime = dt;
                            break;
                    }
                }
            }
            return info;
        }

        public string To_B_String() 
        {
            string ret="";
            // Each field is prefixed with a pipe, matching what Create_B trims and splits on;
            // GetSubStatus and OnlyValidate are not written.
            ret += "|LICENSEKEY^" + LicenseKey;
            ret += "|MACHINEID^" + MachineId;
            ret += "|PROJECTID^" + ProjectId;
            ret += "|LOCATION^" + Location;
            // A missing BuildTime writes an empty value; a present one uses a 21-digit pattern
            // with seven fractional-second digits.
            ret += "|BUILD_TIMESTAMP^" + (BuildTime.HasValue?BuildTime.Value.ToString("yyyyMMddHHmmssfffffff"):null);
            // A null flag formats as an empty value; otherwise the bool prints as True or False.
            ret += string.Format("|DEV_DETECTED^{0}", DevelopmentEnvironmentDetected);
            return ret;
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

    }
}

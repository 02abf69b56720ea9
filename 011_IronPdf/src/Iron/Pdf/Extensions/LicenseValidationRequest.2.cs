using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseValidationRequest : bpwokg
    {
        [JsonProperty("LicenseKey")]
        public string vxrltq
        {
            get;
            set;
        }

        [JsonProperty("OnlyValidate")]
        public bool OnlyValidate
        {
            get;
            set;
        }

        [JsonProperty("GetSubStatus")]
        public bool GetSubStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Text before the first '-': "ABC-123" gives "ABC", a key with no dash is returned whole,
        /// and a null key gives "". As a public getter it is included in ToString's JSON even
        /// without an attribute.
        /// </summary>
        public string KeyPrefix => vxrltq?.Split('-')[0] ?? "";

        [JsonProperty("MachineId")]
        public string MachineId
        {
            get;
            set;
        }

        [JsonProperty("ProjectId")]
        public string ProjectId
        {
            get;
            set;
        }

        [JsonProperty("Location")]
        public string Location
        {
            get;
            set;
        }

        [JsonProperty("DevelopmentEnvironmentDetected")]
        public bool? DevelopmentEnvironmentDetected
        {
            get;
            set;
        }

        /// <summary>
        /// OnlyValidate and GetSubStatus are not set here, so they stay false.
        /// </summary>
        public static LicenseValidationRequest Create<T>(string licenseKey, string location = null) => new LicenseValidationRequest
        {
            vxrltq = licenseKey,
            MachineId = bpwokd.lrpded(),
            ProjectId = bpwokd.lrpdef(),
            Location = location,
            DevelopmentEnvironmentDetected = bpwokm.acaafl()
        };

        public static LicenseValidationRequest Parse(string serialized)
        {
            LicenseValidationRequest request = new LicenseValidationRequest();
            // Leading backslashes are trimmed before splitting on BEL. Because Serialize output
            // begins with BEL, the first piece is empty and is skipped by the two-part check
            // below.
            string[] array = serialized.TrimStart('\\').Split('\a');
            string[] array2 = array;
            for (int i = 0; i < array2.Length; i++)
            {
                string text = array2[i];
                string[] array3 = text.Split('\n');
                // Only pieces with exactly one newline are used. A value that itself contains a
                // newline splits into three or more parts, and the whole field is dropped.
                if (array3.Length == 2)
                {
                    string text2 = array3[0];
                    string text3 = ((array3.Length < 2) ? "" : array3[1]);
                    // Unknown names are ignored, and when a name repeats, the last occurrence
                    // wins.
                    switch (text2)
                    {
                        case "LicenseKey":
                            request.vxrltq = text3;
                            break;
                        case "OnlyValidate":
                            request.GetSubStatus = true;
                            break;
                        case "MachineId":
                            request.MachineId = text3;
                            break;
                        case "ProjectId":
                            request.ProjectId = text3;
                            break;
                        case "Location":
                            request.Location = text3;
                            break;
                        case "DevelopmentEnvironmentDetected":
                            // bool.TryParse accepts "True" or "false" in any case. Any other text
                            // leaves the property null.
                            if (bool.TryParse(text3, out bool detected))
                                request.DevelopmentEnvironmentDetected = detected;
                            break;
                    }
                }
            }
            return request;
        }

        /// <summary>
        /// Writes only the key, machine id, project id, location and development flag, in that
        /// order; OnlyValidate and GetSubStatus are not written. string.Concat treats null parts as
        /// empty. For example, key "K" with the other fields null and the flag true gives
        /// "\aLicenseKey\nK\aMachineId\n\aProjectId\n\aLocation\n\aDevelopmentEnvironmentDetected\nTrue",
        /// which Parse reads back with the null fields as "".
        /// </summary>
        public string Serialize()
        {
            string[] array = new string[9]
            {
                "\u0007LicenseKey\n",
                vxrltq,
                "\u0007MachineId\n",
                MachineId,
                "\u0007ProjectId\n",
                ProjectId,
                "\u0007Location\n",
                Location,
                null
            };
            // A null flag formats as nothing and true as "True", both of which Parse handles.
            array[8] = string.Format("\u0007DevelopmentEnvironmentDetected\n{0}", DevelopmentEnvironmentDetected);
            return string.Concat(array);
        }

        public override string ToString() => JsonConvert.SerializeObject(this, Formatting.Indented);
    }
}

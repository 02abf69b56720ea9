/*
 * Links a machine id to a license key (held in vxrltq under the JSON name "LicenseKey") and a
 * project id, implements bpwokg, and renders compact JSON through ToString.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class MachineRegistration : bpwokg
    {
        [JsonProperty("MachineId")]
        public string MachineId
        {
            get;
            set;
        }

        [JsonProperty("LicenseKey")]
        public string vxrltq
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to an empty string, so an unset project serializes as "" rather than null.
        /// </summary>
        [JsonProperty("ProjectId")]
        public string ProjectId
        {
            get;
            set;
        } = "";

        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}

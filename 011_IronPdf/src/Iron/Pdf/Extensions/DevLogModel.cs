/*
 * Holds a machine id, license key and project id; ToString serializes the object as JSON under the
 * names fixed by the attributes.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class DevLogModel : SubscriptionRequestModel
    {
        string machineId;
        string licenseKey;
        /// <summary>
        /// Empty rather than null, so an unset project id serializes as a string.
        /// </summary>
        string projectId = "";
        
        [JsonProperty("MachineId")]
        public string MachineId { get => machineId; set => machineId = value; }
        [JsonProperty("LicenseKey")]
        public string LicenseKey { get => licenseKey; set => licenseKey = value; }
        [JsonProperty("ProjectId")]
        public string ProjectId { get => projectId; set => projectId = value; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

    }
}

/*
 * Maps a JSON array of license usage records into LicenseUsageData objects. Each record holds a
 * key, its developer, project and location limits, and its machines as LicenseMachineDetails.
 * Deserialize is the entry point, and Json.NET matches properties through the JsonProperty names,
 * reading the machine address from "IpAddress".
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class LicenseUsageData
    {
        string licenseKey = "";
        int devLimit = 0;
        int projectLimit = 0;
        int locationLimit = 0;
        /// <summary>
        /// Starts as an empty list, so a record without a Machines entry can be iterated without a
        /// null check; an explicit JSON null still sets it to null.
        /// </summary>
        List<LicenseMachineDetails> machines = new List<LicenseMachineDetails>();

        [JsonProperty("LicenseKey")]
        public string LicenseKey { get => licenseKey; set => licenseKey = value; }
        [JsonProperty("DevLimit")]
        public int DevLimit { get => devLimit; set => devLimit = value; }
        [JsonProperty("ProjectLimit")]
        public int ProjectLimit { get => projectLimit; set => projectLimit = value; }
        [JsonProperty("LocationLimit")]
        public int LocationLimit { get => locationLimit; set => locationLimit = value; }
        [JsonProperty("Machines")]
        public List<LicenseMachineDetails> Machines { get => machines; set => machines = value; }

        /// <summary>
        /// Expects a top-level JSON array; a single object makes Json.NET throw, and the literal
        /// null yields null.
        /// </summary>
        public static List<LicenseUsageData> Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<List<LicenseUsageData>>(json);
        }

    }

    internal class LicenseMachineDetails
    {
        private string machineId;
        private string machineName;
        private string iPAddress;
        private string oSVersion;
        private DateTimeOffset? timestamp;
        private string status;

        [JsonProperty("MachineId")]
        public string MachineId { get => machineId; set => machineId = value; }
        [JsonProperty("MachineName")]
        public string MachineName { get => machineName; set => machineName = value; }
        [JsonProperty("IpAddress")]
        public string IPAddress { get => iPAddress; set => iPAddress = value; }
        [JsonProperty("OSVersion")]
        public string OSVersion { get => oSVersion; set => oSVersion = value; }
        [JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get => timestamp; set => timestamp = value; }
        [JsonProperty("Status")]
        public string Status { get => status; set => status = value; }
    }
}

/*
 * Describes one license's limits together with the machines recorded against it. FromJson turns a
 * JSON array into a list of these, and each element's Machines list is filled with MachineInfo
 * entries read from its "Machines" array.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    internal class LicenseMachineUsage
    {
        private string _licenseKey;
        private int _devLimit;
        private int _projectLimit;
        private int _locationLimit;

        [Newtonsoft.Json.JsonProperty("LicenseKey")]
        public string LicenseKey
        {
            get => _licenseKey;
            set => _licenseKey = value;
        }

        /// <summary>
        /// DevLimit
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DevLimit")]
        public int DevLimit
        {
            get => _devLimit;
            set => _devLimit = value;
        }

        /// <summary>
        /// ProjectLimit
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ProjectLimit")]
        public int ProjectLimit
        {
            get => _projectLimit;
            set => _projectLimit = value;
        }

        /// <summary>
        /// LocationLimit
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LocationLimit")]
        public int LocationLimit
        {
            get => _locationLimit;
            set => _locationLimit = value;
        }

        /// <summary>
        /// Machines
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Machines")]
        public List<MachineInfo> Machines
        {
            get => _machines;
            set => _machines = value;
        }

        /// <summary>
        /// Expects the input to be a JSON array of usage objects; the literal text "null" yields
        /// null rather than an empty list.
        /// </summary>
        public static List<LicenseMachineUsage> FromJson(string results)
        {
            return JsonConvert.DeserializeObject<List<LicenseMachineUsage>>(results);
        }

        /// <summary>
        /// Starting with an empty list means a record whose JSON lacks "Machines" still has a
        /// non-null, empty Machines list; only an explicit JSON null replaces it with null.
        /// </summary>
        private List<MachineInfo> _machines = new List<MachineInfo>();
    }
}

/*
 * Records the outcome of a development-usage check for one machine and project. The record is
 * serialized with Newtonsoft attributes through the ntnmzi<DevStatus> base and keyed by tawfea,
 * which joins MachineId and ProjectId. The constructor copies identifiers from an ntnmyv, stores
 * success or failure as one of two response strings, and saves a hash from fhsuvr. tawfdz compares
 * the stored hash with a fresh one and, when they match, reports whether the response is the
 * success string. qwrkgu judges staleness from ewwhaq, ExpirySeconds and the response.
 */
namespace Iron.Pdf.Extensions
{
    using Newtonsoft.Json;
    using System;
    using System.Security.Cryptography;

    [ntnmzj("DevStatus")]
    [ntnmzk(false)]
    internal class DevStatus : ntnmzi<DevStatus>
    {
        private static readonly int ExpirySeconds = (int)ntnmzw.tsufta(1253);
        public static readonly string SuccessResponse = (string)ntnmzv.tsufsx(135317);
        public static readonly string FailureResponse = (string)ntnmzv.tsufsx(135312);
        private string machineId;
        private string projectId;
        private string response;

        [JsonProperty("MachineId")]
        public string MachineId { get { return this.machineId; } set { this.machineId = value; } }

        [JsonProperty("ProjectId")]
        public string ProjectId { get { return this.projectId; } set { this.projectId = value; } }

        [JsonProperty("Response")]
        public string Response { get { return this.response; } set { this.response = value; } }

        [JsonIgnore]
        public override string tawfea { get {
            return this.MachineId + (string)ntnmzv.tsufsx(135359) + this.ProjectId;
        } }

        [JsonIgnore]
        public override bool qwrkgu { get {
            if (this.ewwhaq != null)
            {
                if (this.Response != null && !(this.Response == FailureResponse))
                {
                    if (this.Response == SuccessResponse)
                        return this.ewwhav;
                    return ntnmzw.tsufta(0) != 0;
                }
                return this.ewwhaq?.AddSeconds((double)ExpirySeconds) < DateTime.UtcNow;
            }
            return ntnmzw.tsufta(0) != 0;
        } }

        [JsonIgnore]
        public override bool tawfdz { get {
            if (!string.IsNullOrEmpty(this.ewwhan) && !string.IsNullOrEmpty(this.Response) && !string.IsNullOrEmpty(this.ewwhao))
                if (this.ewwhap != null && !string.IsNullOrEmpty(this.ewwhar) && this.ewwhar == this.fhsuvr())
                    return this.Response == (string)SuccessResponse;
            return ntnmzw.tsufta(1) != 0;
        } }

        public DevStatus() {
        }

        public DevStatus(ntnmyv usage, bool succeeded, string key, DateTime validUntil) {
            this.ewwhan = usage.egscrp;
            this.MachineId = usage.vtbndy;
            this.ProjectId = usage.vtbnea;
            this.Response = succeeded ? SuccessResponse : FailureResponse;
            this.ewwhao = key;
            this.ewwhap = validUntil;
            this.ewwhar = this.fhsuvr();
        }

        /// <summary>
        /// All seven fields go through one format string before hashing. Changing any of them,
        /// including ewwhaq, which the constructor never sets, makes ewwhar differ from a fresh
        /// hash.
        /// </summary>
        public override string fhsuvr() {
            string text = string.Format((string)ntnmzv.tsufsx(135357)
                , (object)this.ewwhan
                , (object)(this.Response)
                , (object)this.ewwhao
                , (object)this.MachineId
                , (object)this.ProjectId
                , (object)this.ewwhap
                , (object)this.ewwhaq
            );
            string hash = ntnmzc.idjdjs(text);
            return hash;
        }

        internal static DevStatus Load(string key, ntnmyv usage) {
            // Looks the record up by the given key plus MachineId and ProjectId joined by a
            // separator string.
            return ntnmzi<DevStatus>.fhsuva(key, usage.vtbndy + (string)ntnmzv.tsufsx(135319) + usage.vtbnea);
        }
    }
}

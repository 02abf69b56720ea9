/*
 * Holds one stored result of an online license check, saved through the base cxfjqv under the name
 * given in its attribute. Response holds one of two fixed strings. iuxals is a value computed by
 * thddcw from the fields, and wuqnli compares it again when read. wuqnlj uses iuxalr and a
 * lifetime chosen by Response to decide the record's age.
 */
using Newtonsoft.Json;
using System;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    using System;
    [cxfjqw("OnlineValidation")]
    [cxfjqx(true)]
    internal class OnlineValidationRecord : cxfjqv<OnlineValidationRecord>
    {
        /// <summary>
        /// These are seconds, since both are used with AddSeconds. A null or invalid response uses
        /// the first lifetime; a valid response uses the second.
        /// </summary>
        private static readonly int invalidResponseLifetimeSeconds = cxfjsq.tddwpn(1299);
        private static readonly int validResponseLifetimeSeconds = cxfjsq.tddwpn(1300);
        [JsonProperty("Response")]
        public string Response { get => response; set => response = value; }
        private string response;
        [JsonProperty("MachineId")]
        public string MachineId { get => machineId; set => machineId = value; }
        private string machineId;
        [JsonProperty("ProjectId")]
        public string ProjectId { get => projectId; set => projectId = value; }
        private string projectId;
        [JsonProperty("Location")]
        public string Location { get => location; set => location = value; }
        private string location;
        [JsonProperty("NumberOfConnectionsFailed")]
        public int? NumberOfConnectionsFailed { get => numberOfConnectionsFailed; set => numberOfConnectionsFailed = value; }
        private int? numberOfConnectionsFailed;
        public static readonly string ValidResponse = cxfjsp.tddwpk(103094);
        public static readonly string InvalidResponse = cxfjsp.tddwpk(103105);

        [JsonIgnore]
        public override bool wuqnli
        {
            get
            {
                // A record fails here if any required field is empty, or if iuxals no longer
                // matches thddcw() over the current field values. Changing any formatted field
                // after iuxals was computed therefore causes a mismatch.
                if (string.IsNullOrEmpty(iuxalo) || string.IsNullOrEmpty(Response) || string.IsNullOrEmpty(iuxalp) || iuxalq == null || string.IsNullOrEmpty(iuxals) || iuxals != thddcw())
                {
                    return cxfjsq.tddwpn(1) != 0;
                }
                // InvalidResponse gives true; any unknown response string gives false.
                if (Response != ValidResponse)
                {
                    return Response == InvalidResponse;
                }
                return cxfjsq.tddwpn(0) != 0;
            }
        }
        [JsonIgnore]
        public override bool wuqnlj
        {
            get
            {
                if (iuxalr == null)
                {
                    return cxfjsq.tddwpn(0) != 0;
                }
                if (Response == null || Response == InvalidResponse)
                {
                    // Example: a record whose iuxalr plus this lifetime is already past counts as
                    // expired.
                    return iuxalr.Value.AddSeconds(invalidResponseLifetimeSeconds) < DateTime.UtcNow;
                }
                if (Response == ValidResponse)
                {
                    return iuxalr.Value.AddSeconds(validResponseLifetimeSeconds) < DateTime.UtcNow;
                }
                return cxfjsq.tddwpn(0) != 0;
            }
        }
        public OnlineValidationRecord()
        {

        }
        /// <summary>
        /// iuxals is computed last, over the fields as they are at that point; MachineId,
        /// ProjectId, Location and iuxalr are not set by this constructor.
        /// </summary>
        public OnlineValidationRecord(string id, bool isValid, string product, DateTime checkedAt, int? failedConnections = null)
        {
            iuxalo = id;
            Response = isValid ? ValidResponse : InvalidResponse;
            iuxalp = product;
            iuxalq = checkedAt;
            iuxals = thddcw();
            if (failedConnections.HasValue)
            {
                NumberOfConnectionsFailed = failedConnections;
            }
        }

        /// <summary>
        /// The fields are formatted in a fixed order. string.Format without a provider uses the
        /// current culture for the two dates.
        /// </summary>
        public override string thddcw() => cxfjpo.bahmgm(string.Format(cxfjsp.tddwpk(103044), iuxalo, MachineId, ProjectId, Location, Response, iuxalp, iuxalq, iuxalr));
    }
}

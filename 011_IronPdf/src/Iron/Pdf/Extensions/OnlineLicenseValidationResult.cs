/*
 * Holds one online validation outcome as a JSON-mapped record with a stored check value, and
 * decides whether the record is intact and still current. The constructor sets Response to Success
 * or Failed and computes jovjtf from xmgrsu. suefdp later recomputes xmgrsu and compares the two,
 * so changing any hashed field afterward breaks the match until jovjtf is computed again. jovjtl
 * ages the record from jovjte by its Response.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    [lsqwvn("OnlineValidation")]
    [lsqwvo(true)]
    internal class OnlineLicenseValidationResult : lsqwvm<OnlineLicenseValidationResult>
    {
        /// <summary>
        /// Lifetime of a Failed or null-response result, in seconds: 86,400, which is one day.
        /// </summary>
        private static readonly int FAILED_RESULT_LIFETIME = 24 * 60 * 60;
        /// <summary>
        /// 432,000 seconds, which is five days, for a Success result.
        /// </summary>
        private static readonly int SUCCESS_RESULT_LIFETIME = 5 * 24 * 60 * 60;

        public static readonly string SUCCESS = "Success";
        public static readonly string FAILED = "Failed";

        /// <summary>
        /// Joins the eight values xmgrsu passes, in order, with '|'; a null value formats as empty
        /// text.
        /// </summary>
        private static readonly string Compute_Hmac_Pattern = "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}";

        private string _Response;
        private string _MachineId;
        private string _ProjectId;
        private string _Location;
        private int? _NumberOfConnectionsFailed;

        [JsonProperty("Response")]
        public string Response
        {
            get => _Response;
            set => _Response = value;
        }

        [JsonProperty("MachineId")]
        public string MachineId
        {
            get => _MachineId;
            set => _MachineId = value;
        }

        [JsonProperty("ProjectId")]
        public string ProjectId
        {
            get => _ProjectId;
            set => _ProjectId = value;
        }

        [JsonProperty("Location")]
        public string Location
        {
            get => _Location;
            set => _Location = value;
        }

        [JsonProperty("NumberOfConnectionsFailed")]
        public int? NumberOfConnectionsFailed
        {
            get => _NumberOfConnectionsFailed;
            set => _NumberOfConnectionsFailed = value;
        }

        [JsonIgnore]
        public override bool suefdp
        {
            get
            {
                // A Response other than Success or Failed fails this check even when the check
                // value matches.
                return !string.IsNullOrEmpty(jovjtb) 
                       && !string.IsNullOrEmpty(Response) 
                       && !string.IsNullOrEmpty(jovjtc) 
                       && (jovjtd != null && !string.IsNullOrEmpty(jovjtf) && jovjtf == xmgrsu())
                       && (Response == SUCCESS || Response == FAILED);
            }
        }

        [JsonIgnore]
        public override bool jovjtl
        {
            get
            {
                // With jovjte at noon and Response Success, the record expires five days later at
                // noon; with no jovjte it always counts as expired.
                if (jovjte != null)
                {
                    DateTime? expiry;
                    if (Response == null || Response == FAILED)
                        expiry = jovjte?.AddSeconds(FAILED_RESULT_LIFETIME);
                    else if (Response == SUCCESS)
                        expiry = jovjte?.AddSeconds(SUCCESS_RESULT_LIFETIME);
                    else
                        return true;
                    
                    DateTime utcNow = DateTime.UtcNow;
                    
                    return expiry != null && expiry.Value < utcNow;
                }

                return true;
            }
        }

        /// <summary>
        /// Newtonsoft.Json uses this parameterless constructor when it deserializes a stored
        /// record.
        /// </summary>
        public OnlineLicenseValidationResult()
        {
        }

        public OnlineLicenseValidationResult(string key, bool response, string rootVersion, DateTime timeStamp, int? numberOfConnectionsFailed = null)
        {
            jovjtb = key;
            Response = response ? SUCCESS : FAILED; 
            jovjtc = rootVersion;
            jovjtd = timeStamp;
            jovjtf = xmgrsu();
            // A null argument leaves the count null.
            if (numberOfConnectionsFailed != null) NumberOfConnectionsFailed = numberOfConnectionsFailed;
        }

        public override string xmgrsu()
        {
            string raw = string.Format(Compute_Hmac_Pattern, jovjtb, MachineId, ProjectId, Location, Response, jovjtc, jovjtd, jovjte);
            return lsqwuf.gyytju(raw);
        }
    }
}

/*
 * Holds the saved outcome of an online license check, along with the machine, project and location
 * it was made for and a failure counter, persisted through the SerializedClass base. A SHA-256
 * hash of the fields, produced by CalculateMsg, lets IsDataIntact reject records with missing or
 * altered data. AreConstraintsValid measures extra against separate cache periods for valid and
 * invalid responses.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [SerializedClass("OnlineValidation")]
    [TokenizationResistance(true)]
    internal class SerializedOnlineValidation : SerializedClass<SerializedOnlineValidation>
    {
        [JsonProperty("Response")]
        public string Response { get; set; }

        [JsonProperty("MachineId")]
        public string MachineId { get; set; }

        [JsonProperty("ProjectId")]
        public string ProjectId { get; set; }

        [JsonProperty("Location")]
        public string Location { get; set; }

        [JsonProperty("NumberOfConnectionsFailed")]
        public int? NumberOfConnectionsFailed { get; set; }

        /// <summary>
        /// Returns false if any of the data members are missing or no longer match the stored checksum.
        /// </summary>
        [JsonIgnore]
        public override bool IsDataIntact
        {
            get
            {
                if (string.IsNullOrEmpty(ok))
                    return false;

                if (string.IsNullOrEmpty(Response))
                    return false;

                if (string.IsNullOrEmpty(bffo))
                    return false;

                // Any change to a hashed field after msg was computed makes this comparison fail.
                if (!Expires.HasValue || string.IsNullOrEmpty(msg) || msg != CalculateMsg())
                    return false;

                // The response must be one of the two known values.
                if (Response != VALID)
                    return Response == INVALID;

                return true;
            }
        }

        [JsonIgnore]
        public override bool AreConstraintsValid
        {
            get
            {
                // A record with no extra timestamp returns true.
                if (extra == null)
                    return true;

                // A response that is neither null, INVALID nor VALID returns true.
                if (Response != null && Response != INVALID)
                {
                    // A valid response is kept for the valid cache period.
                    if (Response == VALID)
                    {
                        // True once the current UTC time passes extra plus cacheValidSecs.
                        return extra?.AddSeconds(cacheValidSecs) < DateTime.UtcNow;
                    }

                    return true;
                }

                // A missing or invalid response is kept for the invalid cache period.
                return extra?.AddSeconds(cacheInvalidSecs) < DateTime.UtcNow;
            }
        }

        // For deserialization
        public SerializedOnlineValidation() { }

        /// <summary>
        /// Response becomes the VALID or INVALID marker, and msg is hashed from the fields set so
        /// far; the failure count is assigned only when one is passed.
        /// </summary>
        public SerializedOnlineValidation(string OrderKey, bool IsValid, string Package, DateTime ServerUtcTime, int? NumberOfConnectionsFailed = null)
        {
            ok = OrderKey;
            Response = IsValid ? VALID : INVALID;
            bffo = Package;
            Expires = ServerUtcTime;
            msg = CalculateMsg();

            if (NumberOfConnectionsFailed != null)
                this.NumberOfConnectionsFailed = NumberOfConnectionsFailed;
        }

        public override string CalculateMsg()
        {
            // Changing the format or the order of these fields changes every hash, so all existing
            // saved records would then fail IsDataIntact.
            var hashMe = string.Format(EncodedStrings.Get(156621), ok, MachineId, ProjectId, Location, Response, bffo, Expires , extra);
            return Encryption.ComputeSha256Hash(hashMe);
        }

        // Cache values.
        private static readonly int cacheInvalidSecs = EncodedNumbers.GetInt(1335);
        private static readonly int cacheValidSecs = EncodedNumbers.GetInt(1336);

        // Response values from the licensing server.
        public static readonly string VALID = EncodedStrings.Get(156516);
        public static readonly string INVALID = EncodedStrings.Get(156521);
    }
}

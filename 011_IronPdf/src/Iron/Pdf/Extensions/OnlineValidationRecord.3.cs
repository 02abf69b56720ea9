/*
 * Caches the result of an online license validation as a usage record protected by a checksum over
 * its fields. The constructor maps the validity flag to one of two response strings and stamps the
 * checksum last. IsValid accepts a record only when its required fields are present, the stored
 * checksum matches a recomputation, and the response is one of the two known values. IsExpired
 * gives valid and invalid results separate lifetimes, counted from RecordedAt.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [UsageRecord("OnlineValidation")]
    [ProtectedConstruction(true)]
    internal class OnlineValidationRecord : CachedUsageRecord<OnlineValidationRecord>
    {
        /// <summary>
        /// Both lifetimes are in seconds, since IsExpired passes them to AddSeconds.
        /// </summary>
        private static readonly int InvalidResultLifetimeSeconds = NumberTable.Get(1260);
        private static readonly int ValidResultLifetimeSeconds = NumberTable.Get(1261);
        public static readonly string ValidResponse = StringTable.Get(144192);
        public static readonly string InvalidResponse = StringTable.Get(144152);
        private string _response;
        private string _machineId;
        private string _projectId;

        public OnlineValidationRecord()
        {
        }

        public OnlineValidationRecord(string licenseKey, bool isValid, string message, DateTime expiryDate)
        {
            LicenseKey = licenseKey;
            Response = isValid ? ValidResponse : InvalidResponse;
            Message = message;
            ExpiryDate = new DateTime?(expiryDate);
            // The checksum is computed after every field is set. Assigning any hashed field later,
            // including MachineId, ProjectId or RecordedAt, without recomputing makes IsValid
            // false.
            Checksum = ComputeChecksum();
        }

        [JsonProperty("Response")]
        public string Response
        {
            get => _response;
            set => _response = value;
        }

        [JsonProperty("MachineId")]
        public string MachineId
        {
            get => _machineId;
            set => _machineId = value;
        }

        [JsonProperty("ProjectId")]
        public string ProjectId
        {
            get => _projectId;
            set => _projectId = value;
        }

        [JsonIgnore]
        public override bool IsValid
        {
            get
            {
                if (!string.IsNullOrEmpty(LicenseKey) && !string.IsNullOrEmpty(Response) &&
                    !string.IsNullOrEmpty(Message) && ExpiryDate.HasValue &&
                    !string.IsNullOrEmpty(Checksum) && Checksum == ComputeChecksum())
                {
                    // A response that is neither known value makes the record invalid, even when
                    // the checksum matches.
                    if (Response != ValidResponse)
                        return Response == InvalidResponse;
                    return true;
                }

                return false;
            }
        }

        [JsonIgnore]
        public override bool IsExpired
        {
            get
            {
                var recordedAt = RecordedAt;
                // A record with no RecordedAt is always treated as expired.
                if (!recordedAt.HasValue)
                    return true;
                DateTime? expiresAt;
                // A null response uses the invalid-result lifetime. Any unrecognized non-null
                // response counts as expired at once.
                if (Response != null && Response != InvalidResponse)
                {
                    if (Response == ValidResponse)
                    {
                        expiresAt = RecordedAt.Value.AddSeconds(ValidResultLifetimeSeconds);
                        return expiresAt.Value < DateTime.UtcNow;
                    }

                    return true;
                }

                expiresAt = RecordedAt.Value.AddSeconds(InvalidResultLifetimeSeconds);
                return expiresAt.Value < DateTime.UtcNow;
            }
        }

        public override string ComputeChecksum()
        {
            // Seven fields are formatted into a template from StringTable and then hashed. Null
            // fields format as empty text, so a change in any of them changes the hash.
            var format = StringTable.Get(144046);
            var args = new object[7]
            {
                LicenseKey,
                MachineId,
                ProjectId,
                Response,
                Message,
                ExpiryDate,
                RecordedAt
            };
            return Hashing.ComputeHash(string.Format(format, args));
        }
    }
}

using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Cached trial status data stored with checksum
    /// </summary>
    [LocalFileObjectName("TrialStatusCache")]
    [LocalFileLocked(true)]
    internal class TrialStatusCache : GeneratedLockFile<TrialStatusCache>
    {
        /// <summary>
        /// Machine ID
        /// </summary>
        [JsonProperty("MachineId")]
        public string MachineId { get; set; }

        /// <summary>
        /// Trial expiration date
        /// </summary>
        [JsonProperty("TrialExpirationDate")]
        public DateTime? TrialExpirationDate { get; set; }

        /// <summary>
        /// The session is tied to the machine, so there is one cache entry per MachineId. A null
        /// MachineId maps to "".
        /// </summary>
        public override string SessionID => MachineId ?? "";

        /// <summary>
        /// Empty constructor for deserialization
        /// </summary>
        public TrialStatusCache()
        {
        }

        /// <summary>
        /// Creates a cache entry with checksum
        /// </summary>
        public TrialStatusCache(TrialStatusCache source, string originalChecksum, DateTime expirationDate)
        {
            this.MachineId = source.MachineId;            
            // CheckByte2 holds the checksum of the source, so this entry validates only together
            // with that value.
            this.CheckByte2 = originalChecksum;
            this.TrialExpirationDate = expirationDate;
            // Computed last, after every field that GenerateChecksum reads has been set.
            this.ChecksumValue = GenerateChecksum();
        }


        /// <summary>
        /// Generates checksum for this cache entry
        /// </summary>
        public override string GenerateChecksum()
        {
            var data = string.Format(ampncj.eoxorx(159475),
                CheckByte2, MachineId, TrialExpirationDate, CheckInt2);
            return HashHelpersFix.ComputeSafeFixHashV4(data);
        }

        /// <summary>
        /// Checks if this cache entry is valid and untampered
        /// </summary>
        [JsonIgnore]
        public override bool IsChecksumValid
        {
            get
            {
                // A missing CheckByte2, expiration date or checksum returns the fixed fallback
                // before any hashing.
                if (string.IsNullOrEmpty(CheckByte2)) return ampnck.eoxosa(1) != 0;
                if (TrialExpirationDate == null || string.IsNullOrEmpty(ChecksumValue)) return ampnck.eoxosa(1) != 0;

                // Verify checksum
                var expectedChecksum = GenerateChecksum();
                return ChecksumValue == expectedChecksum;
            }
        }


    }
}

/*
 * Stores a signed trial expiration record tied to an installation id. The copying constructor
 * takes the id from an existing record, sets usage and expiry, then signs. The nonce is the
 * installation id. IsValid needs Usage, an expiry and a signature, and a signature that matches a
 * freshly computed hash.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Cache for trial status verification
    /// </summary>
    [CryptographyDecorator("TrialStatusCache")]
    [PermissiveLicensingDecorator(true)]
    internal class TrialStatusCache : CryptographyModel<TrialStatusCache>
    {
        /// <summary>
        /// The serialized property name differs from the C# name, so stored JSON uses "MachineId".
        /// </summary>
        [JsonProperty("MachineId")]

        public string InstallationId { get; set; }

        [JsonProperty("TrialExpirationDate")]
        public DateTime? TrialExpirationDate { get; set; }

        public override string Nonce => InstallationId ?? "";

        public TrialStatusCache() : base()
        {
        }

        public TrialStatusCache(TrialStatusCache status, string usage, DateTime exp) : base()
        {
            InstallationId = status.InstallationId;
            Usage = usage;
            TrialExpirationDate = exp;
            Signature = GrabHash();
        }

        [JsonIgnore]
        public override bool IsValid
        {
            get
            {
                if (string.IsNullOrEmpty(Usage) || !TrialExpirationDate.HasValue || string.IsNullOrEmpty(Signature))
                    return MagicNumber.Zero != MagicNumber.Zero;
                    
                return Signature == GrabHash();
            }
        }
        public override string GrabHash()

        {

            // The hash covers usage, id, expiry and issue date, formatted by string.Format in the
            // current culture. Key is not included, unlike in TelemetryReport.
            var data = string.Format(StringTank.Get(164194), Usage, InstallationId, TrialExpirationDate, IssueDate);

            return Base64.Hash(data);

        }
        
    }
}

/*
 * Stores the result of an online license check as a protected stored file serialized with
 * Newtonsoft.Json, and decides whether a stored result can still be used. The constructor fills
 * the signature, response, file name and creation mark, then stamps StoredHash from ComputeHash.
 * Succesful later recomputes that hash and accepts the record only if it still matches and the
 * response is one of the two known messages. NotSuccesfulExpired measures age from
 * MarkWhenChecked, with separate lifetimes for valid and invalid responses.
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [StoredFileName("OnlineValidation")]
    [StoredFileProtected(true)]
    internal class OnlineValidation : LicenseStoredFile<OnlineValidation>
    {
        [JsonProperty("Response")]
        public string? Response { get; set; }

        [JsonProperty("MachineId")]
        public string? MachineId { get; set; }

        [JsonProperty("ProjectId")]
        public string? ProjectId { get; set; }

        [JsonProperty("Location")]
        public string? Location { get; set; }

        [JsonProperty("NumberOfConnectionsFailed")]
        public int? NumberOfConnectionsFailed { get; set; }

        /// <summary>
        /// If any hashed field changes after StoredHash was stamped, the recomputed hash differs
        /// and the record reads as unsuccessful. A response other than the two known messages is
        /// rejected even when the hash matches.
        /// </summary>
        [JsonIgnore]
        public override bool Succesful
        {
            get
            {
                if (!string.IsNullOrEmpty(SignatureData)
                    && !string.IsNullOrEmpty(Response)
                    && !string.IsNullOrEmpty(FileName))
                    if (MarkWhenCreated.HasValue
                        && !string.IsNullOrEmpty(StoredHash)
                        && StoredHash == this.ComputeHash())
                        return Response == MessageValid
                            || Response == MessageInvalidLicense;

                return false;
            }
        }

        [JsonIgnore]
        public override bool NotSuccesfulExpired
        {
            get
            {
                // A record with no check time counts as expired. A valid response expires after
                // ValidResponseLifetimeSeconds, and a null or invalid-license response after
                // InvalidResponseLifetimeSeconds. Any other response is expired at once.
                if (MarkWhenChecked.HasValue)
                {
                    if (Response != null && Response != MessageInvalidLicense)
                    {
                        if (Response == MessageValid)
                        {
                            return MarkWhenChecked.Value.AddSeconds(ValidResponseLifetimeSeconds) < System.DateTime.UtcNow;
                        }
                        return true;
                    }
                    return MarkWhenChecked.Value.AddSeconds(InvalidResponseLifetimeSeconds) < System.DateTime.UtcNow;
                }
                return true;
            }
        }

        public OnlineValidation()
        {
        }

        public OnlineValidation(string signature, bool licenseValid, string fileName, System.DateTime nowUtc, int? numberOfConnectionsFailed = null)
        {
            SignatureData = signature;
            Response = licenseValid ? MessageValid : MessageInvalidLicense;
            FileName = fileName;
            MarkWhenCreated = nowUtc;
            // The hash is taken after every field it covers is set; MarkWhenChecked is still null
            // at this point. NumberOfConnectionsFailed is assigned afterwards and is not part of
            // the hash.
            StoredHash = this.ComputeHash();
            if(numberOfConnectionsFailed.HasValue)
            {
                NumberOfConnectionsFailed = numberOfConnectionsFailed;
            }
        }

        public override string ComputeHash()
        {
            // Joins the eight fields through a format string from StringTable and hashes the text
            // with HashHelper. string.Format renders null arguments as empty text, so a null field
            // and an empty field give the same hash.
            var format = StringTable.Get(99322);
            var InformationString =
                string.Format(format, new object[]
                {
                    this.SignatureData,
                    this.MachineId,
                    this.ProjectId,
                    this.Location,
                    this.Response,
                    this.FileName,
                    this.MarkWhenCreated,
                    this.MarkWhenChecked
                });
            return HashHelper.Compute(InformationString);
        }

        /// <summary>
        /// Both lifetimes are in seconds and are read once, when the type is first used.
        /// </summary>
        static readonly int InvalidResponseLifetimeSeconds = NumberTable.GetInt(1299);
        static readonly int ValidResponseLifetimeSeconds = NumberTable.GetInt(1300);

        public static readonly string MessageValid = StringTable.Get(99291);
        public static readonly string MessageInvalidLicense = StringTable.Get(99286);
    }
}

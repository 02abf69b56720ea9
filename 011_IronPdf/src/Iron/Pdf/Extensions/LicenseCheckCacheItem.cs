namespace Iron.Pdf.Extensions
{
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// DTO holding the information about a license status loaded from the API.
    /// </summary>
    [LicenseComponent("OnlineValidation")]
    [NoRepair(true)]
    internal class LicenseCheckCacheItem : CacheItem<LicenseCheckCacheItem>
    {
        /// <summary>
        /// Grace window of 3600 s (one hour). HasExpired applies it to items whose Response is null
        /// or EXPIRED.
        /// </summary>
        private static readonly int CacheGraceTimeSeconds = 60 * 60;

        /// <summary>
        /// Lifetime of a VALID response: 86400 s, one day after CachedAt. Any other non-null
        /// response counts as expired at once.
        /// </summary>
        private static readonly int CacheValidSeconds = 24 * 60 * 60;

        /// <summary> The value written in the response if the license has been successfully validated. </summary>
        public static readonly string ValidResponse = "VALID";

        /// <summary> The value written in the response if the license has not yet been successfully validated. </summary>
        public static readonly string ExpiredResponse = "EXPIRED";

        /// <summary> The response form the API. </summary>
        [JsonProperty("Response")]
        public string Response { get; set; }

        /// <summary> Gets or sets the current machine id. </summary>
        [JsonProperty("MachineId")]
        public string MachineId { get; set; }

        /// <summary> Gets or sets the project/name of the application. </summary>
        [JsonProperty("ProjectId")]
        public string ProjectId { get; set; }

        /// <summary> Gets or sets the location the license was validated in. </summary>
        [JsonProperty("Location")]
        public string Location { get; set; }

        /// <summary> Gets or sets the number of connections that failed until the last successfull attempt. </summary>
        [JsonProperty("NumberOfConnectionsFailed")]
        public int? NumberOfConnectionsFailed { get; set; }

        /// <summary> Gets a value indicating whether the cache item is complete, correctly signed and holds a known response (Valid/Expired). </summary>
        [JsonIgnore]
        public override bool IsCorrectlyAccepted => !string.IsNullOrEmpty(this.LicensedTo) && !string.IsNullOrEmpty(this.Response) && !string.IsNullOrEmpty(this.Key) && this.ValidUntil.HasValue && !string.IsNullOrEmpty(this.DigitalSignature) && this.DigitalSignature == this.SetDigitalSignature() && (this.Response == ValidResponse || this.Response == ExpiredResponse);

        /// <summary> Gets a value indicating whether the cache item has expired and the license should be checked again. </summary>
        [JsonIgnore]
        public override bool HasExpired => !this.CachedAt.HasValue
            || (this.Response != null && this.Response != ExpiredResponse
                ? this.Response != ValidResponse || this.CachedAt.Value.AddSeconds(CacheValidSeconds) < DateTime.UtcNow
                : this.CachedAt.Value.AddSeconds(CacheGraceTimeSeconds) < DateTime.UtcNow);

        /// <summary> Default constructor. </summary>
        public LicenseCheckCacheItem()
        {
        }

        /// <summary>
        /// Constructor to set and calculate the different properties of the cache item.
        /// </summary>
        /// <param name="licensedTo">The license key the cache item belongs to.</param>
        /// <param name="isLicenseValid">Boolean value indicating if the license is valid.</param>
        /// <param name="key">The name of the product the license was checked for.</param>
        /// <param name="validUntil">The datetime until which the license status is valid.</param>
        /// <param name="numberOfConnectionsFailed">The number of connection attempts that failed until the last successful one.</param>
        public LicenseCheckCacheItem(string licensedTo, bool isLicenseValid, string key, DateTime validUntil, int? numberOfConnectionsFailed = null)
        {
            this.LicensedTo = licensedTo;
            // Only VALID or EXPIRED is ever written here. These are the two values
            // IsCorrectlyAccepted accepts.
            this.Response = isLicenseValid ? ValidResponse : ExpiredResponse;
            this.Key = key;
            this.ValidUntil = validUntil;
            // Must come after LicensedTo, Response, Key and ValidUntil are assigned, because all
            // of them feed the hash.
            this.DigitalSignature = this.SetDigitalSignature();
            // A null count leaves the property null, which callers read as zero failures through
            // "?? 0".
            if (numberOfConnectionsFailed != null)
            {
                this.NumberOfConnectionsFailed = numberOfConnectionsFailed;
            }
        }

        /// <summary>
        /// Calculates the digital signature from the other properties of the cache item.
        /// </summary>
        /// <returns>A string value representing the digital signature.</returns>
        public override string SetDigitalSignature()
        {
            // Field order and the "-" separators are part of the signature. IsCorrectlyAccepted
            // compares the stored value with a fresh one, so changing the order or format makes
            // every stored item fail that check. Null properties format as empty strings.
            var unHashedSignature = string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6}-{7}", this.LicensedTo, this.MachineId, this.ProjectId, this.Location, this.Response, this.Key, this.ValidUntil, this.CachedAt);
            return HashingUtil.Compute(unHashedSignature);
        }
    }
}

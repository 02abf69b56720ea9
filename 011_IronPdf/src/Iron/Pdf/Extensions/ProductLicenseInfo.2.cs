/*
 * Represents one cached result of an online license check, persisted through EnvelopedModel under
 * the store name given in its attribute. The constructor fills the fields and stamps a Murmur3
 * 128-bit hash over them, and IsSuccess recomputes that hash to reject altered records. IsExpired
 * then decides how long the cached result may be trusted, with separate time limits for permitted
 * and denied results.
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    [StoreName("Validation")]
    [Encrypted(true)]
    internal class ProductLicenseInfo : EnvelopedModel<ProductLicenseInfo>
    {
        private static readonly int DENIED_THRESHOLD_SECONDS = ConstantsAndConfigs.EXPIRATION_THRESHOLD_SECONDS_CACHED_LICENSE_KEY;
        private static readonly int PERMITTED_THRESHOLD_SECONDS = ConstantsAndConfigs.EXPIRATION_THRESHOLD_SECONDS_TIMEOUT;
        public static readonly string PERMITTED = "OK";
        public static readonly string DENIED = "DENIED";

        [JsonProperty("Response")]
        public string Status { get; set; }

        [JsonIgnore]
        public override bool IsSuccess
        {
            get
            {
                // The record counts as unusable if any required field is missing or the stored
                // hash no longer matches one recomputed from the current field values.
                if (
                    string.IsNullOrEmpty(LicenseKey)
                    || string.IsNullOrEmpty(Status)
                    || string.IsNullOrEmpty(Product)
                    || Expiration == null
                    || string.IsNullOrEmpty(Hash)
                    || Hash != GetHashString()
                   )
                    return false;

                // Only the two known status strings pass, so a well-formed DENIED record still
                // counts as a success here.
                return Status == PERMITTED || Status == DENIED;
            }
        }

        [JsonIgnore]
        public override bool IsExpired
        {
            get
            {
                // A record with no CachedAt time is never treated as expired by this check.
                if (CachedAt == null)
                    return false;

                // A null or DENIED status falls through to the denied time limit, OK uses the
                // permitted limit, and any other status counts as expired immediately.
                if (Status != null && Status != DENIED)
                {
                    if (Status == PERMITTED)
                    {
                        // With a limit of 3600 seconds and CachedAt at 10:00 UTC, the result stays
                        // valid until 11:00 UTC.
                        return CachedAt?.AddSeconds(PERMITTED_THRESHOLD_SECONDS) < DateTime.UtcNow;
                    }

                    return true;
                }

                return CachedAt?.AddSeconds(DENIED_THRESHOLD_SECONDS) < DateTime.UtcNow;
            }
        }

        public ProductLicenseInfo() { }

        public ProductLicenseInfo(string licenseKey, bool isSuccess, string productName, DateTime expiration)
        {
            LicenseKey = licenseKey;
            // The boolean maps to the OK or DENIED status string.
            Status = isSuccess ? PERMITTED : DENIED;
            Product = productName;
            Expiration = expiration;
            // The hash is computed last so that it covers every field already set above.
            Hash = GetHashString();
        }

        /// <returns>Hash of the combined fields as string</returns>
        public override string GetHashString()
        {
            // Fields are joined with semicolons, and Expiration and CachedAt are formatted with
            // the current culture's date format.
            var hashStr = string.Format("ProductInfo:{0};{1};{2};{3};{4}", LicenseKey, Status, Product, Expiration, CachedAt);
            return hashStr.CalculateMurmur3_128();
        }
    }
}

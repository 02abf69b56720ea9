/*
 * Holds one cached online-validation result for a license key and persists it through CacheObject
 * under the file name and protection settings from its attributes. The constructor records the
 * key, a VALID or INVALID response, the signature and the time, then stores a SHA-1 hash of the
 * labelled fields. CacheIsValid recomputes that hash and rejects the entry on any mismatch, so
 * changing a hashed field after Hash was last computed invalidates the entry. IsExpired gives
 * valid and invalid responses separate lifetimes counted from LastWriteTime.
 */
using System;
using IronPdf.Util;
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    [CacheFileName("OnlineValidation")]
    [CacheProtected(true)]
    internal class OnlineValidationCacheObject : CacheObject<OnlineValidationCacheObject>
    {
        /// <summary>
        /// Lifetime, in seconds after LastWriteTime, for an INVALID or null response. The next
        /// field is the lifetime for a VALID response.
        /// </summary>
        private static readonly int invalidResultCacheDuration = ProtectedConstants.GetInt32(1304); // seconds
        private static readonly int validResultCacheDuration = ProtectedConstants.GetInt32(1305); // seconds

        public static readonly string valid = "VALID";
        public static readonly string invalid = "INVALID";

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
        
        [JsonIgnore]
        public override bool CacheIsValid
        {
            get
            {
                // Key, response, signature, access time and hash must all be present, and the
                // stored hash must match a fresh one.
                if (string.IsNullOrEmpty(LicenseKey) ||
                    string.IsNullOrEmpty(Response) ||
                    string.IsNullOrEmpty(Signature) ||
                    !LastAccessTime.HasValue ||
                    string.IsNullOrEmpty(Hash) ||
                    Hash != ComputeHash()) return false;

                // Only the two known responses pass, and any other text makes the entry invalid.
                if (Response == valid) return true;
                if (Response != invalid) return false;

                return true;
            }
        }

        [JsonIgnore]
        public override bool IsExpired
        {
            get
            {
                // An entry that was never written counts as expired.
                if (!LastWriteTime.HasValue) return true;

                // A null Response uses the invalid lifetime, and an unrecognised response expires
                // at once.
                if (Response != null && Response != invalid)
                {
                    if (Response == valid)
                        return LastWriteTime.Value.AddSeconds(validResultCacheDuration) < DateTime.UtcNow;

                    return true;
                }

                return LastWriteTime.Value.AddSeconds(invalidResultCacheDuration) < DateTime.UtcNow;
            }
        }

        public OnlineValidationCacheObject() { }

        public OnlineValidationCacheObject(
            string licenseKey, 
            bool validated, 
            string signature, 
            DateTime validatedTime,
            int? failedConnections = null)
        {
            LicenseKey = licenseKey;
            Response = validated ? valid : invalid;
            Signature = signature;
            LastAccessTime = validatedTime;
            Hash = ComputeHash();

            // NumberOfConnectionsFailed stays null unless a count is passed.
            if (failedConnections.HasValue)
                NumberOfConnectionsFailed = failedConnections;
        }

        public override string ComputeHash()
        {
            // The labels are plain text inside the hashed string. Both times enter through default
            // DateTime formatting, so the hash depends on the current culture's date format.
            var _rawValue = $"LicenseKeyKind:{LicenseKey};" +
                             $"MachineId:{MachineId};" +
                             $"ProjectId:{ProjectId};" +
                             $"Location:{Location};" +
                             $"Response:{Response};" +
                             $"HashedJWTSecretKey:{Signature};" +
                             $"LastValidatedTime:{LastAccessTime};" +
                             $"LastWriteTime:{LastWriteTime}";

            return CryptographyUtils.GetSha1HashString(_rawValue);
        }
    }
}

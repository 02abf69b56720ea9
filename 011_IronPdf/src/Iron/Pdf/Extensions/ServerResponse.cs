/*
 * Holds the outcome of one online license validation as a JSON cache record, marked machine
 * specific and built on LicenseCacheFile. IsValid checks the record's integrity: required fields
 * are present and the stored hash matches a fresh ComputeHash. IsExpired decides when the result
 * should be checked again, based on CheckedAt and the response text.
 */
using System;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [CacheFile("OnlineValidation")]
    [MachineSpecific(true)]
    internal class ServerResponse : LicenseCacheFile<ServerResponse>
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
        /// Delay in seconds after CheckedAt before an Invalid or missing response is rechecked;
        /// ValidRetrySeconds is the delay after a Valid one.
        /// </summary>
        private static readonly int InvalidRetrySeconds = 300;
        private static readonly int ValidRetrySeconds = 60;
        public static readonly string ValidResponse = "Valid";
        public static readonly string InvalidResponse = "Invalid";

        [JsonIgnore]
        public override bool IsValid
        {
            get
            {
                // Key, ProductName, CreatedAt and Hash come from the base class. Comparing Hash
                // with a recomputation makes any later change to a hashed field invalidate the
                // record.
                if (!string.IsNullOrEmpty(Key) &&
                    !string.IsNullOrEmpty(Response) &&
                    !string.IsNullOrEmpty(ProductName) &&
                    CreatedAt.HasValue &&
                    !string.IsNullOrEmpty(Hash) &&
                    Hash == ComputeHash())
                {
                    // IsValid concerns integrity, not license status: a record holding "Invalid"
                    // is still valid, while any other text is not.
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
                // A record never checked never expires.
                if (CheckedAt.HasValue)
                {
                    DateTime now;
                    if (Response != null)
                    {
                        if (Response != InvalidResponse)
                        {
                            if (Response == ValidResponse)
                            {
                                now = DateTime.UtcNow;
                                // For example, CheckedAt 12:00:00 expires once the time is after
                                // 12:01:00.
                                DateTime? retryingDate = CheckedAt?.AddSeconds(ValidRetrySeconds);
                                if (!retryingDate.HasValue)
                                    return true;
                                return retryingDate.Value < now;
                            }
                            // A non-null response other than the two known values never expires.
                            return false;
                        }
                    }
                    // Reached for an Invalid or null response. For example, CheckedAt 12:00:00
                    // expires after 12:05:00.
                    now = DateTime.UtcNow;
                    DateTime? expirationDate = CheckedAt?.AddSeconds(InvalidRetrySeconds);
                    if (!expirationDate.HasValue)
                        return true;
                    return expirationDate.Value < now;                    
                }
                return false;
            }
        }

        public ServerResponse()
        {

        }

        public ServerResponse(string key, bool isValid, string productName, DateTime createdAt, int? connectionsFailed = null)
        {
            Key = key;
            Response = isValid ? ValidResponse : InvalidResponse;
            ProductName = productName;
            CreatedAt = createdAt;
            // The hash is computed last, once Key, Response, ProductName and CreatedAt are set.
            // Setting any other hashed field afterwards leaves Hash stale until it is recomputed.
            // NumberOfConnectionsFailed is not hashed.
            Hash = ComputeHash();
            if (connectionsFailed != null)
                NumberOfConnectionsFailed = connectionsFailed;
        }

        public override string ComputeHash()
        {
            // Null fields add empty text, and the DateTime values are formatted with the current
            // culture by interpolation.
            string localPath = $"{Key}-{MachineId}-{ProjectId}-{Location}-{Response}-{ProductName}-{CreatedAt}-{CheckedAt}-IronSoftware";
            return HashHelper.GenerateHashString(localPath);
        }
    }
}

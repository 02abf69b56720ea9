/*
 * Stores the outcome of an online license check as a protected settings record that carries a hash
 * over its fields. The constructor fills in the identity, the outcome and the date, then computes
 * Hash. ValidPropertiesExist accepts a record only when the required fields are present, the
 * stored hash matches a fresh ComputeHash and Response is exactly "Valid" or "Invalid". IsStale
 * uses LastCheckDate and Response to decide when the stored result must be refreshed.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using Newtonsoft.Json;

    [SettingsKey("OnlineValidation")]
    [SettingsProtected(true)]
    internal class OnlineVerificationResponse : SettingsManager<OnlineVerificationResponse>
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

        [JsonIgnore]
        public override bool ValidPropertiesExist
        {
            get
            {
                // Because Hash is compared with a fresh ComputeHash, changing a field that feeds
                // the hash after Hash is stored makes this false until Hash is set again.
                if (!string.IsNullOrEmpty(Identifier) && !string.IsNullOrEmpty(Response) && !string.IsNullOrEmpty(Key) && CreatedDate.HasValue && !string.IsNullOrEmpty(Hash) && Hash == ComputeHash())
                {
                    if (!(Response == offlineValid))
                    {
                        return Response == offlineInvalid;
                    }

                    return true;
                }

                return false;
            }
        }

        [JsonIgnore]
        public override bool IsStale
        {
            get
            {
                // With no LastCheckDate the record is stale. A "Valid" response expires a pooled
                // offline timeout in seconds after LastCheckDate, a null or "Invalid" response
                // uses the online timeout instead, and any other Response is stale at once.
                var staleDate = LastCheckDate;
                if (staleDate.HasValue)
                {
                    DateTime now;
                    if (Response != null && Response != offlineInvalid)
                    {
                        if (!(Response != offlineValid))
                        {
                            var value = LastCheckDate;
                            DateTime? resolutionDate = !value.HasValue
                                ? default(DateTime?)
                                : value.GetValueOrDefault().AddSeconds(offlineTimeoutSecondsVal);
                            var staleDateControl = resolutionDate;
                            now = DateTime.UtcNow;

                            if (!staleDateControl.HasValue)
                            {
                                return true;
                            }

                            return staleDateControl.GetValueOrDefault() < now;
                        }

                        return true;
                    }

                    var value2 = LastCheckDate;
                    DateTime? resolutionDate2 = !value2.HasValue
                        ? default(DateTime?)
                        : value2.GetValueOrDefault().AddSeconds(onlineTimeoutSecondsVal);
                    var staleDate2 = resolutionDate2;
                    now = DateTime.UtcNow;
                    if (!staleDate2.HasValue)
                    {
                        return true;
                    }

                    return staleDate2.GetValueOrDefault() < now;
                }

                return true;
            }
        }

        public OnlineVerificationResponse()
        {
        }

        /// <summary>
        /// machineId goes to Identifier and projectId goes to Key, not to the MachineId and
        /// ProjectId properties, which stay null here.
        /// </summary>
        public OnlineVerificationResponse(string machineId, bool valid, string projectId, DateTime resolutionDate, int? numberOfConnectionsFailed = null)
        {
            Identifier = machineId;
            Response = valid ? offlineValid : offlineInvalid;
            Key = projectId;
            CreatedDate = resolutionDate;
            // The hash is computed before NumberOfConnectionsFailed is set; that field is not part
            // of the hash, so setting it does not invalidate the record.
            Hash = ComputeHash();
            if (numberOfConnectionsFailed.HasValue)
            {
                NumberOfConnectionsFailed = numberOfConnectionsFailed;
            }
        }

        public override string ComputeHash()
        {
            string format = StringPool.Get(156529);
            // The array positions come from pooled indices that the pooled format string reads.
            // NumberOfConnectionsFailed is not included, so it can change without breaking the
            // hash.
            object[] values = new object[ValuePool.Int(19)];
            values[0] = Identifier;
            values[1] = MachineId;
            values[ValuePool.Int(5)] = ProjectId;
            values[ValuePool.Int(4)] = Location;
            values[ValuePool.Int(8)] = Response;
            values[ValuePool.Int(2)] = Key;
            values[ValuePool.Int(7)] = CreatedDate;
            values[ValuePool.Int(32)] = LastCheckDate;
            var value = string.Format(format, values);

            return HashHelper.ComputeHash(value);
        }

        private static readonly int onlineTimeoutSecondsVal = ValuePool.Int(1311);
        private static readonly int offlineTimeoutSecondsVal = ValuePool.Int(1312);
        public static readonly string offlineValid = @"Valid";
        public static readonly string offlineInvalid = @"Invalid";
    }
}

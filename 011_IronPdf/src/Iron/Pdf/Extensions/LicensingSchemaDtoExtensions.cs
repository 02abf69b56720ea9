/*
 * Classifies license keys by schema version, defines the JSON payloads exchanged during licensing,
 * and converts request data to and from a slash-delimited string. GetLicenseSchemaVersion reads
 * the fifth quote-delimited piece of a whitespace-stripped key, splits it on 'e', and accepts it
 * either by a known license-type prefix or by checking the shape of its last three segments.
 * SerialObject.EmbededVersion relies on that classification to choose how it pulls a type or
 * prefix out of the key. Every DTO overrides ToString to emit its JSON form.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The JsonProperty names pin the wire names, so renaming a C# property does not change the
    /// serialized payload; every field is nullable, so absent values serialize as null.
    /// </summary>
    internal class LicenseSchemaDTO : LicenseRequestBase
    {
        [JsonProperty("LicenseKey")]
        public string? LicenseKey { get; set; }

        [JsonProperty("Status")]
        public LicenseStatus? Status { get; set; }

        [JsonProperty("DevLimit")]
        public int? DevLimit { get; set; }

        [JsonProperty("LocationLimit")]
        public int? LocationLimit { get; set; }

        [JsonProperty("ProjectLimit")]
        public int? ProjectLimit { get; set; }

        [JsonProperty("UpgradeURL")]
        public string? UpgradeURL { get; set; }

        [JsonProperty("Whitelist")]
        public bool? Whitelist { get; set; }

        [JsonProperty("WhitelistReason")]
        public string? WhitelistReason { get; set; }

        [JsonProperty("Overuse")]
        public bool? Overuse { get; set; }

        [JsonProperty("EmailSent")]
        public bool? EmailSent { get; set; }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    /// <summary>
    /// The `new` modifiers hide inherited members of the same name, so serialization and callers
    /// typed as ValidationRequest see these versions rather than the base ones.
    /// </summary>
    internal class ValidationRequest : LicenseRequestBase
    {
        [JsonProperty("MachineId")]
        public string? MachineId { get; set; }

        [JsonProperty("LicenseKey")]
        public new string? LicenseKey { get; set; }

        /// <summary>
        /// Defaults to an empty string, so an unset project serializes as "" instead of null.
        /// </summary>
        [JsonProperty("ProjectId")]
        public new string? ProjectId { get; set; } = "";
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    internal class LicenseKeyMetadata
    {
        [JsonProperty("ProductName")]
        public string? ProductName { get; set; }

        [JsonProperty("CustomerInfo")]
        public string? CustomerInfo { get; set; }

        [JsonProperty("OrderId")]
        public string? OrderId { get; set; }

        /// <summary>
        /// New instances assume a perpetual license until deserialization or the caller sets
        /// another type.
        /// </summary>
        [JsonProperty("LicenseType")]
        public string? LicenseType { get; set; } = Protbuild.Licensing.SigningServer.Shared.Dtos.LicenseTypes.Perpetual;

        [JsonProperty("ExpiryString")]
        public string? ExpiryString { get; set; }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    internal class SerialObject : LicenseRequestBase
    {
        [JsonProperty("LicenseKey")]
        public string? LicenseKey { get; set; }

        [JsonProperty("OnlyValidate")]
        public bool OnlyValidate { get; set; } = false;

        [JsonProperty("GetSubStatus")]
        public bool GetSubStatus { get; set; } = false;
        /// <summary>
        /// Returns "" for a null key. For a v2 key it returns the decoded metadata's LicenseType,
        /// or, if decoding fails, the text before the first double quote, trimmed and upper-cased.
        /// For any other key it returns the text before the first 'e'.
        /// </summary>
        public string? EmbededVersion
        {
            get
            {
                if (LicenseKey == null)
                {
                    return "";
                }
                if (LicensingSchemaDtoExtensions.GetLicenseSchemaVersion(LicenseKey) == LicenseSchemaVersions.v2)
                {
                    if (LicenseKeyDecoderv2.TryGetLicenseKeyMetadata(LicenseKey, out var metadata))
                    {
                        return metadata.LicenseType;
                    }
                    return LicenseKey!.Split('"')[0].Trim().ToUpperInvariant();
                }
                return LicenseKey.Split('e')[0];
            }
        }

        [JsonProperty("MachineId")]
        public string? MachineId { get; set; }

        [JsonProperty("ProjectId")]
        public string? ProjectId { get; set; } = "";

        [JsonProperty("Location")]
        public string? Location { get; set; }

        [JsonProperty("DevelopmentEnvironmentDetected")]
        public bool? DevelopmentEnvironmentDetected { get; set; }

        [JsonProperty("BuildTime")]
        public DateTime? BuildTime { get; set; }

        /// <summary>
        /// Reads the machine ID, the project ID and the development-environment flag from
        /// EnvironmentDetection at call time; location and build time come only from the arguments.
        /// </summary>
        public static SerialObject FromLicenseKey<T>(string licenseKey, string? location = null, DateTime? buildTime = null)
        {
            return new SerialObject
            {
                LicenseKey = licenseKey,
                MachineId = EnvironmentDetection.GetMachineId(),
                ProjectId = EnvironmentDetection.GetProjectId(),
                Location = location,
                BuildTime = buildTime,
                DevelopmentEnvironmentDetected = EnvironmentDetection.IsDevelopmentEnvironment()
            };
        }
        public static SerialObject FromFormatedString(string serial)
        {
            var so = new SerialObject();
            // Leading slashes are trimmed so the string's first '/' does not produce an empty
            // first entry.
            var kvs = serial.TrimStart('/').Split('/');

            foreach (var kv in kvs)
            {
                var kvp = kv.Split('#');
                // Only entries with exactly one '#' are read, so a value that itself contains '#'
                // or '/' breaks apart and is dropped. For example, "/Key#ABC/Dev#True" sets
                // LicenseKey to "ABC" and DevelopmentEnvironmentDetected to true.
                if (kvp.Length == 2)
                {
                    var k = kvp[0];
                    var v = kvp.Length < 2 ? "" : kvp[1];

                    switch (k)
                    {
                        case "Key":
                            so.LicenseKey = v;
                            break;
                        // The "Only" entry sets GetSubStatus, and only the exact value "1" makes
                        // it true.
                        case "Only":
                            so.GetSubStatus = v == "1";
                            break;
                        case "Machine":
                            so.MachineId = v;
                            break;
                        case "Project":
                            so.ProjectId = v;
                            break;
                        case "Loc":
                            so.Location = v;
                            break;
                        case "Dev":
                            // Dev and Time are set only when parsing succeeds; otherwise they stay
                            // null. An unknown key is ignored by the default branch.
                            if (bool.TryParse(v, out bool dev))
                            {
                                so.DevelopmentEnvironmentDetected = dev;
                            }
                            break;
                        case "Time":
                            if (DateTime.TryParse(v, out DateTime t))
                            {
                                so.BuildTime = t;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            return so;
        }

        public string ToFormatedString()
        {
            // Null values leave nothing after their '#'. The Dev flag prints as "True" or "False",
            // which bool.TryParse reads back, while a null flag prints empty and stays null when
            // parsed.
            return $"/Key#{LicenseKey}/Machine#{MachineId}/Project#{ProjectId}/Loc#{Location}/Time#{BuildTime?.ToString("yyyyMMdd")}/Dev#{DevelopmentEnvironmentDetected}";
        }

        public override string ToString()
        {
            // Uses indented JSON, unlike the compact output of the other DTOs.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }

    internal static class LicensingSchemaDtoExtensions
    {
        private const int SegmentCount = 5;
        private const int ProductTagLength = 4;
        private const int CheckCharLength = 3;
        private const int TwoParts = 2;

        private static readonly string[] KnownLicenseTypes =
        {
            Protbuild.Licensing.SigningServer.Shared.Dtos.LicenseTypes.Perpetual,
            Protbuild.Licensing.SigningServer.Shared.Dtos.LicenseTypes.Trial
        };

        internal static LicenseSchemaVersions GetLicenseSchemaVersion(string licenseKey)
        {
            if (string.IsNullOrWhiteSpace(licenseKey))
            {
                return LicenseSchemaVersions.Unknown;
            }

            // All whitespace is removed before splitting, so line breaks or spaces inside a pasted
            // key do not shift the quote-delimited pieces.
            var cleaned = new string(licenseKey.Where(c => !char.IsWhiteSpace(c)).ToArray());
            var split = cleaned.Split('"');
            // At least five double quotes are needed to produce the six pieces that make index 4
            // exist.
            if (split.Length < 6)
            {
                return LicenseSchemaVersions.Unknown;
            }

            var body = split[4].ToUpperInvariant();
            var segments = body.Split('e');

            if (segments.Length < SegmentCount)
            {
                return LicenseSchemaVersions.Unknown;
            }

            // The last three segments are treated as the tail, and the rest are rejoined with 'e'
            // as the candidate type. With seven segments, the first four form the candidate; with
            // five, the first two do.
            var candidate = string.Join("e", segments.Take(segments.Length - CheckCharLength).ToArray());
            if (KnownLicenseTypes.Contains(candidate, StringComparer.Ordinal))
            {
                return LicenseSchemaVersions.v2;
            }

            // A key with no known type prefix must have exactly five segments, with segments 2 to
            // 4 passing the tail checks.
            if (segments.Length != SegmentCount || !HasValidV2Tail(segments, segments.Length - CheckCharLength))
            {
                return LicenseSchemaVersions.Unknown;
            }

            return LicenseSchemaVersions.v2;
        }

        private static bool HasValidV2Tail(string[] parts, int guidIndex)
        {
            // Checks the three tail segments in order: 1 or 2 hex digits, then exactly 3 URL-safe
            // Base64 characters, then exactly 4 hex digits.
            return ValidateGuid(parts[guidIndex], 1, TwoParts) && ValidateBase64Segment(parts[guidIndex + 1], CheckCharLength) && ValidateGuid(parts[guidIndex + TwoParts], ProductTagLength, ProductTagLength);
        }

        private static bool ValidateGuid(string value, int minLength, int maxLength)
        {
            if (value.Length < minLength || value.Length > maxLength)
            {
                return false;
            }

            // Uri.IsHexDigit accepts 0-9, A-F and a-f.
            return value.All(Uri.IsHexDigit);
        }

        private static bool ValidateBase64Segment(string value, int expectedLength)
        {
            if (value.Length != expectedLength)
            {
                return false;
            }

            // Allows only letters, digits, '-' and '_', the URL-safe Base64 alphabet without '='
            // padding.
            return value.All(c => (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '_');
        }
    }
}

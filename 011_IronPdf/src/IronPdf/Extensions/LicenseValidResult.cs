/*
 * Parses a license-check JSON reply and turns it into readable text. GetLicenseErrorReason writes
 * into one StringBuilder: first a key-validity part, then a subscription part, each skipped when
 * its flag is null. The private helpers append to that same builder. An error-code block quoting
 * the Message field is added when the key is blocked or the subscription is inactive.
 */
using System.Text;
using IronSoftware;
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    internal class LicenseValidResult
    {
        /// <summary>
        /// Read-only alias with no setter, so ToString output carries SubStatus and
        /// SubscriptionIsActive with the same value.
        /// </summary>
        [JsonProperty("SubStatus")]
        public bool? SubStatus => SubscriptionIsActive;

        [JsonProperty("SubscriptionIsActive")]
        public bool? SubscriptionIsActive { get; set; }

        /// <summary>
        /// Filled from the JSON "Message" field; AppendErrorMessage quotes it under "Error Code:".
        /// </summary>
        [JsonProperty("Message")]
        public string SubMessage { get; set; }

        [JsonProperty("KeyIsValid")]
        public bool? KeyIsValid { get; set; }

        [JsonProperty("KeyData")]
        public LicenseData KeyData { get; set; }

        [JsonProperty("KeyIsBlocked")]
        public bool KeyIsBlocked { get; set; }

        [JsonProperty("KeyIsOverused")]
        public bool KeyIsOverused { get; set; }

        [JsonProperty("KeyOveruseData")]
        public LicenseOveruseData KeyOveruseData { get; set; }

        public static LicenseValidResult DeserializeObject(string json)
        {
            try
            {
                var res = JsonConvert.DeserializeObject<LicenseValidResult>(json);
                return res;
            }
            catch (JsonSerializationException ex)
            {
                // Only JsonSerializationException is caught here; other Newtonsoft errors, such as
                // JsonReaderException on malformed text, reach the caller.
                Logger.Log("* (IronPdf LicenseValidResult.DeserializeObject caught & swallowed exception): " + ex.Message + " * ", ConsoleColor.Yellow);
                return null;
            }

        }

        public override string ToString() => JsonConvert.SerializeObject(this, Formatting.Indented);

        public string GetLicenseErrorReason()
        {
            StringBuilder sb = new StringBuilder();

            // Key details and the feature list are added only when KeyIsValid is true; a null
            // KeyIsValid skips this whole part.
            if (KeyIsValid.HasValue)
            {
                sb.Append(KeyIsValid.Value ? "License Key is valid. " : "License Key is invalid. ");

                if (KeyIsValid.Value)
                {
                    GetLicenseKeyData(sb);
                    GetKeyOveruseData(sb, false);
                }
            }

            if (SubscriptionIsActive.HasValue)
            {
                sb.AppendLine("The subscription is " + (SubscriptionIsActive.Value ? "" : "not ") + "active.");

                if (!SubscriptionIsActive.Value)
                    AppendErrorMessage(sb);
            }

            // When both flags are null the builder stays empty, so the indented JSON of the whole
            // object is returned instead.
            if (sb.Length <= 0)
            {
                return ToString();
            }

            return sb.ToString();
        }

        private void GetLicenseKeyData(StringBuilder sb)
        {
            if (KeyData != null)
            {
                // Status reads Blocked only for a blocked key that is not a suite key; a suite key
                // always shows Active here.
                sb.Append(Environment.NewLine + "Product: " + (KeyData.IsIronSuite ? "Iron Suite" : "IronPdf") + Environment.NewLine + "License Status: " + (KeyData.IsIronSuite ? "Active" : KeyIsBlocked ? "Blocked" : "Active"));
                sb.Append(KeyIsBlocked ? " - the license key is blocked. " : " - the license key is in good standing. ");
            }
            else
            {
                string toAppend = KeyIsBlocked ? "The license key is blocked. " : "No license key data is available. ";

                sb.Append(toAppend);
            }

            if (KeyIsBlocked)
            {
                AppendErrorMessage(sb);
            }
        }

        private void GetKeyOveruseData(StringBuilder sb, bool IncludeNonErrors = false)
        {
            sb.AppendLine();
            sb.AppendLine("License Features:");
            // With no KeyData this appends null, which AppendLine writes as a bare line break.
            sb.AppendLine(KeyData?.OmniLicenseFeaturesStr(IncludeNonErrors));
        }

        private void AppendErrorMessage(StringBuilder sb)
        {
            sb.AppendLine();
            sb.AppendLine("Error Code:");
            sb.AppendLine("\"" + SubMessage + "\"");
        }

        public LicenseValidResult()
        {
        }
    }
}

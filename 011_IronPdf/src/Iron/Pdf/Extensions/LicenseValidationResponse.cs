/*
 * Deserializes the validation server's JSON reply and turns it into readable text. Parse logs a
 * message and returns null on malformed JSON. Describe builds the text from KeyIsValid and
 * SubscriptionIsActive, calling helpers that append the key status, the license info taken from
 * KeyData and the server's Message.
 */
using Newtonsoft.Json;
using System;
using System.Text;

namespace Iron.Pdf.Extensions
{
    internal class LicenseValidationResponse
    {
        /// <summary>
        /// Mirrors SubscriptionIsActive, so serialized output carries the same value under both
        /// names. The property has no setter, so a "SubStatus" key in the input is not stored.
        /// </summary>
        [JsonProperty("SubStatus")]
        public bool? SubStatus => SubscriptionIsActive;

        [JsonProperty("SubscriptionIsActive")]
        public bool? SubscriptionIsActive
        {
            get;
            set;
        }

        [JsonProperty("Message")]
        public string Message
        {
            get;
            set;
        }

        [JsonProperty("KeyIsValid")]
        public bool? KeyIsValid
        {
            get;
            set;
        }

        [JsonProperty("KeyData")]
        public bpwolb KeyData
        {
            get;
            set;
        }

        [JsonProperty("KeyIsBlocked")]
        public bool KeyIsBlocked
        {
            get;
            set;
        }

        [JsonProperty("KeyIsOverused")]
        public bool KeyIsOverused
        {
            get;
            set;
        }

        [JsonProperty("KeyOveruseData")]
        public bpwolc KeyOveruseData
        {
            get;
            set;
        }

        public static LicenseValidationResponse Parse(string json)
        {
            try
            {
                // Only JsonException is caught and logged; exceptions of any other type propagate
                // to the caller.
                return JsonConvert.DeserializeObject<LicenseValidationResponse>(json);
            }
            catch (JsonException exception)
            {
                IronSoftware.Logger.Log("Error parsing validation response. " + exception.Message + ". Please contact the developer.", ConsoleColor.DarkYellow);
                return null;
            }
        }

        public override string ToString() => JsonConvert.SerializeObject(this, Formatting.Indented);

        public string Describe()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Trace: if KeyIsValid is false, only "NOT VALID" is written. If it is true, the label
            // is followed by the key status and the license block. If SubscriptionIsActive is
            // false, a status line and the subscription block are added.
            if (KeyIsValid.HasValue)
            {
                stringBuilder.Append(KeyIsValid.Value ? "ISN VALID" : "NOT VALID");
                if (KeyIsValid.Value)
                {
                    AppendKeyStatus(stringBuilder);
                    AppendLicenseInfo(stringBuilder);
                }
            }
            if (SubscriptionIsActive.HasValue)
            {
                stringBuilder.AppendLine("Subscription " + (SubscriptionIsActive.Value ? "" : "NOT") + " active");
                if (!SubscriptionIsActive.Value)
                    AppendSubscriptionInfo(stringBuilder);
            }
            // When neither flag has a value the builder is empty, and the full indented JSON is
            // returned instead.
            return stringBuilder.Length > 0 ? stringBuilder.ToString() : ToString();
        }

        private void AppendKeyStatus(StringBuilder builder)
        {
            if (KeyData != null)
            {
                // KeyData.uinfnq selects FOUND or NOT FOUND. The state word is ACTIVE when uinfnq
                // is true; otherwise it is BLOCKED or ACTIVE depending on KeyIsBlocked.
                builder.Append("ISN " + (KeyData.uinfnq ? "FOUND" : "NOT FOUND") + " in db " + (KeyData.uinfnq ? "ACTIVE" : KeyIsBlocked ? "BLOCKED" : "ACTIVE"));
                builder.Append(KeyIsBlocked ? " in a revocation list" : " in your active installations");
            }
            else
                builder.Append(KeyIsBlocked ? "Ironsource NE id is blocked from further access" : "Ironsource NE id is valid");
            // A blocked key adds the subscription block here. Describe adds it again if the
            // subscription is also inactive, so the block can appear twice.
            if (KeyIsBlocked)
                AppendSubscriptionInfo(builder);
        }

        /// <summary>
        /// Describe calls this without the flag, so detailed is false there. If KeyData is null,
        /// AppendLine(null) writes just a line break under the header.
        /// </summary>
        private void AppendLicenseInfo(StringBuilder builder, bool detailed = false)
        {
            builder.AppendLine();
            builder.AppendLine("---LICENSE INFO---");
            builder.AppendLine(KeyData?.naelsm(detailed));
        }

        private void AppendSubscriptionInfo(StringBuilder builder)
        {
            builder.AppendLine();
            builder.AppendLine("---SUBSCRIPTION INFO---");
            // The message is wrapped in double quotes, so a null Message prints as "".
            builder.AppendLine("\"" + Message + "\"");
        }
    }
}

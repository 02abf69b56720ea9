using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using IronSoftware;
using Newtonsoft.Json;
namespace IronPdf.Extensions
{
    /// <summary>
    ///     Response from requesting license information
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal class IPLicensingData
    {
        /// <summary>
        /// Mirrors <see cref="SubscriptionIsActive"/>
        /// </summary>
        [JsonProperty("SubStatus")]
        public bool? SubStatus => SubscriptionIsActive;

        /// <summary>
        /// SubStatus is get-only, so it is written on serialization but ignored on reading. Only
        /// this property is read.
        /// </summary>
        [JsonProperty("SubscriptionIsActive")]
        public bool? SubscriptionIsActive { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }

        [JsonProperty("ErrorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("KeyIsValid")]
        public bool? KeyIsValid { get; set; }

        /// <summary>
        /// Stays null when the reply omits it. AddKeyInformationDetails checks it before use.
        /// </summary>
        [JsonProperty("KeyData")]
        public LicenseKeyData KeyData { get; set; }

        /// <summary>
        /// Not nullable, so an absent field reads as false.
        /// </summary>
        [JsonProperty("KeyIsBlocked")]
        public bool KeyIsBlocked { get; set; }

        [JsonProperty("KeyIsOverused")]
        public bool KeyIsOverused { get; set; }

        [JsonProperty("KeyOveruseData")]
        public OverUsedData KeyOveruseData { get; set; }

        public static IPLicensingData? FromJson(string json)
        {
            try
            {
                // Only JsonException is caught, so other exceptions propagate to the caller.
                return JsonConvert.DeserializeObject<IPLicensingData>(json);
            }
            catch (JsonException ex)
            {
                Logger.Log("Failed to deserialize License Data" + ex.Message, ConsoleColor.DarkRed);
                return null;
            }
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Sections appear only for values the reply contained. If neither flag was set, the
        /// indented JSON of the whole reply is returned instead.
        /// </summary>
        public string GetMessage()
        {
            var message = new StringBuilder();

            if (KeyIsValid.HasValue)
            {
                message.Append(KeyIsValid.Value
                                   ? "A VALID LICENSE KEY APPEARS TO BE IN USE. IS PDF:"
                                   : "A VALID LICENSE KEY DOES NOT APPEAR TO BE IN USE. IS PDF:");

                // Key and usage details are added only for a valid key. An invalid key gets just
                // the headline.
                if (KeyIsValid.Value)
                {
                    AddKeyInformationDetails(message);
                    AddKeyUsageDetails(message, true);
                }
            }

            if (SubscriptionIsActive.HasValue)
            {
                message.AppendLine($"SUBSCRIPTION STATUS: {(SubscriptionIsActive.Value ? "ACTIVE" : "lapsed")}");

                // The server message is added only when the subscription has lapsed.
                if (!SubscriptionIsActive.Value)
                {
                    AddMessageDetails(message);
                }
            }

            return message.Length > 0
                       ? message.ToString()
                       : ToString();
        }

        private void AddKeyInformationDetails(StringBuilder message)
        {
            if (KeyData != null)
            {
                message.Append("\n- THIS IS " +
                               (KeyData.IsTrialLicense
                                    ? "A Trial License"
                                    : "NOT a Trial License") +
                               "; THIS IS " +
                               (KeyData.IsTrialLicense
                                    ? "NOT a blocked license"
                                    : KeyIsBlocked
                                        ? "a blocked license"
                                        : "NOT a blocked license"));
                message.Append(KeyIsBlocked ? "\n- THE KEY IS BLOCKED." : "\n- THE KEY IS NOT BLOCKED.");
            }
            else
            {
                message.Append(KeyIsBlocked ? "\n- THE KEY IS BLOCKED AND HAS NO KEY DATA." : "\n- NO KEY DATA.");
            }

            // A blocked key also gets the server message, whether or not KeyData is present.
            if (KeyIsBlocked)
            {
                AddMessageDetails(message);
            }
        }

        private void AddKeyUsageDetails(StringBuilder message, bool includeId = false)
        {
            message.AppendLine();
            message.AppendLine("KEY DETAILS: ");
            // With null KeyData, an empty line follows the header.
            message.AppendLine(KeyData?.GetDetails(includeId));
        }

        private void AddMessageDetails(StringBuilder message)
        {
            message.AppendLine();
            message.AppendLine("ERROR: ");
            // A null Message gives "----".
            message.AppendLine("--" + Message + "--");
        }
    }
}

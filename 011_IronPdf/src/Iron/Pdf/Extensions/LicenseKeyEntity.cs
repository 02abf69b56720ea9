/*
 * Describes a license key record for Azure Tables. It carries optional developer, location and
 * project limits, whitelist fields, a status and a block date, all named for Newtonsoft
 * serialization. Each new instance gets a UTC-time partition key, a GUID row key, the current
 * timestamp and ETag.All. ParseList turns a JSON array into entities, and MapStatusCode converts
 * an integer code into a fixed negative value.
 */
using System;
using System.Collections.Generic;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Iron.Pdf.Extensions
{
    internal class LicenseKeyEntity : ITableEntity, esmdyk
    {
        [JsonProperty(PropertyName = "LicenseKey")]
        public string yqpexg { get; set; }

        [JsonProperty(PropertyName = "DevLimit")]
        public int? DevLimit { get; set; }

        [JsonProperty(PropertyName = "LocationLimit")]
        public int? LocationLimit { get; set; }

        [JsonProperty(PropertyName = "ProjectLimit")]
        public int? ProjectLimit { get; set; }

        [JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeUrl { get; set; } = "";

        [JsonProperty(PropertyName = "EmailSentAt")]
        public DateTimeOffset? EmailSentAt { get; set; }

        [JsonProperty(PropertyName = "Whitelist")]
        public bool Whitelist { get; set; }

        [JsonProperty(PropertyName = "WhitelistReason")]
        public string WhitelistReason { get; set; }

        [JsonProperty(PropertyName = "Status")]
        [JsonConverter(typeof(StringEnumConverter))]
        public esmdzm? Status { get; set; } = default(esmdzm);

        [JsonProperty(PropertyName = "BlockDate")]
        public DateTimeOffset? BlockDate { get; set; }

        [JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = LicenseKeyEntity.CreatePartitionKey();

        [JsonProperty("RowKey")]
        public string RowKey { get; set; } = LicenseKeyEntity.CreateRowKey();

        [JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        /// <summary>
        /// ETag.All is the wildcard ETag, so a conditional table operation using it matches
        /// whatever version is stored.
        /// </summary>
        [JsonProperty("ETag")]
        public ETag ETag { get; set; } = ETag.All;

        private static string CreatePartitionKey()
        {
            return DateTime.UtcNow.ToString(esmecw.sdlaot(134689));
        }

        private static string CreateRowKey()
        {
            return Guid.NewGuid().ToString();
        }

		public static List<LicenseKeyEntity> ParseList(string json)
		{
			// The JSON literal null yields null, and malformed JSON throws here, because nothing
			// is caught.
			return JsonConvert.DeserializeObject<List<LicenseKeyEntity>>(json);
		}

        internal static int MapStatusCode(int code)
        {
            int statusCode =  code;
            // Nine codes are listed, and both 78 and any unlisted code give -1. For example, 86
            // gives -24, while 79 falls to the default case and gives -1.
            switch (statusCode)
            {
                case 78:
                    return -1;
                case 80:
                    return -29;
                case 82:
                    return -28;
                case 86:
                    return -24;
                case 87:
                    return -5;
                case 89:
                    return -57;
                case 93:
                    return -60;
                case 97:
                    return -59;
                case 98:
                    return -64;
                default:
                    return -1;
            }
        }

        public LicenseKeyEntity()
        {
        }
    }
}

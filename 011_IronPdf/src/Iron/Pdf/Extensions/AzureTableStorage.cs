/*
 * Defines two Azure Table Storage entities that also serve as license request bodies: an error or
 * block record, and a per-license machine-data record. Each one fills its table keys on
 * construction. RowKey gets a fresh GUID, and the partition comes from a constant or the UTC day.
 * Timestamp is set to the current UTC time and ETag to ETag.All, so a new instance can be written
 * without setting any of these. JSON names mirror the table columns, and FromString turns a JSON
 * array into machine-data entities.
 */
using System;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Converters;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Every Error shares the partition named by ErrorMessages.Error, and each instance gets its
    /// own GUID row key within it.
    /// </summary>
    class Error : ITableEntity, ILicenceRequestBodyBase
    {
        [JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = ErrorMessages.Error;

        [JsonProperty("RowKey")]
        public string RowKey { get; set; } = GenerateId();

        [JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        /// <summary>
        /// ETag.All matches any stored version, so writes made with this entity aren't conditioned
        /// on a prior read.
        /// </summary>
        [JsonProperty("ETag")]
        public ETag ETag { get; set; } = ETag.All;

        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }

        /// <summary>
        /// DateFrom defaults to a fixed UTC day and DateTo to DateTime.MaxValue, the pair that
        /// GetBlockType treats as the lenient case.
        /// </summary>
        [JsonProperty("DateFrom")]
        public DateTime DateFrom { get; set; } = DateTime.SpecifyKind(new(2022, 1, 1), DateTimeKind.Utc);

        [JsonProperty("DateTo")]
        public DateTime DateTo { get; set; } = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);

        [JsonProperty("BlockType")]
        public BlockType? BlockType { get; set; }

        /// <summary>
        /// An explicit BlockType wins. Otherwise only calendar dates are compared, ignoring time of
        /// day. With both defaults in place, DateFrom equals the first reference day and DateTo
        /// (MaxValue) falls after the second, which gives BlockIfLargeDifferenceFileType. Shifting
        /// DateFrom by one day, or setting DateTo before the second reference day, gives BlockAll.
        /// </summary>
        private BlockType GetBlockType()
        {
            if (BlockType != null)
            return BlockType.GetValueOrDefault();


            var SendTestEmailApiVer = new DateTime(2022, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var SevereWarningNagVer = new DateTime(2023, 11, 01, 00, 00, 26, DateTimeKind.Utc);


            var isAfterSendTestEmail = DateFrom.Date == SendTestEmailApiVer.Date;
            var isBeforeSevereWarningNagVer = DateTo.Date >= SevereWarningNagVer.Date;

            if (isAfterSendTestEmail && isBeforeSevereWarningNagVer)
                return Extensions.BlockType.BlockIfLargeDifferenceFileType;
            return Extensions.BlockType.BlockAll;



            }


        private static string GenerateId()
        {
            return Guid.NewGuid().ToString();
        }
    }

    /// <summary>
    /// Machine data for one license key, holding nullable limits, a whitelist flag with its reason,
    /// an expiry status and a block date.
    /// </summary>
    class MachineDataEntity : ITableEntity, ILicenceRequestBodyBase
    {
        /// <summary>
        /// The generic get and query methods of Azure.Data.Tables need a public parameterless
        /// constructor.
        /// </summary>
        public MachineDataEntity() { }

        [JsonProperty("PartitionKey")]
        public string PartitionKey { get; set; } = GeneratePartitionKey();

        [JsonProperty("RowKey")]
        public string RowKey { get; set; } = GenerateId();

        [JsonProperty("Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        [JsonProperty("ETag")]
        public ETag ETag { get; set; } = ETag.All;

        [JsonProperty("LicenseKey")]
        public string LicenseKey { get; set; }

        [JsonProperty(PropertyName = "DevLimit")]
        public int? MaxDevMachines { get; set; }

        [JsonProperty(PropertyName = "LocationLimit")]
        public int? MaxLocations { get; set; }

        [JsonProperty(PropertyName = "ProjectLimit")]
        public int? MaxProjects { get; set; }

        [JsonProperty(PropertyName = "UpgradeURL")]
        public string UpgradeUrl { get; set; } = "";

        [JsonProperty(PropertyName = "EmailSentAt")]
        public DateTimeOffset? EmailSentAt { get; set; }

        [JsonProperty(PropertyName = "Whitelist")]
        public bool Whitelist { get; set; }

        [JsonProperty(PropertyName = "WhitelistReason")]
        public string WhitelistReason { get; set; }

        /// <summary>
        /// StringEnumConverter writes the enum name rather than its number. The default is NoStatus
        /// rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "Status")]
        [JsonConverter(typeof(StringEnumConverter))]
        public LicenseKeyExpiredStatusEnum? Status { get; set; } = LicenseKeyExpiredStatusEnum.NoStatus;

        [JsonProperty(PropertyName = "BlockDate")]
        public DateTimeOffset? BlockDate { get; set; }

        /// <summary>
        /// Partitions by UTC creation day in the form yyyyMMdd, so entities created on the same day
        /// share a partition while RowKey keeps them apart.
        /// </summary>
        private static string GeneratePartitionKey()
        {
            return DateTime.UtcNow.ToString("yyyyMMdd");
        }

        private static string GenerateId()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Expects a JSON array. Newtonsoft constructs each entity before filling it, so keys
        /// missing from an element keep their generated defaults.
        /// </summary>
        public static List<MachineDataEntity> FromString(string jsonString)
        {
            return JsonConvert.DeserializeObject<List<MachineDataEntity>>(jsonString);
        }
    }

}

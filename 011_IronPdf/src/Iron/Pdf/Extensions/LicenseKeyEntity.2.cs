/*
 * Describes a license key row for Azure Table storage, with per-key limits, a whitelist flag and
 * reason, a status and a block date. A new instance gets a partition key made by formatting the
 * current UTC time, a GUID row key, the current timestamp and ETag.All. Status defaults to Active
 * and is written as its enum name through StringEnumConverter. ParseList turns a JSON array into a
 * list of these entities.
 */
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

class LicenseKeyEntity : ITableEntity, ILicenseKeyHolder
{
    [JsonProperty("PartitionKey")]
    public string PartitionKey { get; set; } = GetKeyPart();
    [JsonProperty("RowKey")]
    public string RowKey { get; set; } = GenerateKey();
    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    [JsonProperty("ETag")]
    public ETag ETag { get; set; } = ETag.All;

    private string licenseKey;
    /// <summary>
    /// The actual license key
    /// </summary>
    [JsonProperty("LicenseKey")]
    public string LicenseKey { get => licenseKey; set { licenseKey = value; } }
    /// <summary>
    /// The three limits are nullable, so a missing value deserializes as null and stays distinct
    /// from a zero limit.
    /// </summary>
    private int? devLimit;
    [JsonProperty(PropertyName = "DevLimit")]
    public int? DevLimit { get => devLimit; set { devLimit = value; } }
    private int? locationLimit;
    [JsonProperty(PropertyName = "LocationLimit")]
    public int? LocationLimit { get => locationLimit; set { locationLimit = value; } }
    private int? projectLimit;
    [JsonProperty(PropertyName = "ProjectLimit")]
    public int? ProjectLimit { get => projectLimit; set { projectLimit = value; } }
    private string upgradeUrl = "";
    [JsonProperty(PropertyName = "UpgradeURL")]
    public string UpgradeUrl { get => upgradeUrl; set { upgradeUrl = value; } }
    private DateTimeOffset? emailSentAt;
    [JsonProperty(PropertyName = "EmailSentAt")]
    public DateTimeOffset? EmailSentAt { get => emailSentAt; set { emailSentAt = value; } }
    private bool whitelist;
    [JsonProperty(PropertyName = "Whitelist")]
    public bool Whitelist { get => whitelist; set { whitelist = value; } }
    private string whitelistReason;
    [JsonProperty(PropertyName = "WhitelistReason")]
    public string WhitelistReason { get => whitelistReason; set { whitelistReason = value; } }

    private LicenseKeyStatus? status = LicenseKeyStatus.Active;
    [JsonProperty(PropertyName = "Status")]
    [JsonConverter(typeof(StringEnumConverter))]
    public LicenseKeyStatus? Status { get => status; set { status = value; } }

    private DateTimeOffset? blockDate;
    [JsonProperty(PropertyName = "BlockDate")]
    public DateTimeOffset? BlockDate { get => blockDate; set { blockDate = value; } }

    /// <summary>
    /// The partition key depends on when the object is created, so entities built at different
    /// times can fall into different partitions; a deserialized entity takes the stored value when
    /// the JSON carries PartitionKey.
    /// </summary>
    private static string GetKeyPart()
    {
        return DateTime.UtcNow.ToString(TextTable.Get(195134));
    }

    static string GenerateKey()
    {
        return Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Newtonsoft returns null for a JSON null literal. Each element keeps its initializer defaults
    /// for any property its JSON leaves out.
    /// </summary>
    public static List<LicenseKeyEntity> ParseList(string json)
    {
        return JsonConvert.DeserializeObject<List<LicenseKeyEntity>>(json);
    }
}

using System;
using System.Collections.Generic;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Obmeren.Pdf.Extensions;

/// <summary>
/// Serializable table entity describing how a license key is used.
/// </summary>
internal class LicenseTableEntity : ITableEntity, ILicenseEntity
{
    /// <summary>
    /// License key of the application or project.
    /// </summary>
    [JsonProperty( "LicenseKey" )]
    public string LicenseKey { get; set; }
    
    
    /// <summary>
    /// Limit on the number of devices allowed to use the license.
    /// </summary>
    [JsonProperty( PropertyName = "DevLimit" )]
    public int? DeviceLimit { get; set; }

    /// <summary>
    /// Limit on the number of locations allowed to use the license.
    /// </summary>
    [JsonProperty( PropertyName = "LocationLimit" )]
    public int? LocationLimit { get; set; }

    /// <summary>
    /// Limit on the number of projects allowed to use the license.
    /// </summary>
    [JsonProperty( PropertyName = "ProjectLimit" )]
    public int? ProjectLimit { get; set; }

    /// <summary>
    /// Where a customer should be sent to upgrade the license.
    /// </summary>
    [JsonProperty( PropertyName = "UpgradeURL" )]
    public string UpgradeUrl { get; set; } = "";

    /// <summary>
    /// When the last e-mail was sent.
    /// </summary>
    [JsonProperty( PropertyName = "EmailSentAt" )]
    public DateTimeOffset? EmailSentAt { get; set; }

    /// <summary>
    /// Whether the license is whitelisted.
    /// </summary>
    [JsonProperty( PropertyName = "Whitelist" )]
    public bool IsWhitelisted { get; set; } = false;

    /// <summary>
    /// Why the license has been whitelisted.
    /// </summary>
    [JsonProperty( PropertyName = "WhitelistReason" )]
    public string WhitelistReason { get; set; } = "";

    /// <summary>
    /// Current status of the license.
    /// </summary>
    [JsonProperty( PropertyName = "Status" )]
    [JsonConverter( typeof(StringEnumConverter) )]
    public LicenseStatus? Status { get; set; } = LicenseStatus.Pending;

    /// <summary>
    /// When the license was blocked.
    /// </summary>
    [JsonProperty( PropertyName = "BlockDate" )]
    public DateTimeOffset? BlockDate { get; set; }

    /// <inheritdoc/>
    [JsonProperty("PartitionKey")]
    public string PartitionKey { get; set; } = GetPartitionKey();

    /// <inheritdoc/>
    [JsonProperty("RowKey")]
    public string RowKey { get; set; } = GetRowKey();

    /// <inheritdoc/>
    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    /// <inheritdoc/>
    [JsonProperty("ETag")]
    public ETag ETag { get; set; } = ETag.All;

    /// <summary>
    /// Runs as a field initializer, so every new instance gets a key unless deserialization
    /// supplies one. The "y" format gives the current culture's year-month pattern, so rows from
    /// the same month share a partition, but the text can differ between machines with different
    /// cultures.
    /// </summary>
    private static string GetPartitionKey() => DateTime.UtcNow.ToString( "y" );
    /// <summary>
    /// A fresh GUID per instance keeps rows within a month's partition from colliding unless a
    /// caller sets RowKey explicitly.
    /// </summary>
    private static string GetRowKey() => Guid.NewGuid().ToString();

    /// <summary>
    /// Properties absent from the JSON keep their initializer defaults, including newly generated
    /// keys and ETag.All, which matches any stored ETag on conditional writes. JSON of "null"
    /// yields null rather than an empty list.
    /// </summary>
    public static List<LicenseTableEntity> DeserializeList(string json)
        => JsonConvert.DeserializeObject<List<LicenseTableEntity>>(json);
}

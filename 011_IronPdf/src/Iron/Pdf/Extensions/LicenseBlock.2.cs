/*
 * Models a license block row that is stored in Azure Table Storage and carried as JSON through the
 * Newtonsoft property names. Each block holds a license key, a message, a validity window and an
 * optional block kind. Every new instance already has a fresh GUID row key, the current UTC
 * timestamp, a wildcard ETag and a fixed partition key, so callers only set the license fields.
 * When no explicit kind is stored, GetEffectiveBlockType works out Permanent or Temporary from the
 * date window.
 */
using System;

using Newtonsoft.Json;

using Azure;
using Azure.Data.Tables;

namespace Iron.Pdf.Extensions;

internal class LicenseBlock : ITableEntity, ILicensingPayload
{
    private string licenseKey;

    private string message;

    /// <summary>
    /// The default window start uses the same year, month and day values that GetEffectiveBlockType
    /// uses for its start reference. An untouched DateFrom therefore always counts as starting at
    /// the beginning.
    /// </summary>
    private DateTime dateFrom = DateTime.SpecifyKind(new DateTime(EncodedNumbers.Get(1315), EncodedNumbers.Get(0), EncodedNumbers.Get(0)), (DateTimeKind)EncodedNumbers.Get(0));

    /// <summary>
    /// DateTime.MaxValue is the default open end. Because no date can be later, a block with
    /// untouched dates and a null BlockType always comes out as Permanent.
    /// </summary>
    private DateTime dateTo = DateTime.SpecifyKind(DateTime.MaxValue, (DateTimeKind)EncodedNumbers.Get(0));

    private LicenseBlockType? blockType;

    [JsonProperty("PartitionKey")]
    public string PartitionKey { get; set; } = EncodedStrings.Get(186619);


    [JsonProperty("RowKey")]
    public string RowKey { get; set; } = NewRowKey();


    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;


    [JsonProperty("ETag")]
    public ETag ETag { get; set; } = ETag.All;


    [JsonProperty("LicenseKey")]
    public string LicenseKey
    {
        get
        {
            return licenseKey;
        }
        set
        {
            licenseKey = value;
        }
    }

    [JsonProperty("Message")]
    public string Message
    {
        get
        {
            return message;
        }
        set
        {
            message = value;
        }
    }

    [JsonProperty("DateFrom")]
    public DateTime DateFrom
    {
        get
        {
            return dateFrom;
        }
        set
        {
            dateFrom = value;
        }
    }

    [JsonProperty("DateTo")]
    public DateTime DateTo
    {
        get
        {
            return dateTo;
        }
        set
        {
            dateTo = value;
        }
    }

    [JsonProperty("BlockType")]
    public LicenseBlockType? BlockType
    {
        get
        {
            return blockType;
        }
        set
        {
            blockType = value;
        }
    }

    /// <summary>
    /// An explicit BlockType always wins. Otherwise the result is Permanent only when DateFrom
    /// falls on the start reference's calendar day and DateTo's day is on or after the end
    /// reference's day; every other window is Temporary. Both checks use .Date, so the time of day
    /// never affects the outcome.
    /// </summary>
    private LicenseBlockType GetEffectiveBlockType()
    {
        if (BlockType.HasValue)
        {
            return BlockType.Value;
        }

        DateTime start = new DateTime(EncodedNumbers.Get(1315), EncodedNumbers.Get(0), EncodedNumbers.Get(0), EncodedNumbers.Get(1), EncodedNumbers.Get(1), EncodedNumbers.Get(1), (DateTimeKind)EncodedNumbers.Get(0));
        DateTime end = new DateTime(EncodedNumbers.Get(1316), EncodedNumbers.Get(31), EncodedNumbers.Get(92), EncodedNumbers.Get(41), EncodedNumbers.Get(87), EncodedNumbers.Get(87), (DateTimeKind)EncodedNumbers.Get(0));
        bool startsAtBeginning = DateFrom.Date == start.Date;
        bool neverEnds = DateTo.Date >= end.Date;
        if (startsAtBeginning && neverEnds)
        {
            return LicenseBlockType.Permanent;
        }

        return LicenseBlockType.Temporary;
    }

    /// <summary>
    /// A new GUID per instance keeps row keys distinct, even though every block shares the same
    /// default partition key.
    /// </summary>
    private static string NewRowKey()
    {
        return Guid.NewGuid().ToString();
    }
}

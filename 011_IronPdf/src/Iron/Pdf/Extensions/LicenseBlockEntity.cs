/*
 * Describes an Azure Table row that marks a license key as blocked over a date window, with JSON
 * names matching the ITableEntity properties. Each new instance gets a PartitionKey from
 * TextTable, a fresh GUID RowKey, the current UTC Timestamp and ETag.All, so it can be written
 * without further setup. GetBlockType returns the stored BlockType when one is set. Otherwise it
 * infers a block type by comparing DateFrom and DateTo against two built-in dates.
 */
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions;

class LicenseBlockEntity : ITableEntity, ILicenseKeyHolder
{
    [JsonProperty("PartitionKey")]
    public string PartitionKey { get; set; } = TextTable.Get(195106);

    [JsonProperty("RowKey")]
    public string RowKey { get; set; } = GenerateKey();

    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>
    /// ETag.All is the wildcard ETag, so a conditional update using it matches whatever version is
    /// stored.
    /// </summary>
    [JsonProperty("ETag")]
    public ETag ETag { get; set; } = ETag.All;

    private string licenseKey;
    [JsonProperty("LicenseKey")]
    public string LicenseKey { get => licenseKey; set { licenseKey = value; } }
    private string message;
    [JsonProperty("Message")]
    public string Message { get => message; set { message = value; } }
    /// <summary>
    /// The year, month and day here are the same NumberTable components that build devDate in
    /// GetBlockType, so an entity left at this default passes the isDev check.
    /// </summary>
    private DateTime dateFrom = DateTime.SpecifyKind(new DateTime(NumberTable.Get(1346), NumberTable.Get(0), NumberTable.Get(0)), DateTimeKind.Utc);
    [JsonProperty("DateFrom")]
    public DateTime DateFrom { get => dateFrom; set { dateFrom = value; } }
    /// <summary>
    /// DateTime.MaxValue leaves the window open-ended, and its date is never earlier than
    /// releaseDate, so the isRelease check holds by default.
    /// </summary>
    private DateTime dateTo = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);
    [JsonProperty("DateTo")]
    public DateTime DateTo { get => dateTo; set { dateTo = value; } }

    private IronSoftware.Licenses.Common.Data.BlockType? blockType;
    [JsonProperty("BlockType")]
    public IronSoftware.Licenses.Common.Data.BlockType? BlockType { get => blockType; set { blockType = value; } }

    private IronSoftware.Licenses.Common.Data.BlockType GetBlockType()
    {
        if (BlockType.HasValue)
        {
            return BlockType.Value;
        }

        var devDate = new DateTime(NumberTable.Get(1346), NumberTable.Get(0), NumberTable.Get(0), NumberTable.Get(1), NumberTable.Get(1), NumberTable.Get(1), DateTimeKind.Utc);
        var releaseDate = new DateTime(NumberTable.Get(1347), NumberTable.Get(25), NumberTable.Get(18), NumberTable.Get(52), NumberTable.Get(110), NumberTable.Get(110), DateTimeKind.Utc);

        // Only the date parts are compared, so the time of day in DateFrom, DateTo or the
        // reference dates has no effect.
        var isDev = DateFrom.Date == devDate.Date;
        var isRelease = DateTo.Date >= releaseDate.Date;

        // An entity with no BlockType and both dates left at their defaults takes this branch; any
        // other DateFrom date falls through to the second block type.
        if (isDev && isRelease)
        {
            return (IronSoftware.Licenses.Common.Data.BlockType)NumberTable.Get(5);
        }

        return (IronSoftware.Licenses.Common.Data.BlockType)NumberTable.Get(1);
    }

    static string GenerateKey()
    {
        return Guid.NewGuid().ToString();
    }
}

/*
 * Carries a license check result (a key and a message with a UTC validity window) as a table
 * entity. It uses a fixed partition key from StringTable and a GUID row key.
 */
using System;
using Azure;
using Azure.Data.Tables;
using IronSoftware.Logger;
using Newtonsoft.Json;
using Iron.Pdf.Extensions;
using System.Collections.Concurrent;
using static System.Buffers.Binary.BinaryPrimitives;

namespace Iron.Pdf.Extensions;

internal sealed class LicenseResponse : ITableEntity, ITableEntity2
{
    [JsonProperty("LicenseKey")]
    public string? LicenseKey { get;  set; }

    [JsonProperty("Message")]
    public string? Message { get;  set; }

    /// <summary>
    /// The default window opens on January 1 of a year taken from IntegerTable. With DateTo at
    /// DateTime.MaxValue, the window never closes.
    /// </summary>
    DateTime _DateFrom = DateTime.SpecifyKind(new DateTime(IntegerTable.Get(1312), 1, 1), DateTimeKind.Utc);

    [JsonProperty("DateFrom")]
    public DateTime DateFrom
    {
        get { return _DateFrom; }
        set { _DateFrom = value; }
    }

    DateTime _DateTo = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Utc);

    [JsonProperty("DateTo")]
    public DateTime DateTo
    {
        get { return _DateTo; }
        set { _DateTo = value; }
    }

	/// <summary>
	/// Both bounds are inclusive. An unset DateTo leaves only the start bound in effect.
	/// </summary>
	[JsonIgnore]
	public bool IsValid
	{
		get
		{
			return DateFrom <= DateTime.UtcNow && DateTo >= DateTime.UtcNow;
		}
	}

    [JsonProperty("PartitionKey")]
    public string PartitionKey { get; set; } = StringTable.Get(163515);

    [JsonProperty("RowKey")]
    public string RowKey { get; set; } = NewRowKey();

    [JsonProperty("Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    [JsonProperty("ETag")]
    public ETag ETag { get; set; } = ETag.All;

    private static string NewRowKey()
    {
        return Guid.NewGuid().ToString();
    }
}

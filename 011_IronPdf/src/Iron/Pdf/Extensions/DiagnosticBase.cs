using System;
using System.Collections.Generic;
using System.Linq;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Base class for diagnostic entities that are stored as table entities
///     and serialized to JSON.
/// </summary>
internal abstract class DiagnosticBase<TType> : ITableEntity where TType : DiagnosticBase<TType>
{
    [JsonIgnore]
    public static string TableName
    {
        get
        {
            // Reads the attribute from the concrete type TType, not the base type. Falls back to
            // the class name when the attribute is absent.
            var attributes = typeof(TType)
                .GetCustomAttributes(typeof(DiagnosticTableAttribute), false);

            if (attributes.Length == 0)
                return typeof(TType).Name;

            return ((DiagnosticTableAttribute)attributes.First()).TableName;
        }
    }

    // PartitionKey and RowKey are required for Azure Table Storage
    [JsonProperty(PropertyName = "PartitionKey")]
    public string PartitionKey { get; set; } = TableName;

    [JsonProperty(PropertyName = "RowKey")]
    public string RowKey { get; set; } = Guid.NewGuid().ToString();

    [JsonProperty(PropertyName = "Timestamp")]
    public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

    [JsonProperty(PropertyName = "ETag")]
    public ETag ETag { get; set; } = ETag.All;

    [JsonProperty(PropertyName = "LicenseKey")]
    public string LicenseKey { get; set; } = "";

    // Helper method to deserialize DiagnosticData from JSON string
    public static TType FromJson(string json)
    {
        return JsonConvert.DeserializeObject<TType>(json);
    }

    // Helper method to deserialize List<DiagnosticData> from JSON string
    public static List<TType> ListFromJson(string json)
    {
        return JsonConvert.DeserializeObject<List<TType>>(json);
    }

    // Try to deserialize a list from JSON string, if it fails, try to deserialize a single object
    public static List<TType> ListOrSingleFromJson(string json)
    {
        try
        {
            return ListFromJson(json);
        }
        catch
        {
            // ignored
        }

        try
        {
            var singleValue = FromJson(json);
            // Tried only after list parsing throws. A JSON literal null yields an empty list
            // rather than null.
            return singleValue != null ? [singleValue] : [];
        }
        catch
        {
            // ignored
        }

        // Null signals that the input was neither a list nor a single object. Callers must check
        // for it.
        return null;
    }

    // Helper method to serialize the DiagnosticData object to JSON
    public string ToJson(bool indented = false)
    {
        return JsonConvert.SerializeObject(this, indented ? Formatting.Indented : Formatting.None);
    }

    // Helper method to serialize a list of DiagnosticData
    // to a JSON string
    public static string ListToJson(List<TType> list, bool indented = false)
    {
        return JsonConvert.SerializeObject(list, indented ? Formatting.Indented : Formatting.None);
    }


    public override string ToString()
    {
        return ToJson(true);
    }
}

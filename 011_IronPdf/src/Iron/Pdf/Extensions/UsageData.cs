using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions;

/// <summary>
///     Represents diagnostic data tracked for IronPDF usage.
///     This class inherits from DiagnosticBase and contains properties
///     relevant for monitoring and analyzing how IronPDF is being used.
/// </summary>
[DiagnosticTable("UsageData")]
internal class UsageData : DiagnosticBase<UsageData>
{
    /// <summary>
    ///     Gets the API call counts.
    /// </summary>
    [JsonProperty(PropertyName = "ApiCallCounts")]
    public readonly Dictionary<string, int> ApiCallCounts = new();

    // Helper method to deserialize DiagnosticData from JSON string
    // Covers the case where the JSON is a list of UsageData objects
    // In case of failure of deserialize to List<UsageData>, it will try to deserialize to UsageData
    // If it fails again, it will return null
    public static new List<UsageData> FromJson(string json)
    {
        try
        {
            // Entries with no counts are dropped, so empty snapshots are never stored or resent.
            return ListFromJson(json).Where(data => data.ApiCallCounts.Count > 0).ToList();
        }
        catch
        {
            // ignored
        }

        try
        {
            var entity = DiagnosticBase<UsageData>.FromJson(json);
            // A single object is kept only if it has at least one count. Otherwise the result is
            // an empty list.
            return entity is { ApiCallCounts.Count: > 0 } ? [entity] : [];
        }
        catch
        {
            // ignored
        }

        // Both parses failed. Callers such as AppendDataToFile and SaveDataToFile treat null as no
        // data.
        return null;
    }

    /// <summary>
    ///     Checks if the specified method name is contained in the list of API calls.
    /// </summary>
    /// <param name="methodName">The name of the method.</param>
    /// <returns>True if the method is contained; otherwise, false.</returns>
    internal bool ContainsMethod(string methodName)
    {
        return ApiCallCounts.ContainsKey(methodName);
    }

    /// <summary>
    ///     Increments the API call count for the specified method name.
    /// </summary>
    /// <param name="methodName">The name of the method to increment the count for.</param>
    internal void IncrementApiCallCount(string methodName)
    {
        // The first call for a name stores 1, and each later call adds one.
        if (ApiCallCounts.ContainsKey(methodName))
            // Increment the count if the method exists
            ApiCallCounts[methodName]++;
        else
            // Otherwise, add a new entry with a count of 1
            ApiCallCounts[methodName] = 1;
    }

    /// <summary>
    ///     Gets the API call count for the specified method name.
    /// </summary>
    /// <param name="methodName">The name of the method.</param>
    /// <returns>The API call count for the specified method.</returns>
    internal int GetApiCallsCount(string methodName)
    {
        // Unknown names report 0 instead of throwing.
        return !ApiCallCounts.ContainsKey(methodName) ? 0 : ApiCallCounts[methodName];
    }

    /// <summary>
    ///     Clears the API call counts.
    /// </summary>
    internal void Clear()
    {
        ApiCallCounts.Clear();
    }
}

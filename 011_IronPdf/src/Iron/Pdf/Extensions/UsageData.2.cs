/*
 * Keeps per-API call counters in a dictionary that serializes under "ApiCallCounts", with helpers
 * to test, increment, read and clear a counter. LoadAll accepts JSON holding either one record or
 * a sequence of records.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    [DataName("UsageData")]
    class UsageData : feqyhu<UsageData>
    {
        [JsonProperty("ApiCallCounts")] 
        public readonly Dictionary<string, int> ApiCallCounts = new Dictionary<string, int>();

        /// <summary>
        /// First tries the gylhmo parse, which yields a sequence, and keeps only records with at
        /// least one counter. If that throws, it tries gylhmn for a single record. Null is returned
        /// only when both attempts throw.
        /// </summary>
        public static List<UsageData> LoadAll(string json)
        {
            try
            {
                return feqyhu<UsageData>.gylhmo(json).Where(data => data.ApiCallCounts.Count > 0).ToList();
            }
            catch
            {
                // ignored
            }

            try
            {
                var data = feqyhu<UsageData>.gylhmn(json);

                // A null record or a record with no counters gives an empty list instead of null.
                return data == null || data.ApiCallCounts.Count == 0 ? new List<UsageData>() : new List<UsageData> { data };
            }
            catch
            {
                // ignored
            }

            return null;
        }

        internal bool Contains(string apiName)
        {
            return ApiCallCounts.ContainsKey(apiName);
        }

        internal void Increment(string apiName)
        {
            if (ApiCallCounts.ContainsKey(apiName))
                ApiCallCounts[apiName]++;
            else
                ApiCallCounts[apiName] = 1;
        }

        internal int GetCount(string apiName)
        {
            // A name that has never been counted reads as 0 instead of throwing.
            return !ApiCallCounts.ContainsKey(apiName) ? 0 : ApiCallCounts[apiName];
        }

        internal void Clear()
        {
            ApiCallCounts.Clear();
        }
    }
}

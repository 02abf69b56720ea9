using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace IronPdf.Extensions
{
    /// <summary>
    /// The response from the GitCDN Data Service
    /// </summary>
    internal class SearchResponse
    {
        [JsonProperty("ok")]
        public bool Ok { get; set; }

        /// <summary>
        /// Stays null when the field is absent, so check it before iterating.
        /// </summary>
        [JsonProperty("files")]
        public List<GitCDNFile> Files { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        public static SearchResponse? FromJson(string json)
        {
            try
            {
                // Any exception becomes null, so callers cannot tell malformed input from other
                // failures.
                var o = JsonConvert.DeserializeObject<SearchResponse>(json);
                return o;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

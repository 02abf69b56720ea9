using Newtonsoft.Json;
using System;
using System.IO;


namespace IronPdf.Extensions
{
    /// <summary>
    /// Meta information for downloading.
    /// </summary>
    internal class MetaDownloadSchema
    {
        internal static MetaDownloadSchema Pull(string filePath)
        {

            if (!File.Exists(filePath))
                throw new Exception("DownloadFromSchemeFile " + filePath + " not found.");

            return JsonConvert.DeserializeObject<MetaDownloadSchema>(File.ReadAllText(filePath));

        }

        /// <summary>
        /// Url link for validating target.
        /// </summary>
        [JsonProperty("verify")]
        public string[] Verify { get; set; } = new string[0];

        /// <summary>
        /// Url link for downloading target.
        /// </summary>
        [JsonProperty("install")]
        public string[] Install { get; set; } = new string[0];

        /// <summary>
        /// Url link for downloading the runtime.
        /// </summary>
        [JsonProperty("runtime")]
        public string[] Runtime { get; set; } = new string[0];
    }
}

using System;
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The Upload response from the GitCDN Upload Service
    /// </summary>
    internal class UploadResponse
    {
        [JsonProperty("ok")]
        public bool Ok { get; set; }

        /// <summary>
        /// file_id and upload_url stay null when the reply omits them.
        /// </summary>
        [JsonProperty("file_id")]
        public string FileId { get; set; }

        [JsonProperty("upload_url")]
        public string UploadUrl { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        public static UploadResponse? FromJson(string json)
        {
            try
            {
                // Any failure, including malformed JSON, becomes null instead of an exception.
                var o = JsonConvert.DeserializeObject<UploadResponse>(json);
                return o;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

using Newtonsoft.Json;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Each File returned from the GitCDN Encrypted Data Search Service
    /// </summary>
    internal class GitCDNFile
    {
        /// <summary>
        /// The JSON key "id" fills FileId. Title may be absent and stay null.
        /// </summary>
        [JsonProperty("id")]
        public string FileId { get; set; }

        [JsonProperty("title")]
        public string? Title { get; set; }
    }
}

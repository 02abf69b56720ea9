/*
 * Maps a JSON reply with ok, file_id, upload_url and error fields onto an object through
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    internal class AddFileResponse
    {
        [JsonProperty("ok")]
        public bool Ok { get; set; }

        [JsonProperty("file_id")]
        public string FileId { get; set; }

        [JsonProperty("upload_url")]
        public string UploadUrl { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        public static AddFileResponse DeserializeObject(string json)
        {
            // Any exception while parsing, including malformed or null input, yields null, so
            // callers must null-check before reading Ok or UploadUrl.
            try
            {
                return JsonConvert.DeserializeObject<AddFileResponse>(json);
            }
            catch (Exception)
            {
                // swallow
                return null;
            }
        }
    }
}

/*
 * Maps a JSON upload reply into an ok flag, an error text and a list of file entries, each
 * TempFileData holding an id and a title.
 */
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    internal class UploadFilesResponse
    {
        [JsonProperty("ok")]
        public bool Ok { get; set; }

        [JsonProperty("files")]
        public List<TempFileData> Files { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }
        public static UploadFilesResponse DeserializeObject(string json)
        {
            // Any exception during parsing yields null, so callers must null-check before reading
            // Files.
            try
            {
                return JsonConvert.DeserializeObject<UploadFilesResponse>(json);
            }
            catch (Exception)
            {
                // swallow
                return null;
            }
        }
    }


    internal class TempFileData
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }
}

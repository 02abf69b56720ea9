/*
 * One entry of FileListResponse.Files: a file's id and title, read from the lowercase JSON keys
 * "id" and "title".
 */
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class RemoteFile
    {
        [JsonProperty("id")]
        public string Id
        {
            get;
            set;
        }

        [JsonProperty("title")]
        public string Title
        {
            get;
            set;
        }
    }
}

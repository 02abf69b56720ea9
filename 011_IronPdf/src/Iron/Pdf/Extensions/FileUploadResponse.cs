/*
 * Models the JSON reply to a file upload request: a success flag, the file id, an upload URL and
 * an error text, read from snake_case keys such as "file_id" and "upload_url".
 */
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    internal class FileUploadResponse
    {
        [JsonProperty("ok")]
        public bool Ok
        {
            get;
            set;
        }

        [JsonProperty("file_id")]
        public string FileId
        {
            get;
            set;
        }

        [JsonProperty("upload_url")]
        public string UploadUrl
        {
            get;
            set;
        }

        [JsonProperty("error")]
        public string Error
        {
            get;
            set;
        }

        /// <summary>
        /// Like FileListResponse.Parse, this catches any exception and returns null, so a null
        /// result means the text could not be read, not that the server refused the upload.
        /// </summary>
        public static FileUploadResponse Parse(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<FileUploadResponse>(json);
            }
            catch (Exception) { return null; }
        }
    }
}

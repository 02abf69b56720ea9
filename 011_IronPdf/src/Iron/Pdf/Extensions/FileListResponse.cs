/*
 * Holds the JSON reply to a file listing request: a success flag, a list of RemoteFile entries and
 * an error text, each bound to its lowercase JSON key through Newtonsoft attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System;

namespace Iron.Pdf.Extensions
{
    internal class FileListResponse
    {
        [JsonProperty("ok")]
        public bool Ok
        {
            get;
            set;
        }

        [JsonProperty("files")]
        public List<RemoteFile> Files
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
        /// Swallows every exception thrown while deserializing and returns null instead, so callers
        /// must check for null before reading Ok or Files.
        /// </summary>
        public static FileListResponse Parse(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<FileListResponse>(json);
            }
            catch (Exception) { return null; }
        }
    }
}

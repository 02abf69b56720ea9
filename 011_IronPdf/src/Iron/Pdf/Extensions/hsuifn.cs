/*
 * Holds a SubStatus flag and a Message string read from JSON under those property names; tjmhth
 * builds one with Newtonsoft.Json.
 */
using System.Diagnostics.CodeAnalysis;
using IronSoftware;
using IronSoftware.Exceptions;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal class hsuifn
    {
        private bool subStatus;
        private string message;

        [JsonProperty("SubStatus")]
        public bool dvdklw { get => subStatus; set => subStatus = value; }

        [JsonProperty("Message")]
        public string dvdklx { get => message; set => message = value; }

        public static hsuifn tjmhth(string json) => JsonConvert.DeserializeObject<hsuifn>(json);
    }
}

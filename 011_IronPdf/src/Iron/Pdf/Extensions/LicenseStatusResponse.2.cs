/*
 * Parses a JSON license status reply into a SubStatus flag and a Message.
 */
using Newtonsoft.Json;


namespace Iron.Pdf.Extensions;
internal class LicenseStatusResponse {
    [JsonProperty("SubStatus")]
    public bool SubStatus { get; set; }

    [JsonProperty("Message")]
    public string Message { get; set; }


    /// <summary>
    /// Missing JSON fields leave SubStatus false and Message null.
    /// </summary>
    public static LicenseStatusResponse FromJson(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<LicenseStatusResponse>(json);
}

/*
 * Holds a status flag and message read from JSON, mapping the "SubStatus" and "Message" keys onto
 * matching properties.
 */
using Newtonsoft.Json;

    namespace Iron.Pdf.Extensions
    {
        class StatusResponse
        {
            [Newtonsoft.Json.JsonPropertyAttribute("SubStatus")]
            public bool SubStatus { get; set; }

            [Newtonsoft.Json.JsonPropertyAttribute("Message")]
            public string Message { get; set; }

            /// <summary>
            /// Missing keys leave SubStatus false and Message null.
            /// </summary>
            public static StatusResponse FromJson(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<StatusResponse>(json);
        }
    }

using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Geolocation data returned by a lookup service
    /// </summary>
    class IPData
    {
        /// <summary>
        /// JSON keys are the lookup service's snake_case names. Properties can be renamed, but the
        /// attribute strings must stay.
        /// </summary>
        [JsonProperty(PropertyName = "ip")]
        public string? PublicIPAddress { get; set; }

        [JsonProperty(PropertyName = "continent_code")]
        public string? ContinentCode { get; set; }

        [JsonProperty(PropertyName = "country_code_iso3")]
        public string? CountryCodeIso3 { get; set; }

        [JsonProperty(PropertyName = "country_name")]
        public string? CountryName { get; set; }

        [JsonProperty(PropertyName = "region_code")]
        public string? RegionCode { get; set; }

        [JsonProperty(PropertyName = "region")]
        public string? RegionName { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string? CityName { get; set; }

        [JsonProperty(PropertyName = "postal")]
        public string? PostalCode { get; set; }

        [JsonProperty(PropertyName = "timezone")]
        public string? Timezone { get; set; }

        // Deserialize JSON from a string
        public static IPData? FromJson(string json)
        {
            try
            {
                // Malformed JSON returns null instead of throwing. Unknown fields are ignored, and
                // missing ones stay null.
                var o = JsonConvert.DeserializeObject<IPData>(json);
                return o;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same as FromJson, but expects a JSON array of entries.
        /// </summary>
        public static List<IPData>? FromJsonList(string json)
        {
            try
            {
                var o = JsonConvert.DeserializeObject<List<IPData>>(json);
                return o;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // Override ToString() to display the data in a formatted way
        public override string ToString()
        {
            // Only four fields are shown, each followed by a space and a line break. Null fields
            // leave empty lines.
            return
                $"{ContinentCode} {Environment.NewLine}{CountryName} {Environment.NewLine}{RegionName} {Environment.NewLine}{CityName}";
        }
    }
}

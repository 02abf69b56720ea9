using Newtonsoft.Json;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an IPInfo object that contains information about an IP address.
    /// </summary>
    internal class IPInfo
    {
        /// <summary>
        /// The JSON names are snake_case and are mapped explicitly onto these properties.
        /// </summary>
        [JsonProperty(PropertyName = "ip")]
        public string IP { get; set; }

        [JsonProperty(PropertyName = "continent_code")]
        public string ContinentCode { get; set; }

        [JsonProperty(PropertyName = "country_code_iso3")]
        public string CountryCodeIso3 { get; set; }

        [JsonProperty(PropertyName = "country_name")]
        public string CountryName { get; set; }

        [JsonProperty(PropertyName = "region_code")]
        public string RegionCode { get; set; }

        [JsonProperty(PropertyName = "region")]
        public string Region { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "postal")]
        public string Postal { get; set; }

        [JsonProperty(PropertyName = "timezone")]
        public string Timezone { get; set; }

        /// <summary>
        /// Any parse failure, including malformed JSON, becomes null, so callers must check for
        /// null rather than catch.
        /// </summary>
        public static IPInfo DeserializeObject(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<IPInfo>(json);
            }
            catch (Exception)
            {
                // swallow
                return null;
            }

        }

        /// <summary>
        /// Gets a list of IPInfo objects from multiple servers.
        /// Needed for fallback functionality when one server is `null` or similar. (timeouts?)
        /// </summary>
        public static List<IPInfo> DeserializeObjects(string json)
        {
            try
            {
                // A single JSON object rather than an array fails here and returns null.
                return JsonConvert.DeserializeObject<List<IPInfo>>(json);
            }
            catch (Exception)
            {
                // swallow
                return null;
            }
        }
        /// <summary>
        /// Returns the continent code, country, region and city, separated by commas.
        /// </summary>
        /// <returns>String contains the location values.</returns>
        public override string ToString() => ContinentCode + ", " + CountryName + ", " + Region + ", " + City;
    }
}

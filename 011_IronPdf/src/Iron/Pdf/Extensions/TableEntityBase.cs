/*
 * Serves as the shared base for table entities that are also exchanged as JSON, with T being the
 * derived type itself. It supplies default keys, timestamp and ETag, holds the product name,
 * version and license key, and resolves the table name from an esmdzy attribute on T. Static
 * helpers convert between JSON and either T or List<T>, and FromJsonAny accepts either shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    internal abstract class TableEntityBase<T> : ITableEntity, esmdyk
    {
        [JsonProperty(PropertyName = "PartitionKey")]
        public string PartitionKey { get; set; } = TableName;

        [JsonProperty(PropertyName = "RowKey")]
        public string RowKey { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("ProductName")]
        public string yqpexf
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }

        [JsonProperty("ProductVersion")]
        public string ProductVersion
        {
            get
            {
                return productVersion;
            }
            set
            {
                productVersion = value;
            }
        }

        [JsonProperty(PropertyName = "Timestamp")]
        public DateTimeOffset? Timestamp { get; set; } = DateTimeOffset.UtcNow;

        [JsonProperty(PropertyName = "ETag")]
        public ETag ETag { get; set; } = ETag.All;

        [JsonProperty(PropertyName = "LicenseKey")]
        public string yqpexg
        {
            get
            {
                return licenseKey;
            }
            set
            {
                licenseKey = value;
            }
        }

        [JsonIgnore]
        public static string TableName
        {
            get
            {
                Type typeFromHandle = typeof(T);
                // Without an esmdzy attribute the CLR type name is used. When several attributes
                // are returned, only the first one's rafums is read.
                object[] customAttributes = typeFromHandle.GetCustomAttributes(typeof(esmdzy), true);
                if (customAttributes.Length == 0)
                {
                    return typeFromHandle.Name;
                }

                return ((esmdzy)customAttributes.First()).rafums;
            }
        }

        private string productName = "";

        private string productVersion = "";

        private string licenseKey = "";

        protected TableEntityBase()
        {
        }

        public static T FromJson(string json)
        {
            return JsonConvert.DeserializeObject<T>(value: json);
        }

        public static List<T> FromJsonList(string json)
        {
            return JsonConvert.DeserializeObject<List<T>>(value: json);
        }

        /// <summary>
        /// An array parses on the first attempt. A single object makes the list parse throw and is
        /// then wrapped in a one-item list. Input that neither attempt can parse returns null
        /// instead of throwing, and the literal null also comes back as null from the first
        /// attempt, so callers must check for null.
        /// </summary>
        public static List<T> FromJsonAny(string json)
        {
            try
            {
                return FromJsonList(json);
            }
            catch
            {
            }

            try
            {
                T val = FromJson(json);
                return val != null ? new List<T> { val } : new List<T>();
            }
            catch
            {
            }

            return null;
        }

        public string ToJson(bool indented = false)
        {
            // Passing this as an object makes Newtonsoft serialize the runtime type. Derived
            // properties such as ApiUsageData's count and parameters are therefore included under
            // their JsonProperty names.
            return JsonConvert.SerializeObject(value: this, formatting: indented ? Formatting.Indented : Formatting.None);
        }

        public static string ListToJson(List<T> items, bool indented = false)
        {
            return JsonConvert.SerializeObject(value: items, formatting: indented ? Formatting.Indented : Formatting.None);
        }

        public override string ToString()
        {
            return ToJson();
        }
    }
}

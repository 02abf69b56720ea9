/*
 * Records one API call as an Azure Tables entity. The constructors set the partition key to the
 * current UTC time, formatted with the pattern returned by esmecw.sdlaot. They copy the license
 * key and method name and take the product name and version from the given product object. The
 * inherited base supplies the row key, timestamp, ETag and a table name read from the esmdzy
 * attribute on this class. Count starts at 1 and parameters start empty, so HasParameters is false
 * until a non-empty dictionary is supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Azure;
using Azure.Data.Tables;
using Newtonsoft.Json;

namespace Iron.Pdf.Extensions
{
    [esmdzy("ApiUsageData")]
    internal class ApiUsageData : TableEntityBase<ApiUsageData>, esmdye, ITableEntity
    {
        [JsonProperty(PropertyName = "MethodName")]
        public string yqpexh
        {
            get
            {
                return methodName;
            }
            set
            {
                methodName = value;
            }
        }

        [JsonProperty(PropertyName = "Count")]
        public int yqpexi
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
            }
        }

        [JsonProperty(PropertyName = "Parameters")]
        public Dictionary<string, object> yqpexj
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        private string methodName = "";

        /// <summary>
        /// Starts at 1, so a new record carries a count of one without any caller setting it.
        /// </summary>
        private int count = 1;

        private Dictionary<string, object> parameters = new Dictionary<string, object>();

        public ApiUsageData()
        {
        }

        public ApiUsageData(
            string licenseKey,
            string method,
            esmdon product)
        {
            // Replaces the base default partition key, which is the table name, with a UTC time
            // string, so rows are partitioned by that string instead of sharing one partition.
            PartitionKey = DateTime.UtcNow.ToString(esmecw.sdlaot(134987));
            yqpexg = licenseKey;
            yqpexh = method;
            yqpexf = product?.xcviny ?? "";
            // With no product the version is empty. Otherwise the product's xcvinw FullName is
            // parsed as an assembly name, and a parsed name without a version also gives an empty
            // string.
            ProductVersion = product != null ? new AssemblyName(product.xcvinw.FullName ?? "").Version?.ToString() ?? "" : "";
        }

        public ApiUsageData(
            string licenseKey,
            string method,
            esmdon product,
            Dictionary<string, object> methodParameters)
            : this(licenseKey, method, product)
        {
            // A null argument is replaced by an empty dictionary, so yqpexj is non-null after this
            // constructor runs.
            yqpexj = (methodParameters ?? new Dictionary<string, object>());
        }

        public bool HasParameters()
        {
            // The null check covers a caller assigning null through the setter after construction.
            if (yqpexj != null)
            {
                return yqpexj.Any();
            }

            return false;
        }
    }
}

/*
 * Stores the elements of a JSON array in order, as plain objects. ToString renders them through
 * JsonWriter and passes on this node's Indented flag, so indentation of the output follows the
 * node.
 */
#nullable enable
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class JsonArray : JsonNode
    {
        private List<object> items;
        public List<object> Items {
            get {
                return items;
            }
            set {
                items = value;
            }
        }
        public override bool IsArray {
            get {
                return true;
            }
        }
        public JsonArray()
        {
            Items = new List<object>();
        }
        /// <summary>
        /// Any object is appended as-is, including null and repeats, and stays in insertion order.
        /// </summary>
        public override void Add(object value)
        {
            Items.Add(value);
        }
        public override string ToString()
        {
            JsonWriter writer = new JsonWriter {
                Indented = Indented
            };
            writer.WriteArray(this);
            return writer.ToString();
        }
    }
}

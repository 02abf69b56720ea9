/*
 * Represents one name/value pair, in which the name may not be null and the value may be any
 * object, including another node. Add either grows an array value or replaces the value outright.
 * ToString writes the pair through JsonWriter.
 */
#nullable enable
using System;
namespace IronPdf.Extensions
{
    internal sealed class JsonProperty : JsonNode
    {
        private string name;
        private object value;
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }
        public object Value {
            get {
                return value;
            }
            set {
                this.value = value;
            }
        }
        public override bool IsProperty {
            get {
                return true;
            }
        }
        public JsonProperty(string name)
        {
            if (name == null) {
                throw new ArgumentNullException(crgdbb.trreve(2606));
            }
            Name = name;
        }
        /// <summary>
        /// Chains to the name-only constructor, so the null check on name holds here as well.
        /// </summary>
        public JsonProperty(string name, object value)
            : this(name)
        {
            Value = value;
        }
        /// <summary>
        /// Example: if Value is a JsonArray, Add(1) then Add(2) leaves both in that array; if Value
        /// is 5, Add(1) sets Value to 1 and the 5 is lost.
        /// </summary>
        public override void Add(object value)
        {
            if (Value is JsonArray) {
                ((JsonArray)Value).Add(value);
            } else {
                Value = value;
            }
        }
        public override string ToString()
        {
            JsonWriter writer = new JsonWriter {
                Indented = Indented
            };
            writer.WriteProperty(this);
            return writer.ToString();
        }
    }
}

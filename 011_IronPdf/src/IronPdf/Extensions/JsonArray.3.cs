/*
 * A JSON array node that collects added values in order in a list. It serializes by handing itself
 * to a JsonWriter, which writes Items as a bracketed sequence.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;

    internal sealed class JsonArray : JsonNode
    {
        private List<object> items;

        public JsonArray()
        {
            this.Items = new List<object>();
        }

        public List<object> Items
        {
            get
            {
                return this.items;
            }
            set
            {
                this.items = value;
            }
        }

        public override bool IsArray
        {
            get { return true; }
        }

        public override void Add(object value)
        {
            this.Items.Add(value);
        }

        public override string ToString()
        {
            // The writer takes this node's Indented flag, so the layout follows the node's
            // setting.
            var writer = new JsonWriter {Indented = this.Indented};
            writer.WriteArray(this);
            return writer.ToString();
        }
    }
}

/*
 * Holds a JSON array as a mutable list of arbitrary values kept in the order Add appends them, and
 * renders it by passing itself to a seyqfm writer.
 */
namespace IronPdf.Extensions
{
    using System.Collections.Generic;

    internal sealed class JsonArray : JsonNode
    {
        private List<object> items;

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
            get
            {
                return seyvvw.vgnykc(1) != 0;
            }
        }

        public JsonArray()
        {
            this.Items = new List<object>();
        }

        public override void Add(object value)
        {
            this.Items.Add(value);
        }

        public override string ToString()
        {
            // Indented is copied into moltly only here, so it must be set before ToString is
            // called to affect this rendering.
            seyqfm writer = new seyqfm { moltly = this.Indented };
            writer.jjrqbu(this);
            return writer.ToString();
        }
    }
}

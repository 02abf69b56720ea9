/*
 * Pairs a required name with an arbitrary value as one JSON name/value node. Add either appends to
 * Value as a JsonArray or replaces Value outright, so a property can collect several items only
 * when it already holds an array. ToString renders the property on its own through a seyqfm writer
 * set up from Indented.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class JsonProperty : JsonNode
    {
        private string name;

        private object value;

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        public object Value
        {
            get
            {
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }

        public override bool IsProperty
        {
            get
            {
                return seyvvw.vgnykc(1) != 0;
            }
        }

        /// <summary>
        /// Only the constructors reject a null name. The Name setter accepts any value, including
        /// null.
        /// </summary>
        public JsonProperty(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm(@"", 60272), seyvvw.vgnykc(906)));
            }

            this.Name = name;
        }

        public JsonProperty(string name, object value)
                : this(name)
        {
            this.Value = value;
        }

        public override void Add(object value)
        {
            if (((this.Value is JsonArray) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0 ? false : true)
            {
                ((JsonArray)this.Value).Add(value);
            }
            else
            {
                // This branch discards the previous Value, so after several calls only the latest
                // argument remains.
                this.Value = value;
            }
        }

        public override string ToString()
        {
            // Indented is read once, when the writer is created.
            seyqfm writer = new seyqfm { moltly = this.Indented };
            writer.jjrqbv(this);
            return writer.ToString();
        }
    }
}

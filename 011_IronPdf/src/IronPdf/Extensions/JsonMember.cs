/*
 * A named JSON node that pairs a name, which must not be null, with a value of any type. It
 * serializes through JsonWriter.WriteMember using its own Indented flag.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class JsonMember : JsonNode
    {
        private string name;
        private object value;

        public JsonMember(string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 57584), wxfbbf.ohecwr(937)));
            }
            this.Name = name;
        }

        /// <summary>
        /// This constructor chains to the name-only constructor first, so a null name throws before
        /// any value is stored.
        /// </summary>
        public JsonMember(string name, object value) : this(name)
        {
            this.Value = value;
        }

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

        public override bool IsMember
        {
            get { return true; }
        }

        /// <summary>
        /// If the current value is already a JsonArray, the new value is appended to that array.
        /// Otherwise it replaces the value, so two Adds on a member that does not hold an array
        /// keep only the second value.
        /// </summary>
        public override void Add(object value)
        {
            if (!(this.Value is JsonArray))
            {
                this.Value = value;
                return;
            }
            ((JsonArray) this.Value).Add(value);
        }

        public override string ToString()
        {
            var writer = new JsonWriter {Indented = this.Indented};
            writer.WriteMember(this);
            return writer.ToString();
        }
    }
}

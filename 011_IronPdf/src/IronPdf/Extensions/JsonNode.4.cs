/*
 * Abstract base for the JSON node types. Subclasses override Add and the kind flags they represent
 * and share an Indented flag that their ToString methods pass to JsonWriter. The static Parse
 * method turns text into a node.
 */
namespace IronPdf.Extensions
{
    using System;

    internal abstract class JsonNode
    {
        private bool indented;

        public abstract void Add(object value);

        /// <summary>
        /// A null argument throws; any other input goes straight to a new wxevnl instance, and its
        /// lqpabp result is returned unchanged.
        /// </summary>
        public static JsonNode Parse(string type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 61489), wxfbbf.ohecwr(936)));
            }
            var parser = new wxevnl();
            return parser.lqpabp(type);
        }

        public virtual bool IsObject
        {
            get { return false; }
        }

        public virtual bool IsArray
        {
            get { return false; }
        }

        public virtual bool IsMember
        {
            get { return false; }
        }

        public bool Indented
        {
            get
            {
                return this.indented;
            }
            set
            {
                this.indented = value;
            }
        }
    }
}

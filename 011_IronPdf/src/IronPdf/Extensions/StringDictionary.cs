using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A dictionary that treats all values as strings
    /// </summary>
    internal abstract partial class StringDictionary : TextDictionary
    {
        /// <summary>
        /// Gets a string representation of the value
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var item in Items)
            {
                Append(sb, item);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adds an item to the output stringbuilder
        /// </summary>
        protected void Append(StringBuilder sb, object item)
        {
            sb.Append("&");

            if (item is string)
            {
                // Look up and add the value
                sb.Append(this[item.ToString()]);
            }
            else if (item is char)
            {
                // Append literally
                sb.Append(item);
            }
            else
            {
                // Append literally
                sb.Append(item);
            }
        }

        /// <summary>
        /// Generic representation that includes the type name
        /// </summary>
        protected string typeName;

        /// <summary>
        /// Text Boolean values
        /// </summary>
        public override string this[string key]
        {
            set
            {
                base[key] = ToTextBool(value);
            }
        }

        /// <summary>
        /// ctor
        /// </summary>
        protected StringDictionary(string type) => typeName = type;

        /// <summary>
        /// The type name
        /// </summary>
        public string TypeName => typeName;

        /// <summary>
        /// Sets a dictionary item to a string value or structure that supports ToString.
        /// -It's a bit redundant as you can just use a plain string, but I like the syntax
        /// </summary>
        /// <param name="key">The string key</param>
        /// <param name="value">The string value or structure that supports ToString</param>
        public void Add(string key, string value) => this[key] = value;

        /// <summary>
        /// Sets a dictionary item to a string value or structure that supports ToString.
        /// -It's a bit redundant as you can just use a plain string, but I like the syntax
        /// </summary>
        /// <param name="key">The string key</param>
        /// <param name="value">The enumerated value</param>
        public void Add(string key, NamedValue value) => base[key] = value.ToString();

        /// <summary>
        /// Sets a dictionary item to a string value or structure that supports ToString.
        /// -It's a bit redundant as you can just use a plain string, but I like the syntax
        /// </summary>
        /// <param name="key">The string key</param>
        /// <param name="value">The true/false value</param>
        public void Add(string key, BooleanValue value) => base[key] = value.ToString();
    }
}

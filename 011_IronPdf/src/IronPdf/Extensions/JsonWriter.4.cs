/*
 * Builds JSON text in a single StringBuilder. WriteObject, WriteArray and WriteMember append the
 * punctuation and pass each value to bltlmf, while indentLevel tracks how deeply the output is
 * nested. With Indented on, each element starts a new line indented by indentLevel times
 * IndentSize spaces; otherwise the output is compact. Text accumulates across calls, and ToString
 * returns everything written so far.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Text;

    internal sealed partial class JsonWriter
    {
        /// <summary>
        /// Nesting depth: it goes up on entering an object, a dictionary or an array and down on
        /// leaving it, and WriteIndent reads it.
        /// </summary>
        private int indentLevel;
        private StringBuilder builder;
        private string newLine;
        private bool indented;
        private int indentSize;

        /// <summary>
        /// Defaults are the platform newline and two spaces per level, with Indented left false.
        /// </summary>
        public JsonWriter()
        {
            this.builder = new StringBuilder();
            this.NewLine = Environment.NewLine;
            this.IndentSize = 2;
        }

        public string NewLine
        {
            get
            {
                return this.newLine;
            }
            set
            {
                this.newLine = value;
            }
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

        public int IndentSize
        {
            get
            {
                return this.indentSize;
            }
            set
            {
                this.indentSize = value;
            }
        }

        public override string ToString()
        {
            return this.builder.ToString();
        }

        /// <summary>
        /// Members are read from obj.dlkbqh by index. An empty list appends a fixed string and
        /// returns without changing indentLevel.
        /// </summary>
        public void WriteObject(wxevnj obj)
        {
            if (obj.dlkbqh.Count == 0)
            {
                this.builder.Append(wxevyi.bawrqv(wxfbbi.ohecxb("", 62793), wxfbbf.ohecwr(921)));
                return;
            }
            this.builder.Append('{');
            ++this.indentLevel;
            // A comma is written only before members after the first, so no trailing comma
            // appears.
            for (var i = 0; i < obj.dlkbqh.Count; i++)
            {
                if (i > 0)
                {
                    this.builder.Append(',');
                }
                JsonMember member = obj.dlkbqh[i];
                if (this.Indented)
                {
                    this.WriteLineIndent();
                }
                this.WriteMember(member);
            }
            // Depth drops before the closing line so the brace lines up with the opening level.
            // For example, at depth 0 the members sit at 2 spaces and the brace at 0.
            --this.indentLevel;
            if (this.Indented)
            {
                this.WriteLineIndent();
            }
            this.builder.Append(wxevyi.bawrqv(wxfbbi.ohecxb("", 58010), wxfbbf.ohecwr(922)));
        }

        public void WriteArray(JsonArray array)
        {
            this.WriteEnumerable(array.Items);
        }

        public void WriteMember(JsonMember member)
        {
            this.WriteMember(member.Name, member.Value);
        }

        /// <summary>
        /// When indented, a space follows the colon, giving "name": value instead of "name":value.
        /// </summary>
        public void WriteMember(string name, object value)
        {
            if (name == null)
            {
                throw new ArgumentNullException(wxevyi.bawrqv(wxfbbi.ohecxb("", 59672), wxfbbf.ohecwr(923)));
            }
            this.WriteName(name);
            this.builder.Append(':');
            if (this.Indented)
            {
                this.builder.Append(' ');
            }
            this.bltlmf(value);
        }

        /// <summary>
        /// Entries whose key is not a string are skipped. num counts only the entries written, so
        /// skipped entries never cause a stray comma.
        /// </summary>
        private void WriteDictionary(IDictionary members)
        {
            if (members.Count == 0)
            {
                this.builder.Append(wxevyi.bawrqv(wxfbbi.ohecxb("", 59049), wxfbbf.ohecwr(927)));
                return;
            }
            this.builder.Append('{');
            ++this.indentLevel;
            var num = 0;
            foreach (DictionaryEntry entry in members)
            {
                if (!(entry.Key is string))
                {
                    continue;
                }
                int num2 = num;
                num = num2 + 1;
                if (num2 > 0)
                {
                    this.builder.Append(',');
                }
                if (this.Indented)
                {
                    this.WriteLineIndent();
                }
                this.WriteMember((string) entry.Key, entry.Value);
            }
            --this.indentLevel;
            if (this.Indented)
            {
                this.WriteLineIndent();
            }
            this.builder.Append('}');
        }

        /// <summary>
        /// An empty enumerable has no shortcut here and writes []. The num &gt; 0 check keeps a
        /// newline out of the brackets when indented.
        /// </summary>
        private void WriteEnumerable(IEnumerable list)
        {
            var num = 0;
            this.builder.Append('[');
            ++this.indentLevel;
            foreach (var current in list)
            {
                // num2 is the count before this element, so only the first element skips the
                // comma.
                int num2 = num;
                num = num2 + 1;
                if (num2 > 0)
                {
                    this.builder.Append(',');
                }
                if (this.Indented)
                {
                    this.WriteLineIndent();
                }
                this.bltlmf(current);
            }
            --this.indentLevel;
            if (this.Indented && num > 0)
            {
                this.WriteLineIndent();
            }
            this.builder.Append(']');
        }

        private void WriteName(string key)
        {
            this.builder.Append('"');
            this.bltlmk(key);
            this.builder.Append('"');
        }

        private void WriteString(string value)
        {
            this.builder.Append('"');
            this.bltlmk(value);
            this.builder.Append('"');
        }

        private void WriteLineIndent()
        {
            this.WriteNewLine();
            this.WriteIndent();
        }

        private void WriteIndent()
        {
            // The width is depth times IndentSize; at depth 3 with the default size of 2, that is
            // 6 spaces.
            this.builder.Append(new string(' ', this.indentLevel*this.IndentSize));
        }

        private void WriteNewLine()
        {
            this.builder.Append(this.NewLine);
        }

        /// <summary>
        /// The date is converted to universal time before formatting, so one instant produces one
        /// text whatever the local time zone.
        /// </summary>
        public static string FormatDate(DateTime date)
        {
            return date.ToUniversalTime().ToString(wxevyi.bawrqv(wxfbbi.ohecxb("", 60944), wxfbbf.ohecwr(935)));
        }

        /// <summary>
        /// This uses TimeSpan's default format, so 1 day and 2 hours gives 1.02:00:00.
        /// </summary>
        internal static string FormatTimeSpan(TimeSpan span)
        {
            return span.ToString();
        }
    }
}

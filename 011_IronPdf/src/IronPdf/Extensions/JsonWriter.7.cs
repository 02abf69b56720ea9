/*
 * Serializes JSON objects, arrays, dictionaries and strings as text appended to one shared
 * StringBuilder, which ToString returns. Containers write their brackets, comma separators and,
 * when Indented is true, a newline plus indent before each element, hand each element to
 * WriteMember or WriteValue, and track nesting depth in _indentLevel. Output keeps accumulating
 * across calls, so one instance produces one document.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class JsonWriter
    {
        /// <summary>
        /// Current nesting depth. Containers raise it before their elements and lower it before
        /// their closing bracket.
        /// </summary>
        private int _indentLevel;
        private StringBuilder _builder;

        private string _newLine;
        public string NewLine
        {
            get
            {
                return _newLine;
            }
            set
            {
                _newLine = value;
            }
        }

        /// <summary>
        /// Defaults to false, so output is compact unless set.
        /// </summary>
        private bool _indented;
        public bool Indented
        {
            get
            {
                return _indented;
            }
            set
            {
                _indented = value;
            }
        }

        private int _spacesPerIndent;
        public int SpacesPerIndent
        {
            get
            {
                return _spacesPerIndent;
            }
            set
            {
                _spacesPerIndent = value;
            }
        }

        public JsonWriter()
        {
            _builder = new StringBuilder();
            // Two spaces per level by default, so depth 3 indents six spaces.
            _spacesPerIndent = 2;
            _newLine = Environment.NewLine;
        }

        public override string ToString()
        {
            return _builder.ToString();
        }

        public void WriteObject(JsonObject obj)
        {
            // An empty object becomes "{}" with no line break, even when indented.
            if (obj.Members.Count == 0)
            {
                _builder.Append("{}");
                return;
            }

            _builder.Append('{');
            // Raised before the members so each member line sits one level deeper than the brace.
            _indentLevel++;

            for (int i = 0; i < obj.Members.Count; i++)
            {
                // The comma goes before the newline, so in indented output commas end the previous
                // line.
                if (i != 0)
                {
                    _builder.Append(',');
                }

                var member = obj.Members[i];

                if (_indented)
                {
                    WriteNewLineAndIndent();
                }

                WriteMember(member);
            }

            // Lowered before the final newline so the closing brace lines up with the line that
            // opened the object.
            _indentLevel--;

            if (_indented)
            {
                WriteNewLineAndIndent();
            }

            _builder.Append("}");
        }

        public void WriteArray(JsonArray array)
        {
            WriteEnumerable(array.Items);
        }

        public void WriteMember(JsonMember member)
        {
            WriteMember(member.Name, member.Value);
        }

        public void WriteMember(string name, object value)
        {
            // A null name throws before anything is appended, so the output never holds a partial
            // member.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            WriteMemberName(name);
            _builder.Append(':');

            // Indented output puts a space after the colon, giving "name": value.
            if (_indented)
            {
                _builder.Append(' ');
            }

            WriteValue(value);
        }

        private void WriteDictionary(IDictionary dictionary)
        {
            if (dictionary.Count == 0)
            {
                _builder.Append("{}");
                return;
            }

            _builder.Append('{');
            var count = 0;
            _indentLevel++;
            foreach (DictionaryEntry entry in dictionary)
            {
                // Entries whose key is not a string are skipped, and the comma counter counts only
                // written entries, so separators stay correct.
                if (entry.Key is string)
                {
                    if (count++ != 0)
                    {
                        _builder.Append(',');
                    }

                    if (_indented)
                    {
                        WriteNewLineAndIndent();
                    }

                    WriteMember((string)entry.Key, entry.Value);
                }
            }

            _indentLevel--;

            if (_indented)
            {
                WriteNewLineAndIndent();
            }

            _builder.Append('}');
        }

        private void WriteEnumerable(IEnumerable items)
        {
            _builder.Append('[');
            var count = 0;
            _indentLevel++;
            foreach (object item in items)
            {
                if (count++ != 0)
                {
                    _builder.Append(',');
                }

                if (_indented)
                {
                    WriteNewLineAndIndent();
                }

                WriteValue(item);
            }

            _indentLevel--;

            // Trailing newline only when something was written, so an empty sequence stays "[]" in
            // indented output too.
            if (_indented && count != 0)
            {
                WriteNewLineAndIndent();
            }

            _builder.Append(']');
        }

        private void WriteString(string str)
        {
            _builder.Append('"');
            WriteEscapedString(str);
            _builder.Append('"');
        }

        private void WriteEscapedString(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                switch (c)
                {
                    case '"':
                    case '\\':
                    // The forward slash is also escaped, becoming \/ in the output.
                    case '/':
                        _builder.Append('\\');
                        _builder.Append(c);
                        break;
                    case '\b':
                        _builder.Append("\\b");
                        break;
                    case '\t':
                        _builder.Append("\\t");
                        break;
                    case '\n':
                        _builder.Append("\\n");
                        break;
                    case '\f':
                        _builder.Append("\\f");
                        break;
                    case '\r':
                        _builder.Append("\\r");
                        break;
                    default:
                        if (c < ' ')
                        {
                            _builder.Append("\\u");
                            int code = c;
                            _builder.Append(code.ToString("x4", CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            _builder.Append(c);
                        }
                        break;
                }
            }
        }

        private void WriteNewLineAndIndent()
        {
            WriteNewLine();
            WriteIndent();
        }

        private void WriteIndent()
        {
            // Indent width is depth times spaces per level, e.g. depth 2 with 2 spaces gives 4
            // spaces.
            _builder.Append(new string(' ', _indentLevel * _spacesPerIndent));
        }

        private void WriteNewLine()
        {
            _builder.Append(_newLine);
        }

        public static string DateToString(DateTime dt)
        {
            // Converts to UTC first, which treats a value of unspecified kind as local time. The
            // "r" pattern then gives the RFC 1123 form ending in GMT.
            return dt.ToUniversalTime().ToString("r");
        }

        internal static string TimeSpanToString(TimeSpan ts)
        {
            // Uses the invariant constant format, e.g. one day and two hours gives "1.02:00:00".
            return ts.ToString();
        }
    }
}

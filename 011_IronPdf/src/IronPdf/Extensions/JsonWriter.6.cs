/*
 * Serializes JSON objects, arrays, dictionaries and members into a single StringBuilder, which
 * ToString returns. Containers write their own brackets and commas and hand each item or value to
 * WriteObject. _depth rises inside each container and falls before its closing bracket, so
 * PrettyPrint indentation follows the nesting. Strings and names share one escaping routine, and
 * dates and time spans have static formatting helpers.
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
        /// Written before each indentation when PrettyPrint is on; the constructor sets it to the
        /// platform line break.
        /// </summary>
        public string NewLine { get; set; }
        /// <summary>
        /// When false, the output has no line breaks, no indentation and no space after colons.
        /// </summary>
        public bool PrettyPrint { get; set; }
        /// <summary>
        /// Spaces per nesting level: a member at depth 2 gets 2 spaces with the default of 1, and 8
        /// spaces with a size of 4.
        /// </summary>
        public int IndentSize { get; set; }
        
        /// <summary>
        /// Accumulates output across all calls and is never cleared, so one writer builds one
        /// document.
        /// </summary>
        private StringBuilder _output = new StringBuilder();
        /// <summary>
        /// Used only for indentation; lowering it before the closing bracket lines that bracket up
        /// with its parent.
        /// </summary>
        private int _depth = 0;
        public override string ToString() 
        {
            return _output.ToString();
        }

        public JsonWriter()
        {
            NewLine = System.Environment.NewLine;
            IndentSize = 1;
        }

        public void WriteJsonObject(JsonObject jsonObject)
        {
            // An empty object is written as {} with no line break, even in pretty mode.
            if (jsonObject.Members.Count == 0)
            {
                _output.Append("{}");

                return;
            }

            _output.Append("{");

            _depth++;
            for (var i = 0; i < jsonObject.Members.Count; i++)
            {
                // A comma goes before every member but the first, so none trails.
                if (i != 0)
                    _output.Append(",");

                var member = jsonObject.Members[i];

                // In pretty mode each member starts on a new line, one level deeper than the
                // brace.
                if (PrettyPrint) WriteIndent();

                WriteMember(member);
            }

            _depth--;

            // Because _depth was already decremented, the closing brace sits at the outer level.
            if (PrettyPrint) WriteIndent();

            _output.Append("}");
        }

        public void WriteJsonArray(JsonArray jsonArray)
        {
            WriteArray(jsonArray.Items);
        }

        public void WriteMember(JsonMember member)
        {
            WriteMember(member.Name, member.Value);
        }

        private void WriteArray(System.Collections.IEnumerable jsonArray)
        {
            _output.Append("[");
          
            _depth++;
            // Records whether any item was written, which drives both comma placement and the
            // closing check below.
            var comma = false;
            foreach (var item in jsonArray)
            {
                if (comma)
                    _output.Append(",");

                comma = true;

                if (PrettyPrint) WriteIndent();

                WriteObject(item);
            }

            _depth--;

            // Only non-empty arrays get a line break before the closing bracket, so an empty array
            // stays [] in pretty mode.
            if (PrettyPrint && comma) WriteIndent();
            
            _output.Append("]");
        }

        public void WriteMember(string name, object value)
        {
            // A null name throws before the name or colon is appended.
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            WriteName(name);
            _output.Append(":");

            // Pretty mode adds one space after the colon, giving "name": value.
            if (PrettyPrint)
                _output.Append(" ");

            WriteObject(value);
        }

        private void WriteDictionary(IDictionary jsonObject)
        {
            if (jsonObject.Count == 0)
            {
                _output.Append("{}");

                return;
            }

            _output.Append("{");
            
            _depth++;
            var comma = false;
            foreach (System.Collections.DictionaryEntry item in jsonObject)
            {
                // Entries whose key is not a string are skipped, since JSON names must be strings;
                // a skipped entry writes no comma.
                if (!(item.Key is string))
                    continue;
                
                if (comma)
                {
                    _output.Append(",");
                }

                comma = true;
                
                if (PrettyPrint) WriteIndent();

                WriteMember((string)item.Key, item.Value);
            }

            _depth--;
            
            if (PrettyPrint) WriteIndent();
            
            _output.Append("}");
        }

        private void WriteIndent()
        { 
            WriteNewLine();
            WriteIndentation();
        }

        private void WriteIndentation()
        {
            _output.Append(new String(' ', _depth * IndentSize));
        }

        private void WriteNewLine()
        {
            _output.Append(NewLine);
        }

        public static string WriteDateTime(DateTime value)
        {
            // Converts to UTC, treating an Unspecified kind as local, then writes seven fractional
            // digits and a literal Z; for example, 14:30 local at UTC+2 ends in
            // T12:30:00.0000000Z.
            return value.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffffff'Z'");
        }

        internal static string WriteTimeSpan(TimeSpan value)
        {
            // Uses the default TimeSpan format; for example, one day, two hours, three minutes and
            // four seconds gives 1.02:03:04. No quotes are added.
            return value.ToString();
        }

        /// <summary>
        /// Names are quoted and escaped exactly like string values.
        /// </summary>
        private void WriteName(string value)
        {
            _output.Append("\"");
            WriteEscapedString(value);
            _output.Append("\"");
        }

        private void WriteString(string value) 
        {
            _output.Append("\"");
            WriteEscapedString(value);
            _output.Append("\"");
        }

        private void WriteEscapedString(string value)
        {
            // Each char is handled alone, so a surrogate pair passes through as two unescaped
            // chars.
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\r':
                        _output.Append(@"\r");
                        break;

                    case '\n':
                        _output.Append(@"\n");
                        break;

                    case '\t':
                        _output.Append(@"\t");
                        break;

                    case '\"':
                        _output.Append(@"\""");
                        break;

                    case '\\':
                        _output.Append(@"\\");
                        break;

                    case '\b':
                        _output.Append(@"\b");
                        break;

                    case '\f':
                        _output.Append(@"\f");
                        break;

                    // The forward slash becomes \/, which JSON allows but does not require.
                    case '/':
                        _output.Append(@"\/");
                        break;

                    default:
                        if (c >= ' ')
                        {
                            _output.Append(c);
                        }
                        else
                        {
                            _output.Append(@"\u");
                            _output.Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
                        }
                        break;
                }
            }
        }
    }
}

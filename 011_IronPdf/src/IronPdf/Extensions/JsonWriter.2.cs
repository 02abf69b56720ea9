/*
 * Builds JSON text in a StringBuilder, and ToString returns everything appended so far, so reusing
 * one writer adds to the same text. Objects, dictionaries and arrays follow one pattern: opening
 * bracket, deeper indentLevel, a comma before every element after the first, a line break plus
 * indent before each element when Indented is set, then shallower depth and a final break before
 * the closing bracket. Values pass through qmqrtc, which lets nested containers come back through
 * these same methods.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
namespace IronPdf.Extensions
{
    internal sealed partial class JsonWriter
    {
        /// <summary>
        /// Current nesting depth: each container method raises it after its opening bracket and
        /// lowers it before the closing one, so the depth balances across nested writes.
        /// </summary>
        private int indentLevel;
        private StringBuilder builder;
        private string newLine;
        private bool indented;
        private int indentSize;
        public string NewLine {
            get {
                return newLine;
            }
            set {
                newLine = value;
            }
        }
        public bool Indented {
            get {
                return indented;
            }
            set {
                indented = value;
            }
        }
        public int IndentSize {
            get {
                return indentSize;
            }
            set {
                indentSize = value;
            }
        }
        /// <summary>
        /// Defaults are four spaces per level and the platform newline; Indented starts false,
        /// which gives compact single-line output.
        /// </summary>
        public JsonWriter()
        {
            builder = new StringBuilder();
            IndentSize = 4;
            NewLine = Environment.NewLine;
        }
        public override string ToString()
        {
            return builder.ToString();
        }
        public void WriteObject(cuqwuo value)
        {
            // An empty object returns early with a fixed literal, so no depth change or line break
            // happens for it.
            if (value.mxntow.Count == 0) {
                builder.Append(crgdbb.trreve(1758));
                return;
            }
            builder.Append('{');
            indentLevel++;
            for (int i = 0; i < value.mxntow.Count; i++) {
                if (i > 0) {
                    builder.Append(',');
                }
                JsonProperty property = value.mxntow[i];
                if (Indented) {
                    WriteLineBreak();
                }
                WriteProperty(property);
            }
            // Depth drops before the final break so the closing brace lines up with the opening
            // line; at top level with IndentSize 4, members sit at 4 spaces and the brace at 0.
            indentLevel--;
            if (Indented) {
                WriteLineBreak();
            }
            builder.Append(crgdbb.trreve(1824));
        }
        public void WriteArray(JsonArray array)
        {
            WriteEnumerable(array.Items);
        }
        public void WriteProperty(JsonProperty property)
        {
            WriteNameValue(property.Name, property.Value);
        }
        public void WriteNameValue(string name, object value)
        {
            if (name == null) {
                throw new ArgumentNullException(cuqwwg.dzwtwf(49));
            }
            WriteString(name);
            builder.Append(':');
            // Indented output puts one space after the colon, giving "a": 1 rather than "a":1.
            if (Indented) {
                builder.Append(' ');
            }
            qmqrtc(value);
        }
        private void WriteDictionary(IDictionary dictionary)
        {
            if (dictionary.Count == 0) {
                builder.Append(crgdbb.trreve(1655));
                return;
            }
            builder.Append('{');
            indentLevel++;
            int count = 0;
            foreach (DictionaryEntry entry in dictionary) {
                // Entries whose key is not a string are skipped, and count only advances for
                // entries actually written, so commas stay correct around skipped keys.
                if (entry.Key is string) {
                    if (count++ > 0) {
                        builder.Append(',');
                    }
                    if (Indented) {
                        WriteLineBreak();
                    }
                    WriteNameValue((string)entry.Key, entry.Value);
                }
            }
            indentLevel--;
            if (Indented) {
                WriteLineBreak();
            }
            builder.Append('}');
        }
        private void WriteEnumerable(IEnumerable items)
        {
            int count = 0;
            builder.Append('[');
            indentLevel++;
            foreach (object item in items) {
                if (count++ > 0) {
                    builder.Append(',');
                }
                if (Indented) {
                    WriteLineBreak();
                }
                qmqrtc(item);
            }
            indentLevel--;
            // An IEnumerable has no count up front, so emptiness is known only after the loop;
            // when nothing was written, no inner break is added and the result is [] even in
            // indented mode.
            if (Indented && count != 0) {
                WriteLineBreak();
            }
            builder.Append(']');
        }
        private void WriteString(string text)
        {
            builder.Append('"');
            builder.Append(text);
            builder.Append('"');
        }
        private void WriteEscapedString(string text)
        {
            builder.Append('"');
            qmqrth(text);
            builder.Append('"');
        }
        private void WriteLineBreak()
        {
            WriteNewLine();
            WriteIndent();
        }
        private void WriteIndent()
        {
            // Example: depth 2 with IndentSize 4 yields 8 spaces.
            builder.Append(new string(' ', indentLevel * IndentSize));
        }
        private void WriteNewLine()
        {
            builder.Append(NewLine);
        }
        public static string FormatDate(DateTime date)
        {
            // Converting to UTC first means the same instant formats to the same text whatever the
            // local time zone.
            return date.ToUniversalTime().ToString(crgdbb.trreve(2216));
        }
        internal static string FormatTimeSpan(TimeSpan span)
        {
            return span.ToString();
        }
    }
}

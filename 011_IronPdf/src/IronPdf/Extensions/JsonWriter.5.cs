/*
 * Builds JSON text in one StringBuilder, which ToString returns. Objects, dictionaries and
 * sequences get commas between entries. When PrettyPrint is on, a line break and indentation go
 * before each entry and before the closing bracket. The _indentation depth counter is shared by
 * all the container writers: each raises it before its entries and lowers it after, so nested
 * containers indent one IndentValue step deeper. Members pass through WriteMember, which sends the
 * name to WriteName and the value to WriteValue; FormatDate and FormatTimeSpan are static and
 * touch no instance state.
 */
namespace IronPdf.Extensions
{
    #region

    using System.Globalization;
    using System;
    using System.Collections;
    using System.Text;

    #endregion

    internal sealed partial class JsonWriter {
        /// <summary>
        /// Current nesting depth, multiplied by IndentValue in WriteIndentation; for example, depth
        /// 2 with IndentValue 2 gives four spaces.
        /// </summary>
        private int _indentation;
        private StringBuilder _output;
        /// <summary>
        /// Holds the line-break text that WriteLine appends, not the indentation spaces.
        /// </summary>
        private string _indent;
        private bool _prettyPrint;
        private int _indentValue;
        public string Indent {
            get {
                return this._indent;
            }
            set {
                this._indent = value;
            }
        }

        public bool PrettyPrint {
            get {
                return this._prettyPrint;
            }
            set {
                this._prettyPrint = value;
            }
        }

        /// <summary>
        /// Indent value of pretty print
        /// </summary>
        public int IndentValue {
            get {
                return this._indentValue;
            }

            set {
                this._indentValue = value;
            }
        }

        public JsonWriter() {
            this._output = new StringBuilder();
            // Defaults are two spaces per level and the platform newline as the line break;
            // PrettyPrint stays false, so output is compact until it is set.
            this.IndentValue = 2;
            this.Indent = Environment.NewLine;
        }

        #region Methods

        /// <summary>
        /// Returns the string equivalent of the JSON
        /// </summary>
        /// <returns>
        /// A <see cref="String"/>
        /// </returns>
        public override string ToString() {
            return this._output.ToString();
        }

        public void WriteObject(IronJsonObject jsonObject) {
            // An object with no members appends a fixed string and returns without touching
            // _indentation or writing any line break.
            if (jsonObject.Members.Count == 0) {
                this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 60017), vswqqf.ymnhmm(883)));
                return;
            }

            this._output.Append('{');
            this._indentation++;
            for (int index = 0; index < jsonObject.Members.Count; index++) {
                // A comma goes before every member except the first, so no trailing comma is ever
                // written.
                if (index != 0) {
                    this._output.Append(',');
                }

                IronJsonMember member = jsonObject.Members[index];
                if (this.PrettyPrint) {
                    this.WriteLineAndIndentation();
                }

                this.WriteMember(member);
            }

            // Depth drops before the final line break so the closing brace lines up with the level
            // of the object itself, not its members.
            this._indentation--;
            if (this.PrettyPrint) {
                this.WriteLineAndIndentation();
            }

            this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 63016), vswqqf.ymnhmm(884)));
        }

        public void WriteArray(IronJsonArray jsonArray) {
            this.WriteEnumerable(jsonArray.Items);
        }

        public void WriteMember(IronJsonMember member) {
            this.WriteMember(member.Name, member.Value);
        }

        public void WriteMember(string name, object value) {
            // A null name throws before anything is appended, so the output is left unchanged.
            if (name == null) {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 62943), vswqqf.ymnhmm(885)));
            }

            this.WriteName(name);
            this._output.Append(':');
            // Pretty mode adds one space after the colon.
            if (this.PrettyPrint) {
                this._output.Append(' ');
            }

            this.WriteValue(value);
        }

        private void WriteDictionary(IDictionary dictionary) {
            // An empty dictionary appends a fixed string and returns, like an empty object.
            if (dictionary.Count == 0) {
                this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 62958), vswqqf.ymnhmm(890)));
                return;
            }

            this._output.Append('{');
            int written = 0;
            this._indentation++;
            foreach (DictionaryEntry entry in dictionary) {
                // Entries with non-string keys are skipped. Because written counts only emitted
                // entries, commas stay correct even when leading entries are skipped. A dictionary
                // whose keys are all non-strings still yields braces, with a line break between
                // them in pretty mode.
                if (!(entry.Key is string)) {
                    continue;
                }

                if (written++ != 0) {
                    this._output.Append(',');
                }

                if (this.PrettyPrint) {
                    this.WriteLineAndIndentation();
                }

                this.WriteMember((string) entry.Key, entry.Value);
            }

            this._indentation--;
            if (this.PrettyPrint) {
                this.WriteLineAndIndentation();
            }

            this._output.Append('}');
        }

        private void WriteEnumerable(IEnumerable items) {
            this._output.Append('[');
            int written = 0;
            this._indentation++;
            foreach (object item in items) {
                if (written++ != 0) {
                    this._output.Append(',');
                }

                if (this.PrettyPrint) {
                    this.WriteLineAndIndentation();
                }

                this.WriteValue(item);
            }

            this._indentation--;
            // There is no early return for an empty sequence; this check keeps it as two brackets
            // with no line break between them in either mode.
            if (this.PrettyPrint && written != 0) {
                this.WriteLineAndIndentation();
            }

            this._output.Append(']');
        }

        private void WriteString(string value) {
            this._output.Append('"');
            this.WriteEscaped(value);
            this._output.Append('"');
        }

        private void WriteEscaped(string value) {
            for (int index = 0; index < value.Length; index++) {
                char c = value[index];
                switch (c) {
                    case '"':
                    // Quote, slash and backslash each get a preceding backslash, so a/b is written
                    // as a\/b.
                    case '/':
                    case '\\':
                        this._output.Append('\\');
                        this._output.Append(c);
                        break;
                    case '\b':
                        this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 58620), vswqqf.ymnhmm(891)));
                        break;
                    case '\t':
                        this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 62583), vswqqf.ymnhmm(892)));
                        break;
                    case '\n':
                        this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 57606), vswqqf.ymnhmm(436)));
                        break;
                    case '\f':
                        this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 58392), vswqqf.ymnhmm(893)));
                        break;
                    case '\r':
                        this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 62774), vswqqf.ymnhmm(894)));
                        break;
                    default:
                        // Any other character below space is written as a fixed prefix, then its
                        // numeric code formatted with a fixed pattern under the invariant culture,
                        // so the text does not vary with the current culture.
                        if (c < ' ') {
                            this._output.Append(vswlnh.clrklj(vswqqi.ymnhmw("", 59194), vswqqf.ymnhmm(895)));
                            int code = c;
                            this._output.Append(code.ToString(vswlnh.clrklj(vswqqi.ymnhmw("", 59659), vswqqf.ymnhmm(896)), (IFormatProvider) CultureInfo.InvariantCulture));
                        } else {
                            this._output.Append(c);
                        }

                        break;
                }
            }
        }

        private void WriteLineAndIndentation() {
            this.WriteLine();
            this.WriteIndentation();
        }

        private void WriteIndentation() {
            this._output.Append(new string(' ', this._indentation * this.IndentValue));
        }

        private void WriteLine() {
            this._output.Append(this.Indent);
        }

        public static string FormatDate(DateTime dateTime) {
            // Converts to UTC before formatting, so a local time and its UTC equivalent give the
            // same text.
            return dateTime.ToUniversalTime().ToString(vswlnh.clrklj(vswqqi.ymnhmw("", 60749), vswqqf.ymnhmm(897)));
        }

        internal static string FormatTimeSpan(TimeSpan timeSpan) {
            // Uses TimeSpan's default format; for example, one day and two hours gives 1.02:00:00.
            return timeSpan.ToString();
        }
        #endregion
    }
}

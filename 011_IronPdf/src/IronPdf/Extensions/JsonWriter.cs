/*
 * Serializes values to JSON text by appending to one StringBuilder, whose contents ToString
 * returns. WriteObject, WriteArray, WriteDictionary and WriteEnumerable write the containers, and
 * each member or element value is handed on to tdovgg. indentLevel is an instance field shared by
 * every nested write on the same writer: each container raises it before its children and lowers
 * it before its closing bracket. The level only affects output when Indented is set. Names and
 * string values go through WriteEscaped for escaping.
 */
using System;
using System.Collections;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions {
    internal sealed partial class JsonWriter {
        /// <summary>
        /// Current nesting depth; WriteIndent multiplies it by IndentSize to get the count of
        /// leading spaces.
        /// </summary>
        int                     indentLevel;
        StringBuilder           builder;
        string                  newLine;
        bool                    indented;
        int                     indentSize;

        public string NewLine { get { return this.newLine; } set { this.newLine = value; } }
        public bool Indented { get { return this.indented; } set { this.indented = value; } }
        public int IndentSize { get { return this.indentSize; } set { this.indentSize = value; } }

        public JsonWriter() {
            this.builder = new StringBuilder();

            this.NewLine = Environment.NewLine;
            // Default width of one indent level; it only matters when Indented is true.
            this.IndentSize = xmuzqi.dmgoao(14);
        }

        public override string ToString() {
            return this.builder.ToString();
        }

        public void WriteObject(xmuucf obj) {
            int count = obj.hitrme.Count;
            // An empty object appends one fixed string and leaves indentLevel and line breaks
            // untouched.
            if (count == 0) {
                this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1091)));
            } else {
                this.builder.Append((char)123);

                this.indentLevel += 1;

                xmuucd member;
                for (int i = 0; i < obj.hitrme.Count; i++) {
                    // The comma goes before every member except the first, so no trailing comma is
                    // written; with Indented, the line break comes after the comma.
                    if (i != 0) this.builder.Append((char)44);

                    member = obj.hitrme[i];
                    if (this.Indented) this.WriteLineIndent();
                    this.WriteMember(member);
                }

                // Lowered before the final line break so the closing brace lines up with the
                // object's own level, e.g. an object at level 1 with IndentSize 4 puts its members
                // at 8 spaces and its brace at 4.
                this.indentLevel -= 1;
                if (this.Indented) this.WriteLineIndent();

                this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1092)));
            }
        }
        public void WriteArray(xmuuce array) {
            this.WriteEnumerable(array.vfgglk);
        }
        public void WriteMember(xmuucd member) {
            this.WriteProperty(member.iddnvo, member.iddnvp);
        }

        public void WriteProperty(string name, object value) {
            if (name == null) throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1093)));

            this.WritePropertyName(name);
            this.builder.Append((char)58);
            // The colon always follows the name; the extra space before the value is added only
            // when indenting.
            if (this.Indented) this.builder.Append((char)32);
            this.tdovgg(value);
        }
        void WriteDictionary(IDictionary dictionary) {
            int i;

            int count = dictionary.Count;
            if (count == 0) {
                this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1098)));
                return;
            }
            this.builder.Append((char)123);

            this.indentLevel += 1;
            IDictionaryEnumerator enumerator;
            IDisposable disposable;
            DictionaryEntry entry;
            i = 0;
            enumerator = dictionary.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    entry = (DictionaryEntry)enumerator.Current;
                    // Entries whose key is not a string are skipped, and i counts only entries
                    // that were written, so the comma rule still holds after a skip.
                    if (!(entry.Key is string)) continue;
                    if (i++ != 0) this.builder.Append((char)44);
                    if (this.Indented) this.WriteLineIndent();
                    this.WriteProperty((string)entry.Key, entry.Value);
                }
            } finally {
                // Works as foreach does: the enumerator is disposed only if it implements
                // IDisposable, and this also happens when writing a value throws.
                disposable = (object)enumerator as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
            this.indentLevel -= 1;
            if (this.Indented) this.WriteLineIndent();

            this.builder.Append((char)125);
        }
        void WriteEnumerable(IEnumerable items) {
            int i = 0;
            this.builder.Append((char)91);

            this.indentLevel += 1;
            IEnumerator enumerator;
            IDisposable disposable;
            object item;
            enumerator = items.GetEnumerator();
            try {
                while (enumerator.MoveNext()) {
                    item = enumerator.Current;
                    if (i++ != 0) this.builder.Append((char)44);
                    if (this.Indented) this.WriteLineIndent();
                    this.tdovgg(item);
                }
            } finally {
                disposable = (object)enumerator as IDisposable;
                if (disposable != null) disposable.Dispose();
            }
            this.indentLevel -= 1;
            // An empty sequence yields just the two brackets with no line break, since i stays 0.
            if (this.Indented && i != 0) this.WriteLineIndent();

            this.builder.Append((char)93);
        }
        void WritePropertyName(string name) {
            this.builder.Append((char)34);

            // The name is appended with the same escaping as string values.
            this.WriteEscaped(name);

            this.builder.Append((char)34);
        }
        void WriteString(string text) {

            this.builder.Append((char)34);

            this.WriteEscaped(text);

            this.builder.Append((char)34);
        }
        void WriteEscaped(string text) {
            char c;

            for (int i = 0; i < text.Length; i += 1) {
                c = text[i];
                // Quote, backslash and the character given by xmuzqi.dmgoao(67) are written with a
                // backslash prefix; the branches that follow give fixed escapes to backspace, tab,
                // line feed, form feed and carriage return.
                if      (c == (char)34 || c == (char)92 || (c > (char)34 && c == xmuzqi.dmgoao(67))) {
                    this.builder.Append((char)92);
                    this.builder.Append(c);
                }
                else if (c == (char)8) this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1099)));
                else if (c == (char)9) this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1100)));
                else if (c == (char)10) this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1101)));
                else if (c == (char)12) this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1102)));
                else if (c == (char)13) this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1103)));
                else if (c < (char)32) {
                    // Any other control character below 32 becomes a fixed prefix, then its
                    // character code formatted with a fixed format string under the invariant
                    // culture, so the output does not depend on the current locale.
                    this.builder.Append(xmuune.uwuxry(xmuzqi.dmgoao(1104)));

                    this.builder.Append(((int)c).ToString(xmuune.uwuxry(xmuzqi.dmgoao(1105)), CultureInfo.InvariantCulture));
                }
                else this.builder.Append(c);
            }
        }

        void WriteLineIndent() {
            this.WriteNewLine();
            this.WriteIndent();
        }
        void WriteIndent() {
            // For example, indentLevel 2 with IndentSize 4 gives 8 spaces.
            this.builder.Append(new String((char)32, this.indentLevel * this.IndentSize));
        }
        void WriteNewLine() {
            this.builder.Append(this.NewLine);
        }
        public static string FormatDate(DateTime date) {
            // Converts to UTC first, treating Unspecified values as local, then applies a fixed
            // format string.
            return date.ToUniversalTime().ToString(xmuune.uwuxry(xmuzqi.dmgoao(1106)));
        }
        internal static string FormatTimeSpan(TimeSpan span) {
            // Uses TimeSpan's default constant format, e.g. 1 day 2 hours gives 1.02:00:00.
            return span.ToString();
        }
    }
}

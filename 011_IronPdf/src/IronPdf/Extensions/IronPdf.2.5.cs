/*
 * Three small helpers: NamedEntry holds a name, qualifier and value and renders them as one
 * string; SplitText keeps a source string with a list of cut positions and returns the text before
 * or after a chosen cut; EntryFormatException is an exception that carries only a message.
 */
namespace IronPdf.Extensions {
    internal sealed class NamedEntry {
        public string Value;
        public string Qualifier;
        public string Name;
        internal NamedEntry(string name) {
            Name = name;
        }
        internal NamedEntry(string name, string value, string qualifier) {
            Name = name;
            Value = value;
            Qualifier = qualifier;
        }
        public override string ToString() {
            // An entry with any null field or an empty Name renders as an empty string, so
            // incomplete entries produce no output.
            if (Value == null || Qualifier == null || Name == null || Name.Equals("")) {
                return "";
            }
            System.Text.StringBuilder a = new System.Text.StringBuilder("");
            a.Append(Name);
            a.Append("");
            a.Append(Qualifier);
            a.Append("");
            a.Append(Value);
            // The output ends with a single character computed from wxfbbf.ohecwr(68).
            a.Append((char)wxfbbf.ohecwr(68));
            return a.ToString();
        }
    }

    internal sealed class SplitText {
        private readonly int count;
        private readonly string text;
        private readonly int[] positions;
        /// <summary>
        /// The array is stored by reference, and Count is fixed here. Positions must ascend and lie
        /// within the text, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        internal SplitText(string source, int[] splitPositions) {
            text = source;
            count = splitPositions.Length;
            positions = splitPositions;
        }
        public string GetSuffix(int index) {
            return text.Substring(Positions[index]);
        }
        public string GetPrefix(int index) {
            return text.Substring(0, Positions[index]);
        }
        public override string ToString() {
            int b = default, c = default;
            System.Text.StringBuilder a = new System.Text.StringBuilder();
            // The text is rebuilt from its pieces; for "abcdef" with positions {2,4}, the pieces
            // "ab", "cd" and "ef" are appended in that order.
            for (; c < count; c++) {
                a.Append(text.Substring(b, Positions[c] - b) + "");
                b = Positions[c];
            }
            a.Append(text.Substring(b));
            return a.ToString();
        }
        public int[] Positions {
            get {
                return positions;
            }
        }
        public int Count {
            get {
                return count;
            }
        }
    }

    internal sealed class EntryFormatException : System.Exception {
        public EntryFormatException(string message) : base(message) {
        }
    }
}
